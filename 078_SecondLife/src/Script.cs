/*
 * When the object is touched, it says a fixed notice in local chat that 9-1-1 may not be the local
 * emergency number, and it points readers to the notecard.
 */
namespace SecondLife {
    using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
    using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        public void default_event_touch_start(LSL_Types.LSLInteger total_number) {
            LSL_Types.LSLInteger channel;
            LSL_Types.LSLString message;
            channel = new LSL_Types.LSLInteger(0);
            message = new LSL_Types.LSLString("9-1-1 is a universal emergency number, but it may not be the number used in your area. \n Read the notecard to learn accessibility requirements for emergency numbers.");
            // Channel 0 is public local chat, so every nearby avatar sees the message, not just
            // the one who touched.
            llSay(channel, message);
        }
    }
}
