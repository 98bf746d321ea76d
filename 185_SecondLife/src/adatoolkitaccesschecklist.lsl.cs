/*
 * Displays floating text over the object when its default state starts, and on touch sends the
 * first detected toucher a dialog offering a web page. The two handlers share no state.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using Vector3 = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        public void default_event_state_entry()
        {
            // Colour vector (1,1,1) gives white text, and alpha 1.0 makes it fully opaque.
            llSetText((string)new LSLString("Click Me to Visit the\n\n Online Checklist"), new Vector3((double)new LSLInteger(1), (double)new LSLInteger(1), (double)new LSLInteger(1)), (double)new LSLFloat(1.0));
        }
        public void default_event_touch_start(LSLInteger total_number)
        {
            // Index 0 picks only the first avatar detected, even when total_number reports several
            // touches.
            llLoadURL((string)llDetectedKey((int)new LSLInteger(0)), (string)new LSLString("Click to access the online checklist for Chapter 6 of the ADA Toolkit for Local Government"), (string)new LSLString("http://www.ada.gov//pcatoolkit/chap6chklist.htm"));
        }
    }
}
