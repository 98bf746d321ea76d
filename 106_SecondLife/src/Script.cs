/*
 * Replies to a touch on the object by saying a fixed description of a curb flare on public chat
 * channel 0.
 */
using OpenSim.Region.ScriptEngine.Shared;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        /// <summary>
        /// The total_number argument is never read, so every touch start gets the same message.
        /// </summary>
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            base.llSay(0, (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)"This is a flared side, or flare. It brings the curb itself to the level of the street.");
        }
    }
}
