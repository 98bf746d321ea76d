/*
 * Responds to a touch on the object in its default state by saying a fixed notice about TTY call
 * transfers in public chat.
 */
using System;
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using key = System.String;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        /// <summary>
        /// The total_number argument is ignored, so the same message is said once per touch_start
        /// event, however many avatars touched.
        /// </summary>
        public void default_event_touch_start(LSLInteger total_number)
        {
            // Channel 0 is public chat, and the embedded "\n" splits the notice into two lines.
            llSay(0, (LSLString)"Experience has shown that transferring a TTY call from a non-TTY capable answering position to a TTY-dedicated position may result in the call being disconnected or undue delay in answering the call. \n In some cases, transfers may result in the loss of enhanced features, such as automatic number identification and automatic location identification information.");
        }
    }
}
