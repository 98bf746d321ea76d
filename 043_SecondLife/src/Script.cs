/*
 * When the object is touched, this script says one fixed message about prioritizing ADA curb ramp
 * locations on the public chat channel.
 */
using OpenSim.Region.ScriptEngine.Shared;
using LSL_Float     = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSL_Integer   = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSL_Key       = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_Rotation  = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using LSL_String    = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_List      = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
using LSL_Vector    = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
using OpenMetaverse;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        /// <summary>
        /// Touch-start handler for the default state; total_number is ignored, so the same message
        /// is said however many touches arrive.
        /// </summary>
        public void default_event_touch_start(LSL_Integer total_number)
        {
            // Channel 0 is LSL's public chat channel, so nearby avatars hear the message.
            base.llSay(0, new LSL_String(@"After conducting your assessment to figure out where ADA compliant curb ramps are needed, prioritize the locations. If locations constructed or altered post-ADA do not have ADA-compliant curb ramps, they must be installed at all of those locations."));
        }
    }
}
