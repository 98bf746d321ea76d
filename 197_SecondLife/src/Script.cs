namespace SecondLife {
    /// <summary>
    /// The script engine calls these methods by name: the first when the default state is entered,
    /// the second when a touch starts.
    /// </summary>
    public class Script : global::OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        
        public Script() {
        }
        public void default_event_state_entry() {
            // Colour components of 1 make the floating text white, and alpha 1 makes it fully
            // opaque.
            this.llSetText(((string)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click Me to Visit the\n\n Online Version of the Toolkit"))), new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(((double)(((int)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))))), ((double)(((int)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))))), ((double)(((int)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)))))), ((double)(((float)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1))))));
        }
        /// <summary>
        /// Only detection index 0 gets the dialog, so other avatars counted in the same event get
        /// none.
        /// </summary>
        public void default_event_touch_start(global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) {
            // The page opens only if that avatar accepts the dialog.
            this.llLoadURL(((string)(this.llDetectedKey(((int)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)))))), ((string)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click to access Chapter 3 of the ADA Toolkit for Local Government"))), ((string)(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("http://www.ada.gov//pcatoolkit/chap3toolkit.htm"))));
        }
    }
}
