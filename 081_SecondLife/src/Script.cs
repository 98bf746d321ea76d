/*
 * Answers a touch on the object by saying one fixed notecard-delivery message in chat, using the
 * touch-start handler of the default state.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenMetaverse;
using OpenSim.Region.Framework.Scenes;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.CodeTools;
namespace SecondLife {
public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
{
    public Script()
    {
    }
    public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
    {
        // Channel 0 is public chat, so nearby avatars hear it; total_number is ignored, so the
        // message is the same whatever it is.
        base.llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Your notecard is being delivered. If it does not open, look for it in your inventory: Web services action plan step 8"));
    }

}
}
