/*
 * Runs as an LSL script under the OpenSim engine: entering the default state sets the object's
 * hover text, and each touch offers the toucher a web page.
 */
using OpenSim.Region.ScriptEngine.Shared;

namespace SecondLife
{
    public class Script : global::OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        public void default_event_state_entry()
        {
            // Colour (1,1,1) is white and alpha 1.0 is fully opaque.
            llSetText(new LSL_Types.LSLString(""), new LSL_Types.Vector3(new LSL_Types.LSLInteger(1), new LSL_Types.LSLInteger(1), new LSL_Types.LSLInteger(1)), new LSL_Types.LSLFloat(1.000000));
        }

        public void default_event_touch_start(LSL_Types.LSLInteger total_number)
        {
            // Only the detected avatar at index 0 gets the dialog, even when total_number reports
            // several touchers.
            llLoadURL(llDetectedKey(new LSL_Types.LSLInteger(0)), new LSL_Types.LSLString("Click to access the National Organization on Disability website"), new LSL_Types.LSLString("http://www.nod.org/research_publications/emergency_preparedness_materials/"));
        }
    }
}
