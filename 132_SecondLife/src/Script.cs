/*
 * Answers a touch on the object by saying a fixed text about speech reading and oral interpreters;
 * it keeps no state.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using SecondLife;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSL_String = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_Integer = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        /// <summary>
        /// total_number is not read, so one call gives one message however many touches it reports.
        /// </summary>
        public void default_event_touch_start(LSL_Integer total_number)
        {
            // Channel 0 is public chat, heard by nearby avatars; each \n starts a new line.
            llSay(0, "Not all people who are deaf or hard of hearing are trained in sign language. \n Some are trained in speech reading (lip reading) and can understand spoken words more clearly with assistance from an oral interpreter. \n Oral interpreters are specially trained to articulate speech silently and clearly, sometimes rephrasing words or phrases to give higher visibility on the lips. Natural body language and gestures are also used.");
        }
    }
}
