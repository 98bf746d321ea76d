/*
 * Speaks one fixed text message in local chat each time the object carrying this script gets a
 * touch-start event in its default state.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

namespace SecondLife {
	public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
		public Script() {
		}

		/// <summary>
		/// The count of touching agents is not read, so each event gives one message however many
		/// agents touched.
		/// </summary>
		public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
		{
			// Channel 0 is the public chat channel, and the casts unwrap the LSL values into the
			// int and string that llSay takes.
			base.llSay((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Develop a written policy ensuring that, effective immediately, ADA-compliant curb ramps will be provided at any intersection having curbs or other barriers to entry from a sidewalk whenever a street, road, or highway is constructed or altered. \n If your entity receives federal financial assistance, the policy should also address compliance with Section 504. \n "));
		}
	}
}
