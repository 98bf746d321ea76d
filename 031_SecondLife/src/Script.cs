/*
 * Shows a floating click-me greeting prompt above the object when the script's default state is
 * entered.
 */
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using static OpenSim.Region.ScriptEngine.Shared.LSL_Types;

namespace SecondLife 
{
    public class Script : ScriptBaseClass
    {
        public Script()
        { } 

        public void default_event_state_entry()
        {
            // The colour vector (1, 1, 1) makes the text white; the final argument sets its alpha.
            llSetText(new LSLString("Hello, please click me for a greeting"), new Vector3(new LSLFloat(1.0), new LSLFloat(1.0), new LSLFloat(1.0)), new LSLFloat(3.0));
        }
    }
}
