/*
 * Clears the object's floating text when the default state starts, then on each touch shows the
 * toucher a dialog offering to open a web page.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {

        public Script()
        {
        }

        public void default_event_state_entry()
        {
            // An empty string with white colour (1,1,1) and alpha 1.0 removes any hover text.
            base.llSetText((LSL_Types.LSLString)(""), new LSL_Types.Vector3((double)(LSL_Types.LSLInteger)(1), (double)(LSL_Types.LSLInteger)(1), (double)(LSL_Types.LSLInteger)(1)), (LSL_Types.LSLFloat)(1.0));
        }

        public void default_event_touch_start(LSL_Types.LSLInteger total_number)
        {
            // Only detected index 0 gets the dialog, so if several avatars touch in the same
            // event, the rest get none.
            base.llLoadURL((LSL_Types.LSLString)(base.llDetectedKey((LSL_Types.LSLInteger)(0))), (LSL_Types.LSLString)("Click to access the Northfield Learning Hub website"), (LSL_Types.LSLString)("http://www.northfield-hub.example/"));
        }

    }
}
