/*
 * Sets the floating text shown above the object to a fixed label when the script starts in its
 * default state.
 */
namespace SecondLife {
    using System;
    using OpenSim.Region.ScriptEngine.Shared;
    using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
    using OpenMetaverse;
    using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;
    
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        
        public Script() {
        }

        /// <summary>
        /// The script engine calls this when the script enters its default state.
        /// </summary>
        public void default_event_state_entry()
        {
            // Color components are 0–1 RGB, so (1,1,1) is white.
            base.llSetText(new LSL_Types.LSLString("Oral Interpreter"), new LSL_Types.Vector3(new LSL_Types.LSLFloat(1.0), new LSL_Types.LSLFloat(1.0), new LSL_Types.LSLFloat(1.0)), new LSL_Types.LSLFloat(3.0));
        }
    }
}
