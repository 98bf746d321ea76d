/*
 * Makes an object say one fixed sentence on public chat channel 0 each time a touch starts.
 */
using OpenSim.Region.ScriptEngine.Shared;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }
        /// <summary>
        /// The total_number argument is ignored, so the sentence is said once per event.
        /// </summary>
        public void default_event_touch_start(LSLInteger total_number)
        {
            llSay(0, "Use the online checklist at the end of this chapter to assess your current training program for emergency call services, policies and procedures, and testing program.");
        }

    }
}
