/*
 * Replaces the owner's default standing and walking animations with custom ones. On start it
 * records the owner and asks for animation permission, then waits in NonOverride for animation
 * changes. When the owner's current animation is Standing or Walking, it moves to the matching
 * state. That state's entry starts the replacement animation and its exit stops it.
 */
namespace SecondLife {
	public partial class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
		public OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString anim_Standing;
		public OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString anim_Walking;
		public OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString aoOwner;
		public Script() {
			anim_Standing = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Standing3");
			anim_Walking = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("walk-017");
			aoOwner = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
		}
		/// <summary>
		/// Stores the owner so later llGetAnimation calls query that avatar, and requests the
		/// permission that llStartAnimation and llStopAnimation need.
		/// </summary>
		void initialize () { aoOwner=llGetOwner();llRequestPermissions(aoOwner,PERMISSION_TRIGGER_ANIMATION);}
		public void default_event_state_entry () { { initialize ();state("NonOverride");}}
		/// <summary>
		/// Only the CHANGED_ANIMATION bit matters; any other animation name leaves the script in
		/// NonOverride.
		/// </summary>
		public void NonOverride_event_changed (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger change) { if ((change&CHANGED_ANIMATION)){OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString current=llGetAnimation(aoOwner);if((current==(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString ("Standing")))){state("Standing");}if((current==(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString ("Walking")))){state("Walking");}}}
		public void Standing_event_state_entry () { { llStartAnimation(anim_Standing);}}
		/// <summary>
		/// A change to Walking requests the Walking state; the NonOverride request follows for
		/// every animation change.
		/// </summary>
		public void Standing_event_changed (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger change) { if ((change&CHANGED_ANIMATION)){OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString current=llGetAnimation(aoOwner);if((current==(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString ("Walking")))){state("Walking");}state("NonOverride");}}
		/// <summary>
		/// Stops the replacement stand so it doesn't keep playing after the state is left.
		/// </summary>
		public void Standing_event_state_exit () { { llStopAnimation(anim_Standing);}}
		public void Walking_event_state_entry () { { llStartAnimation(anim_Walking);}}
		/// <summary>
		/// Mirrors Standing_event_changed with the two animation names swapped.
		/// </summary>
		public void Walking_event_changed (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger change) { if ((change&CHANGED_ANIMATION)){OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString current=llGetAnimation(aoOwner);if((current==(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString ("Standing")))){state("Standing");}state("NonOverride");}}
		public void Walking_event_state_exit () { { llStopAnimation(anim_Walking);}}
	}
}
