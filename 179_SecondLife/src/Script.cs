/*
 * Responds in OpenSim to a touch on the scripted object by saying a fixed notice about accessible
 * pedestrian crossings and curb ramps in local chat.
 */
using System;
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using key = System.String;
namespace SecondLife 
{
	public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
			{
			public Script() {}

				/// <summary>
				/// By the engine's naming convention, this handles the touch_start event in the
				/// default state.
				/// </summary>
				public void default_event_touch_start(LSLInteger total_number)
				{
					// Channel 0 is public chat, so nearby avatars hear it, and the \n sequences
					// split the text into three lines.
					base.llSay(0, (LSLString)("Establish written procedures for soliciting and receiving input on the accessibility of pedestrian crossings and transportation stops from people with disabilities. \n As part of these procedures, establish an ongoing program for installing curb ramps upon request in both residential and nonresidential areas. Integrate these requests into your long-range plan. \n This program will put your entity on the right track for the future. "));
				}
				
		
			}
}
