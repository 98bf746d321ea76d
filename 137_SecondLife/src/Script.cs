/*
 * OpenSim LSL script: entering the default state sets floating text, and a touch offers the first
 * toucher a web page.
 */
using OpenSim.Region.ScriptEngine.Shared;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
    public Script()
    {
    }

    public void default_event_state_entry()
    {
        llSetText("", new LSL_Types.Vector3(1,1,1), 1.0);
    }

    public void default_event_touch_start(LSL_Types.LSLInteger total_number)
    {
        // Only detected index 0 is prompted, even when several avatars touch together.
        llLoadURL(llDetectedKey(0), "Click to access the Sample Channel Video site", "http://www.youtube.com/user/SampleVideoChannel");
    }

    }
}
