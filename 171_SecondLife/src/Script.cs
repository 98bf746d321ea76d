/*
 * An in-world object script that shows a floating caption when it starts and, when touched, offers
 * the touching avatar a web page to open in their browser.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife
{
	public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
	{
		public Script()
		{
		}
		/// <summary>
		/// Runs each time the script enters its default state, so the caption is set again after
		/// any reset.
		/// </summary>
		public void default_event_state_entry()
		{
			// The colour vector (1,1,1) makes the text white, and alpha 1.0 makes it fully opaque.
			base.llSetText((string) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click Me to Visit the\n\n Online Version of the Toolkit"), new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)), (double) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1d));
		}
		public void default_event_touch_start(global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
		{
			// Only detected toucher index 0 gets the dialog, even when several avatars touch at
			// once.
			base.llLoadURL((string) base.llDetectedKey((int) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), (string) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click to access Chapter 6 of the ADA Toolkit for Local Government"), (string) new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("http://www.ada.gov//pcatoolkit/chap6toolkit.htm"));
		}
	}
}
