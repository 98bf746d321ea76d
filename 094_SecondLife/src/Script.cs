/*
 * Clears the object's floating text when the default state starts, and on each touch offers the
 * first detected toucher a dialog to open a fixed web document.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        public void default_event_state_entry()
        {
            // An empty string hides the hover text, so the white color (1,1,1) and alpha 1 have no
            // visible effect.
            base.llSetText("", new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1));
        }

        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Only detection index 0 is read, so when total_number is above 1, just the first
            // toucher gets the dialog.
            base.llLoadURL(base.llDetectedKey(0), "Click to access the Emergency Management Research and People with Disabilities", "http://www2.ed.gov/rschstat/research/pubs/guide-emergency-management-pwd.pdf");
        }
    }
}
