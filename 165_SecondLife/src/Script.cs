/*
 * Shows a two-line floating label above the object when the default state's entry handler runs,
 * calling llSetText through the OpenSim script base class.
 */
using System.Runtime.CompilerServices;
using OpenSim.Framework;
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Interfaces;
using ScriptBaseClass = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass;
namespace SecondLife {
    public class Script : ScriptBaseClass {
        public Script() {
        }
        
        public void default_event_state_entry() {
            // The newline splits the label into two lines; the color (1,1,1) is white and the last
            // 1.0 is full opacity, with each LSLFloat cast to double.
            base.llSetText((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Audio \n Recording")), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.0))
                                       , (double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.0))
                                       , (double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.0))
            ), (double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.0))
            );
        }
        
    }
}
