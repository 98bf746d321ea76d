/*
 * Replies to a touch by saying one fixed notice in public chat.
 */
namespace SecondLife {
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using LSL_Float = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSL_Integer = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSL_Key = OpenSim.Region.ScriptEngine.Shared.LSL_Types.key;
using LSL_List = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
using LSL_Rotation = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using LSL_String = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_Vector = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
{
    public Script()
    {
    }

    /// <summary>
    /// Runs on each touch-start event in the default state, and the message is the same however
    /// many agents touch at once.
    /// </summary>
    public void default_event_touch_start(LSL_Integer total_number)
    {
        // Channel 0 is public chat heard by nearby avatars, and the casts turn the C# literals
        // into the LSL types that llSay takes.
        llSay(((LSL_Integer) 0), ((LSL_String) "Your notecard is being delivered. If it does not open, look for it in your inventory: Web services action plan step 1"));
    }

}
}
