/*
 * A Second Life object script that clears the object's hover text when the default state starts,
 * and on touch offers the toucher a web page to open.
 */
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

        public void default_event_state_entry()
        {
            // An empty string removes the hover text, so the white colour and full alpha have no
            // visible effect.
            llSetText(new LSLString(""), new Vector3(new LSLInteger(1), new LSLInteger(1), new LSLInteger(1)), new LSLFloat(1.0));
        }

        public void default_event_touch_start(LSLInteger total_number)
        {
            // Index 0 sends the dialog only to the first toucher detected in this event.
            llLoadURL(llDetectedKey(new LSLInteger(0)), new LSLString("Click to access the FHWA Accessibility Resource Library"), new LSLString("http://www.fhwa.dot.gov/accessibility/"));
        }

    }

}
