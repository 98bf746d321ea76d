/*
 * Says one fixed passage of text aloud each time a touch starts, with the touch handler passing
 * straight to a single llSay call.
 */
namespace SecondLife
{
	public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
	{
	// Event methods

	public Script() { }

	public void default_event_touch_start(
		OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
	{
		// Channel 0 is LSL's public chat channel, so nearby avatars hear the message.
		base.llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0),new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("The ADA is built upon the foundation laid by Section 504 of the Rehabilitation Act. It uses as its model Section 504's definition of disability and then goes further."));
	}


	} // class Script
} // namespace SecondLife
