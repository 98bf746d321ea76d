/*
 * Makes a scripted object speak one fixed sentence in chat each time a touch starts, through a
 * single touch handler for the default state.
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

		public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
		{
			// Channel 0 is the public chat channel, so nearby avatars hear the message.
			llSay((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0),(string)new  OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Training should be mandatory for all personnel who may have contact with individuals from the public who have hearing or speech disabilities."));
		}
	}
}
