/*
 * When an avatar starts touching the object, the script says a fixed message on the public chat
 * channel, keeping no state between touches.
 */
using System.Runtime.CompilerServices;
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using ScriptBaseClass = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass;

namespace SecondLife
{
    public class Script : ScriptBaseClass
    {
        public Script()
        {
        }

        /// <summary>
        /// The touch count goes unused, so each event sends one message however many avatars
        /// touched at once.
        /// </summary>
        public void default_event_touch_start(LSLInteger total_number)
        {
            // Channel 0 is the public chat channel, so avatars within hearing range see the text.
            llSay(0, new LSLString("I see you have visited both the ADA coordinator's office and the council chambers to learn about general communications requirements. \n Looks like you're really committed to completing this adventure and mastering the toolkit.\n  The next stop is the 911 office down the road - see you there!"));
        }
    }
}
