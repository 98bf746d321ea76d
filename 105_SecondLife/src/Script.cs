/*
 * Replies to a touch by saying one fixed sentence in local chat.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife
{ 
	public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
	{
		public void default_event_touch_start(LSL_Types.LSLInteger total_number)
		{
			// Channel 0 is the public chat channel, so nearby avatars see this text, whatever the
			// touch count.
			llSay(new LSL_Types.LSLInteger(0), new LSL_Types.LSLString("Section 504 standards (UFAS or ADAAG for USDOT, depending on the agency) did not offer guidance appropriate for rights-of-way construction."));
		}
	}
}
