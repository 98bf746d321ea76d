/*
 * Shows the word "Email" as floating text above the object when the script enters its default
 * state.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using System.Diagnostics.CodeAnalysis;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }
        public void default_event_state_entry()
        {
            // The colour (1,1,1) is white, since LSL colour components run from 0 to 1, and the
            // final alpha of 1 makes the text fully opaque.
            this.llSetText(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Email"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double) new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1), (double) new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1), (double) new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1)), (double) new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1));
            return;
        }
    }
}
