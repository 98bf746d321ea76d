/*
 * A script for the OpenSim engine that says a fixed notice about ADA public-notice requirements on
 * the public chat channel when the object is touched in the default state.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using key = OpenSim.Region.ScriptEngine.Shared.LSL_Types.key;
using list = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
using quaternion = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using rotation = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using vector = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        /// <summary>
        /// total_number, the count of touching agents, is not used, so each event sends one message
        /// however many touched.
        /// </summary>
        public void default_event_touch_start(LSLInteger total_number)
        {
            // Channel 0 is public chat, so nearby avatars hear the text.
            llSay(0, "The second administrative requirement of the ADA is providing public notice about the ADA. The ADA notice requirement applies to ALL state and local governments covered by title II, even localities with fewer than 50 employees.");
        }
    }
}
