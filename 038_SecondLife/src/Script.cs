/*
 * Greets visitors on touch: when a touch starts in the default state, the object says a fixed
 * message about ADA Title II and points them to a nearby board.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public chat, so nearby avatars hear the message.
            llSay(0, (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)(" Hello! Under Title II of the ADA, all state and local governments are required to take steps to ensure that their communications with people with disabilities are as effective as communications with others. \n You can click the board next to me for more information. Then walk around the room to learn more."));
        }
    }
}
