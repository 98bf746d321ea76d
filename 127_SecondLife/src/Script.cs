/*
 * Floats white text over the object on entering the default state, and offers a web page to
 * whoever touches it.
 */
using OpenSim.Region.ScriptEngine.Shared;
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
            llSetText("Click Me to Visit the\n\n Online Version of the Toolkit", new LSL_Types.Vector3(1, 1, 1), 1.0);
        }

        public void default_event_touch_start(LSL_Types.LSLInteger total_number)
        {
            // Only detected toucher 0 gets the prompt, even if total_number reports several.
            llLoadURL(llDetectedKey(0), "Click to access Chapter 1 of the ADA Toolkit for Local Government", "http://www.ada.gov//pcatoolkit/chap1toolkit.htm");
        }
    }
}
