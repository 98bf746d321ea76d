/*
 * Runs as an in-world scripted object that clears its floating text when the script enters its
 * default state and, when touched, offers the first toucher a web page to open.
 */
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared;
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

        // Simple, Anonymous State
        public void default_event_state_entry()
        {
            // The empty string clears any hover text; the white colour (1,1,1) and full alpha do
            // not matter while the text is empty.
            llSetText((string)new LSLString(""), new Vector3((double)new LSLInteger(1), (double)new LSLInteger(1), (double)new LSLInteger(1)), (double)new LSLFloat(1d));
        }

        // Simple, Anonymous State
        public void default_event_touch_start(LSLInteger total_number)
        {
            // Index 0 is the first detected toucher, so only that avatar gets the load-page
            // dialog, even when total_number reports several touches.
            llLoadURL((string)llDetectedKey((int)new LSLInteger(0)), (string)new LSLString("Click to access the Proposed Accessibility Guidelines for Pedestrian Facilities in the Public Right-of-Way"), (string)new LSLString("http://www.access-board.gov/prowac/nprm.pdf"));
        }
    }
}
