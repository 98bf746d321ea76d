/*
 * Answers a touch on the object by saying a fixed line of text on public chat channel 0.
 */
using OpenSim.Region.ScriptEngine.Shared;

using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife
{
    public class Script : ScriptBaseClass
    {
        public Script()
        {
        }

        /// <summary>
        /// Runs in the default state when a touch begins; total_number is the count of detected
        /// touchers.
        /// </summary>
        public void default_event_touch_start(LSL_Types.LSLInteger total_number)
        {
            llSay(new LSL_Types.LSLInteger(0), new LSL_Types.LSLString("You are correct! This ramp is lacking detectable warnings."));
        }
    }
}
