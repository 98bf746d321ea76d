/*
 * Runs as an OpenSim script: when it enters its default state it shows a fixed floating caption
 * over the object, and each touch offers the toucher a dialog to open a web page.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {

        public Script()
        {

        }

        public void default_event_state_entry()
        {
            // A color vector of (1,1,1) gives white text, and an alpha of 1.0 makes it fully
            // opaque.
            llSetText("Web Accessibility in Mind", new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)1, (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)1, (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)1), (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)1.0);
        }
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Only the first detected toucher (index 0) gets the dialog, even when total_number
            // reports several touches at once.
            llLoadURL(llDetectedKey((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)0), "Click to access the Web Accessibility in Mind website", "http://webaim.org/");
        }
    }
}
