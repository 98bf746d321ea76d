/*
 * Answers the start of a touch on the object by saying one fixed line on chat channel 0, which
 * nearby avatars hear.
 */
namespace SecondLife {
    public class Script: global::OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {

        
        
        public Script() {
            
        }

        
        /// <summary>
        /// The line is said once per event, whatever the value of total_number.
        /// </summary>
        public void default_event_touch_start(global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) {
            base.llSay(((int)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0))), ((string)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Screen enlargement software"))));
        }
    }
}
