/*
 * OpenSim script that sets floating text on entry and, when touched, offers the toucher a web page
 * to open.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api;


namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
public void default_event_state_entry()
{llSetText("",new LSL_Types.Vector3(1,1,1),1.0);
        }


/// <summary>
/// Index 0 means only the first detected toucher is prompted when several touch together.
/// </summary>
public void default_event_touch_start(LSL_Types.LSLInteger total_number)
{llLoadURL(llDetectedKey(0),"Click to access the ADA.gov website","http://www.ada.gov/");}



    }

}
