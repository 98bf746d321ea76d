/*
 * Says a fixed message in local chat each time the object is touched in its default state, sending
 * visitors on along a path about pedestrian accessibility regulations.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;



namespace SecondLife
{
	public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
	{
		public Script() {}


		public void default_event_touch_start(LSLInteger total_number)
		{
			// Channel 0 is public local chat, so every nearby avatar hears it; the embedded
			// newlines break the text into separate lines.
			llSay(0, "So, as you can see, the path of regulations has not been very clear or easy to maneuver.\n Now that you have an understanding of the history of the regulations, it's time for you to learn more about the different agencies that regulate and establish the requirements for pedestrian accessibility in the right of way.\n Continue down the path to the Tree of Pedestrian Accessibility Regulators");
		}
	}
}
