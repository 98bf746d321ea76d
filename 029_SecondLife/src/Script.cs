/*
 * Declares a script whose touch-start handler says one fixed sentence on chat channel 0.
 */
namespace SecondLife {
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        public Script() {
        }

        /// <summary>
        /// The touch count is ignored, so every call says the same message.
        /// </summary>
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) {
            base.llSay(0, "Experience has shown that Call takers at PSAPs that have only one TTY have significant difficulties handling TTY calls as quickly as voice calls.");
        }
    }
}
