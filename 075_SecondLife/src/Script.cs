/*
 * Floating-text script for an in-world object: when it enters its default state, it shows the word
 * "Braille" above the object in opaque white.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;
using LSL_Float = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSL_Integer = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSL_String = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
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
            // The colour vector is RGB, with each channel ranging from 0 to 1, so (1, 1, 1) gives
            // white. The last argument is alpha, where 1.0 is fully opaque and 0 would make the
            // text invisible.
            llSetText(new LSL_Types.LSLString("Braille"), new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1), (double)new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1), (double)new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1)), (double)new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.0));
        }
    }
}
