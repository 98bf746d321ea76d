/*
 * Answers a touch on the object, in the script's default state, by saying one fixed line of text
 * in chat.
 */
using OpenSim.Region.ScriptEngine.Shared;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script(){}

        /// <summary>
        /// total_number is not read, so each touch_start event says the line once, however many
        /// touches it reports.
        /// </summary>
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public chat, so nearby avatars hear it too.
            base.llSay((int)new LSLInteger(0),(string)new LSLString("Your notecard is being delivered. If it does not open, look for it in your inventory: Web services action plan step 3"));
        }
    }
}
