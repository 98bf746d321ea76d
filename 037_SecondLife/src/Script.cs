/*
 * Compiled LSL script for OpenSim whose default-state entry handler sets the object's floating
 * hover text once.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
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
            // The \n splits the text onto two lines; color (1,1,1) is white and alpha 1.0 is fully
            // opaque.
            llSetText(new LSLString("Large \n Print" ), new Vector3(1.0E0, 1.0E0, 1.0E0), 1.0E0);
        }

    }
}
