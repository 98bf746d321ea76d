/*
 * Says a fixed notecard-delivery message in public chat each time an avatar starts touching the
 * object.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
    public void default_event_touch_start(LSL_Types.LSLInteger total_number)
    {
        // Channel 0 is public chat; total_number is ignored, so the message is said once per
        // event.
        llSay(0, "Your notecard is being delivered. If it does not open, look for it in your inventory: Web services action plan step 2");
    }

    }
}
