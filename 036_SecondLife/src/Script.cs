/*
 * Shows the floating label "Click me" above the object once the default state's entry handler
 * runs, in white at full opacity.
 */
using OpenSim.Region.ScriptEngine.Shared;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        public void default_event_state_entry()
        {
            // The vector (1,1,1) is the RGB colour in the 0 to 1 range, giving white, and the
            // final 1 is alpha, fully opaque; each LSLFloat is cast to double for these
            // parameters.
            llSetText(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click me"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1)), (double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1)), (double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1))), (double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1)));
        }
    }
}
