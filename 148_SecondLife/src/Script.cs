/*
 * Whenever touching of the object starts, says a fixed description of a ramp transition on public
 * chat channel 0.
 */
using OpenSim.Region.ScriptEngine.Shared;
using System.Xml.Serialization;
using SecondLife;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
namespace SecondLife {
public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass { 
public Script()
{
}

public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
{
    // Ignores total_number, so several simultaneous touchers trigger one message per event.
    llSay((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("This is a transition. It is between the ramp and the sidewalk, gutter and street and located at the top and bottom of the ramp run."));
}


}
}
