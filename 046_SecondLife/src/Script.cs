/*
 * Says one fixed sentence aloud each time its object is touched.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        /// <summary>
        /// total_number is ignored, so every touch start gives the same message.
        /// </summary>
        public void default_event_touch_start(LSLInteger total_number)
        {
            // Channel 0 is public chat; the LSL values are cast to the int and string that llSay
            // takes.
            base.llSay((int)(new LSLInteger(0)),
            (string)(new LSLString("Stroll through the legal landscape of ADA to better understand the laws and regulations related to accessibility")));
        }
    }
}
