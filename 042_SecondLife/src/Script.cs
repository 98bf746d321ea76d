/*
 * Speaks one fixed passage of text in public chat each time the object is touched, as an LSL
 * script run by OpenSim's ScriptBaseClass.
 */
using OpenSim.Region.ScriptEngine.Shared;

namespace SecondLife 
{
    public class Script: OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        /// <summary>
        /// The touch count is not read, so several simultaneous touchers still get a single
        /// message.
        /// </summary>
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is LSL's public chat channel; the casts unwrap the LSL types into the
            // plain int and string that llSay takes.
            llSay((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("The ADA defines disability as a mental or physical impairment that substantially limits one or more major life activities. ADA protection extends not only to individuals who currently have a disability, but to those with a record of a mental or physical impairment that substantially limits one or more major life activities, or who are perceived or regarded as having a mental or physical impairment that substantially limits one or more major life activities."));
        }
    }
}
