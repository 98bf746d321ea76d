/*
 * Runs as an OpenSim region script that answers each touch start on its object by saying one fixed
 * message on public chat channel 0.
 */
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife {

    public class Script : ScriptBaseClass {

    public Script() {
    }

    /// <summary>
    /// The number of touching agents is ignored, so every touch start gives the same reply.
    /// </summary>
    public void default_event_touch_start (LSLInteger total_number) { base.llSay((int)new LSLInteger(0),(string)new LSLString("You are correct! The sidewalk at the top is only 3.9 feet wide and the slope of the flares is not less than 8.33%"));}

    }

}
