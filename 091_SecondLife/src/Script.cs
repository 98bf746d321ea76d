/*
 * Compiled LSL script for OpenSim: when an avatar starts touching the object, it speaks one fixed
 * sentence in local chat.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife {
    public class Script:OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        /// <summary>
        /// Runs in the default state's touch_start event; total_number counts touches in this
        /// event.
        /// </summary>
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
                // Channel 0 is the public chat channel.
                this.llSay(0, "When conducting tests, keep records of the results of all test calls.");
        }
    }
}
