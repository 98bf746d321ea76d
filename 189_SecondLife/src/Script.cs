/*
 * Replies in public chat with a fixed "not correct" message whenever someone starts touching the
 * object that runs this script.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime; using LSLList = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
using OpenSimVector = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
using OpenSimRotation = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
namespace SecondLife
{
	public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
	{
		public Script(){}
			public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
		{
			// Channel 0 is public chat, so every nearby avatar hears the message, not only the one
			// touching.
			base.llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Sorry, this answer is not correct. Try again."));
		}
}
}
