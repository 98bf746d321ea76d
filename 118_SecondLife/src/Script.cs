/*
 * On entering its default state, the script sets two lines of floating text above its object.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife 
{ 
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    { 
        public Script()
        {
        }

        public void default_event_state_entry()
        {
            // Color (0, 0, 1) is pure blue, and alpha 1 makes the text fully opaque.
            llSetText("Click for more \n website tips", new LSL_Types.Vector3(0, 0, 1), 1);
        }
    }
}
