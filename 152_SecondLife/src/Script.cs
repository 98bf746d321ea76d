/*
 * Replies to a touch in the default state by saying one fixed message aloud.
 */
namespace SecondLife
{
	public class Script:global::OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
	{
		public Script()
		{
		}
		public void default_event_touch_start(global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
		{

			// Channel 0 is public chat; the touch count is not used.
			base.llSay(0, "That's correct! The transitions on and off the ramp are flush and free of abrupt level changes");

		}
	}
}
