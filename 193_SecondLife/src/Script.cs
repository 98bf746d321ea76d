namespace SecondLife { 
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass { 
        public Script() { } 
        /// <summary>
        /// On entering the default state, shows white floating text at full opacity; each colour
        /// component runs from 0 to 1.
        /// </summary>
        public void default_event_state_entry() {     llSetText("Click Me to Visit the\n\n Online Checklist", new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(1, 1, 1), 1.0); }
        /// <summary>
        /// Offers the page only to detected toucher 0, even when total_number reports several
        /// touches.
        /// </summary>
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) {     llLoadURL(llDetectedKey(0), "Click to access the online checklist for Chapter 3 of the ADA Toolkit for Local Government", "http://www.ada.gov//pcatoolkit/chap3chklist.htm"); }
    } 
}
