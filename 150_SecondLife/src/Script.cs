/*
 * Clears the object's floating text when the default state starts, and on each touch offers a
 * dialog to open a fixed web page.
 */
using OpenSim.Region.ScriptEngine.Shared;
using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;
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
        llSetText("", new LSL_Types.Vector3(((LSL_Types.LSLInteger)((1))),((LSL_Types.LSLInteger)((1))),((LSL_Types.LSLInteger)((1)))), ((LSL_Types.LSLFloat)((1))));
    }
  public void default_event_touch_start(LSL_Types.LSLInteger total_number)
    {
        // Only detection index 0 is read, so when several avatars touch at once, only the first is
        // offered the page.
        llLoadURL(llDetectedKey(((LSL_Types.LSLInteger)((0)))), "Click to access the Disability.gov Website", "http://www.disability.gov/");
    }
  } 
}
