/*
 * Shows a floating caption above the object when the default state starts, and when the object is
 * touched, offers the toucher a dialog for opening a web page.
 */
using OpenSim.Region.ScriptEngine.Shared;

namespace SecondLife {
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        public Script() {
        }
        public void default_event_state_entry() {
            // The color (1,1,1) is white and the alpha of 1 makes the text fully opaque.
            llSetText(((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)"Click Me to Visit the\n\n Online Checklist"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((1), (1), (1)), (1));
        }
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) {
            // Only detected index 0 gets the dialog, so if several avatars touch at once
            // (total_number above 1), the others get nothing.
            llLoadURL(((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)(llDetectedKey(0))), ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)"Click to access the online checklist for Chapter 4 of the ADA Toolkit for Local Government"), ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)"http://www.ada.gov//pcatoolkit/chap4chklist.htm"));
        }
    }
}
