/*
 * Script whose default state shows a fixed text label above its object when that state is entered.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

namespace SecondLife
{
    public class Script : ScriptBaseClass
    {
        public Script() {}

        public void default_event_state_entry()
        {
            // Colour (1, 1, 1) is white, and the last argument is the text's alpha.
            llSetText(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Cued Speech Interpreter"), new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(1.0, 1.0, 1.0), 3.0);
        }
    }
}
