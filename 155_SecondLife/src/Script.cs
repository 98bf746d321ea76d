/*
 * When the script's default state is entered, it shows two-line floating text above the object in
 * opaque red.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
public void default_event_state_entry()
{        base.llSetText((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click for Information \n about Notice Requirements"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1d), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0d), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0d)), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1));
}
    }
}
