/*
 * Answers each touch of its object in the default state by saying one fixed message aloud on the
 * public chat channel.
 */
using System;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using static OpenSim.Region.ScriptEngine.Shared.LSL_Types;
using key = System.String;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script() { }
        /// <summary>
        /// The touch count is ignored, so a touch event involving several avatars still sends the
        /// message only once.
        /// </summary>
        public void default_event_touch_start(LSLInteger total_number)
        {
            llSay(0, "The Public Rights-of-Way Access Advisory Committee (PROWAAC) completed its initial work in 2000 and published its recommendations for new guidelines in a report, Building a True Community, which was presented at the 2001 Transportation Research Board Annual Meeting.");
        }
    }
}
