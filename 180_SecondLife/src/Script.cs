namespace SecondLife {
    using xla = OpenSim.Region.ScriptEngine.Shared.LSL_Types;
    using xmte = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass;
    
    
    public class Script : xmte {
        
        public Script() {
        }
        
        public void default_event_touch_start(xla.LSLInteger total_number) {
            // Channel 0 is the public chat channel, so everyone nearby hears this, not only the
            // toucher; total_number is ignored.
            base.llSay(new xla.LSLInteger(0), new xla.LSLString("Your notecard is being delivered. If it does not open, look for it in your inven" +
                        "tory: Web services action plan step 4"));
        }
    }
}
