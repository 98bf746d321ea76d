/*
 * Says a fixed progress message on public chat channel 0 each time the object running this script
 * is touched.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        /// <summary>
        /// The touch count is ignored, so one message goes out per event however many avatars touch
        /// at once.
        /// </summary>
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            llSay(0, "Looks like you learned quite a bit in there about making E-911 services accessible. \n You're making great progress! And you only have three areas left to explore. \n Go back out to the street and walk to the wooded area to continue your quest for knowledge.");
        }
    }
}
