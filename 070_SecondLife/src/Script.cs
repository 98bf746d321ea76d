/*
 * Script for the OpenSim engine whose touch handler speaks a fixed notice about ADA Title II
 * requirements whenever it runs.
 */
namespace SecondLife {
    
    
    public class Script : global::OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        public Script() {
        }
        public void default_event_touch_start(global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) {
            // Channel 0 is LSL's public chat channel, so nearby avatars hear the text.
            // total_number is never read, so a touch event reporting several touchers still
            // produces one message.
            base.llSay(((int)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0))), ((string)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(@"The notice is required to include relevant information regarding Title II of the ADA, and how it applies to the programs, services, and activities of the public entity.

The notice should not be overwhelming. An effective notice states the basics of what the ADA requires of the state or local government without being too lengthy, legalistic, or complicated. It should include the name and contact information of the ADA Coordinator."))));
        }
    }
}
