/*
 * Answers each touch on the object with one fixed chat line confirming the curb ramp's width.
 */
using OpenSim.Region.ScriptEngine.Shared;

namespace SecondLife 
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass 
    { 
        public Script() {} 

        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public local chat; the touch count is ignored.
            base.llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("That's correct! The ramp portion of this curb ramp is at least 36 inches in width"));
        }
    }
} 
