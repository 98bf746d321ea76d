/*
 * Says a fixed line about refresher training on public chat each time a touch starts on the
 * object, while the script is in its default state.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public void default_event_touch_start(LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public chat, so nearby avatars hear the message.
            llSay(0, "PSAPs should require or offer a refresher training at least as often as they require or offer training for voice calls, but at a minimum, every six months.");
        }
    }
}
