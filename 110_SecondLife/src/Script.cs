/*
 * Defines a script class whose touch_start handler for the default state says one fixed piece of
 * text on chat channel 0.
 */
namespace SecondLife {
    using OpenSim.Region.ScriptEngine.Shared;
    using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
	using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
	using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
	using ScriptBaseClass = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass;
    
    public class Script : ScriptBaseClass
    {
        public Script()
        {
        }
        /// <summary>
        /// The total_number argument is never read, so the same text is said whatever its value.
        /// </summary>
        public void default_event_touch_start(LSLInteger total_number)
        {
            // In LSL, channel 0 is public chat, so nearby avatars can read the message.
            llSay(0, new LSLString("Comments on the 2002 Draft PROWAG document from consumers and design professionals led to the issuance of a second draft on November 23, 2005. A Notice of Proposed Rulemaking (NPRM) will follow seeking public comment prior to publication of a final rule."));
        }
    }
}
