/*
 * Answers each touch on the scripted object by saying a fixed confirmation line in public chat.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;

namespace SecondLife {
public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
{
    public Script()
    {
    }

    public void default_event_touch_start(LSLInteger total_number)
    {
        // Channel 0 is public chat; total_number goes unused, so each touch event gets one reply.
        llSay(0, "That's correct! This curb ramp does have flared sides");
    }
}
}
