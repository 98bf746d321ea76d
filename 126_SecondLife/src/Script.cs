namespace SecondLife {
    public class Script : global::OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        public Script() {
        }
        /// <summary>
        /// On entering the default state, shows floating text above the object in white, since each
        /// colour component is 1, at alpha 1, which is fully opaque.
        /// </summary>
        public void default_event_state_entry() {
            base.llSetText((string)new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Northwind Projects & Programs"), new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)), (double)new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1d));
        }
        /// <summary>
        /// Only the avatar at detected index 0 gets the prompt, even if total_number reports
        /// several touches in this event.
        /// </summary>
        public void default_event_touch_start(global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) {
            // llLoadURL offers that avatar a dialog with the message and web address, which they
            // can accept or decline.
            base.llLoadURL((string)base.llDetectedKey((int)new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), (string)new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click to access the Northwind Projects & Programs website"), (string)new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("http://northwind.example/projects/"));
        }
    }
}
