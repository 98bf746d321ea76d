/*
 * Sets up an in-world object's behaviour in the default state: on entry it shows floating text
 * above the object, and on touch it offers a web page to the toucher. The two handlers share no
 * state.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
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
            // Colour (1,1,1) is white and alpha 1 is fully opaque; the \n splits the label onto
            // two lines.
            llSetText(new LSLString("Emergency Management \n on Wikipedia"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(new LSLInteger(1), new LSLInteger(1), new LSLInteger(1)), new LSLFloat(1d));
        }


        public void default_event_touch_start(LSLInteger total_number)
        {
            // Index 0 is the first detected toucher, so only that avatar gets the page prompt even
            // when total_number is above one.
            llLoadURL(llDetectedKey(new LSLInteger(0)), new LSLString("Click to access the definition of emergency management on Wikipedia"), new LSLString("http://en.wikipedia.org/wiki/Emergency_management"));
        }

    }
}
