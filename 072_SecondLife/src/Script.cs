/*
 * Speaks one fixed line of text on public chat channel 0 whenever a touch starts on the object.
 */
namespace SecondLife { 

	public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass { 
		public Script() { 
		} 

		/// <summary>
		/// The toucher count is unused, so the message is the same however many avatars touch at
		/// once.
		/// </summary>
		public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) {
			llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0),new
						OpenSim.
						Region.
						ScriptEngine.
						Shared.
						LSL_Types.
						LSLString(@"Click each poster next to me to learn more about automatic ID and call distribution features."));
		}

	} 
} 
