/*
 * Answers each touch start with one fixed chat line; nothing is stored between touches.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife { 
	public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
		public Script() { }

		public void default_event_touch_start(LSL_Types.LSLInteger total_number)
		{
			// Channel 0 is public chat, heard by nearby avatars.
			llSay(0, "How do you know you are receiving a TTY call? Click each giant phone to find out.");
		}
	}
}
