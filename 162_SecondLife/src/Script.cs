/*
 * When an avatar starts touching the object, the script speaks one fixed sentence in public chat,
 * with no stored state and no other events.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using LSL_Float = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSL_Integer = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSL_Key = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_List = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
using LSL_Rotation = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using LSL_String = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_Vector = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;

namespace SecondLife {
/// <summary>
/// Inherits the LSL API from the script base class, which lets the handler below call llSay
/// directly.
/// </summary>
public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
{
    /// <summary>
    /// The name joins the default state with the touch_start event, and total_number is ignored, so
    /// the message is said only once per call.
    /// </summary>
    public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) {
        // Channel 0 is the public chat channel, so nearby avatars can read this text.
        llSay( 0, "To comply with this regulation, PSAPs must implement procedures for maintenance and back-up capability for TTY equipment that are equally effective as the procedures for maintenance and back-up capability provided for voice telephone equipment." );
    }

}
}
