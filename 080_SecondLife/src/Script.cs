/*
 * Greets anyone who touches the object by saying a fixed welcome text about fishing and an item
 * hunt.
 */
using OpenSim.Region.ScriptEngine.Shared;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        /// <summary>
        /// Runs when a touch starts. The touch count is unused, so each event says the same text
        /// once.
        /// </summary>
        public void default_event_touch_start(LSLInteger total_number)
        {
            // Channel 0 is public chat, so nearby avatars hear it.
            llSay((new LSLInteger(0)), (new LSLString("Well, hello there. Here to fish? Just take a copy of the pole on the ground and sit over there in the chair! \n No? Not interested in fishing, huh? Oh, I know! You're here for the Auxiliary Aid Hunt. Well, you'll be looking through the Auxiliary Woods for items that look like the box on the deck by my chair. When you find one, just click it to get the information. There's 16 in all! Happy Hunting!")));
        }
    }
}
