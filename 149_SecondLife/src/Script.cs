/*
 * Speaks a fixed notice about providing ADA-compliant curb ramps at new or altered street
 * crossings whenever the object is touched. The class keeps no state, so each touch_start event
 * repeats the same message.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;
using LSL_Float = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSL_Integer = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSL_Key = OpenSim.Region.ScriptEngine.Shared.LSL_Types.key;
using LSL_Rotation = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using LSL_String = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_Vector = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
using LSL_List = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;

namespace SecondLife 
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        /// <summary>
        /// Handler for touch_start in the default state. total_number is ignored, so the message is
        /// said once per event even when several touches arrive together.
        /// </summary>
        public void default_event_touch_start(LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public chat, so nearby avatars hear it; the \n splits the notice into
            // two lines.
            base.llSay(new LSL_Types.LSLInteger(0), new LSL_Types.LSLString("Develop a written policy ensuring that, effective immediately, ADA-compliant curb ramps will be provided at all newly constructed or altered sidewalks and walkways where they intersect a street, road, or highway, including mid-block pedestrian crossings and public transportation stops. \n If pedestrians may legally cross a street at an intersection that you are constructing or altering, curb ramps must be provided. "));
         }

    }
}
