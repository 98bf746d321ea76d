/*
 * Says one fixed instruction message in public chat whenever a touch on the object starts.
 */
using static OpenSim.Region.ScriptEngine.Shared.LSL_Types;

namespace SecondLife
{
	public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
	{
		public void default_event_touch_start (LSLInteger total_number)
		{
			// Channel 0 is public chat; total_number is ignored, so every touch start repeats the
			// same text.
			this.llSay (0, "Now that we know what curb ramps are, we need to figure out where they must be provided! Go up yet another type of curb ramp configuration and follow the path to the location display.");
		}
	}
}
