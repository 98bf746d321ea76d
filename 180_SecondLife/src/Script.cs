/*
 * Responds to an avatar touching the object by saying a fixed notecard-delivery message in chat;
 * the class keeps no state between touches.
 */
namespace SecondLife {
    using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;
    using ScriptBaseClass = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass;
    
    
    public class Script : ScriptBaseClass {
        
        public Script() {
        }
        
        public void default_event_touch_start(LSL_Types.LSLInteger total_number) {
            // Channel 0 is LSL's public chat channel, so nearby avatars see this message.
            base.llSay(new LSL_Types.LSLInteger(0), new LSL_Types.LSLString("Your notecard is being delivered. If it does not open, look for it in your inven" +
                        "tory: Web services action plan step 4"));
        }
    }
}
