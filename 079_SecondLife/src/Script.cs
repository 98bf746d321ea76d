/*
 * Clears the object's floating text on entering the default state and, when touched, offers the
 * first toucher a page to load.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;

namespace SecondLife
{
public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
{
    public Script()
    {
    }

    public void default_event_state_entry()
    {
        llSetText((LSL_Types.LSLString)(""), new LSL_Types.Vector3(1, 1, 1), 1);
  
    }
    public void default_event_touch_start(LSL_Types.LSLInteger total_number)
    {
        // Index 0 only: other avatars touching in the same event get no prompt.
        llLoadURL(llDetectedKey(0), "Click to access the Detectable Warnings: Synthesis of U.S. and International Practice Report", "http://www.access-board.gov/research/dwsynthesis/dw-synthesis.pdf");
    }

}
}
