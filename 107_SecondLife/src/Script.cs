/*
 * Shows floating text over the object when the script's default state starts, through the LSL
 * functions of the OpenSim script base class.
 */
using OpenSim.Region.ScriptEngine.Shared;

namespace SecondLife {
    public class Script : global::OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        public Script() {
        }
        public void default_event_state_entry() {
            // The colour vector (1,1,1) is white.
            llSetText((string)new LSL_Types.LSLString("Sign Language Interpreter"), new LSL_Types.Vector3((double)new LSL_Types.LSLFloat(1), (double)new LSL_Types.LSLFloat(1), (double)new LSL_Types.LSLFloat(1)), (double)new LSL_Types.LSLFloat(3));
        }
    }
}
