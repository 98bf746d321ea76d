/*
 * Replies to a touch on the object with a fixed chat message that points visitors to two nearby
 * areas. The script engine calls the touch handler on this class, and the handler passes the text
 * to the base class's say function.
 */
using OpenSim.Region.ScriptEngine.Shared;

using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLInteger=OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLFloat=OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSLString=OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSLList=OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
using LSLKey=OpenSim.Region.ScriptEngine.Shared.LSL_Types.key;
using LSLRotation=OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using LSLVector=OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;

namespace SecondLife { 
public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
{
    public Script()
    {
    }

    /// <summary>
    /// The name joins the default state with the touch_start event.
    /// </summary>
    public void default_event_touch_start(LSLInteger total_number)
    {
        // Channel 0 is public chat, so nearby avatars hear the text. The \n breaks it onto a
        // second line.
        base.llSay((int)new LSLInteger(0), (string)(new LSLString("To learn more about the ADA Coordinator requirements, visit the Administration office to my right. \n Later you\'ll want to visit the Council Chambers on my left to learn about general communications.")));
    }
}
} // End namespace SecondLife
