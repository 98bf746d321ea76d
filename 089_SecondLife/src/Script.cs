/*
 * Labels the object with floating white text and, when it is touched, offers the toucher a dialog
 * for opening a web page. The state entry handler sets the text once, and each touch start sends
 * the dialog to the first detected toucher.
 */
namespace SecondLife {
    using OpenSim.Region.ScriptEngine.Shared;

    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        public Script() {
        }
        public void default_event_state_entry() {
            // The color vector (1,1,1) is white and an alpha of 1.0 makes the text fully opaque;
            // the double newline leaves a blank line inside the label.
            this.llSetText(((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click Me to Visit the\n\n Online Version of the Toolkit"))), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1))));
        }
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) {
            // Index 0 picks the first avatar detected in this touch event, and only that avatar's
            // key receives the dialog with the message and page address.
            this.llLoadURL(((string)(this.llDetectedKey(((int)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)))))), ((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click to access Chapter 7 of the ADA Toolkit for Local Government"))), ((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("http://www.ada.gov//pcatoolkit/chap7emergencymgmt.htm"))));
        }
    }
}
