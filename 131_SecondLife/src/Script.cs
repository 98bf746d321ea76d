/*
 * Answers the start of a touch on the object by saying one fixed message in chat.
 */
namespace SecondLife
{
	public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
	{
		public Script()
		{
		}

		public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
		{
			// Channel 0 is public chat, so nearby avatars hear the message.
			base.llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Your notecard is being delivered. If it does not open, look for it in your inventory: Web services action plan step 7"));
		}
	}
}
