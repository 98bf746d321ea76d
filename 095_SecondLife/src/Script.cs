/*
 * Makes a scripted object answer each touch by saying a fixed passage about the ADA's
 * accessibility duties for state and local governments.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife {
    public class Script : ScriptBaseClass {
        public Script() {}

        /// <summary>
        /// Channel 0 is public chat, so nearby avatars hear the passage.
        /// </summary>
        public void default_event_touch_start(LSL_Types.LSLInteger total_number) {
            llSay(0, "What does the ADA mean for state and local governments in the delivery of their programs, services, and activities, as well as their employment practices? In the broadest sense, it requires that state and local governments be accessible to people with disabilities.");
        }
    }
}
