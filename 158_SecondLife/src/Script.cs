/*
 * Turns the object into a sit-to-teleport pad: sitting on it places the avatar at a fixed region
 * position, then the script stands them up there. The sit target is computed on state entry and
 * recomputed after each move, because it depends on the object's current position and rotation.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;
using LSL_String = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_Integer = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife {
public partial class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
{
    /// <summary>
    /// Region coordinates the seated avatar is placed at.
    /// </summary>
    public LSL_Types.Vector3 target;
    public LSL_Types.Vector3 offset;
    public Script()
    {
        target = new LSL_Types.Vector3((LSLInteger)(168), (LSLInteger)(224), (LSLInteger)(23));
        offset = new LSL_Types.Vector3((LSLFloat)(0.0), (LSLFloat)(0.0), (LSLFloat)(0.0));
    }

    public void default_event_moving_end()
    {
        // Recomputed because the old offset is only valid for where the object was before moving.
        offset = ((target - llGetPos()) * (ZERO_ROTATION / llGetRot()));
        llSitTarget(offset, ZERO_ROTATION);
    }

    public void default_event_state_entry()
    {
        llSetText((LSL_String)(""), (new LSL_Types.Vector3((LSLInteger)(0), (LSLInteger)(0), (LSLInteger)(0))), (LSLFloat)(1.0));
        // Dividing ZERO_ROTATION by the object's rotation turns the world-space gap into the
        // object's local frame. With no rotation and the object at (160,220,20), the offset is
        // (8,4,3).
        offset = ((target - llGetPos()) * (ZERO_ROTATION / llGetRot()));
        llSetSitText((LSL_String)("Teleport"));
        llSitTarget(offset, ZERO_ROTATION);
    }

    public void default_event_changed(LSL_Integer change)
    {
        // CHANGED_LINK is raised when an avatar sits or stands.
        if (((bool)(change & CHANGED_LINK)))
        {
            // The pause lets the sit finish, so the avatar is already at the target when unseated.
            llSleep((LSLFloat)(0.5));
            if (((bool)(llAvatarOnSitTarget() != "00000000-0000-0000-0000-000000000000")))
            {
                llUnSit((string)(llAvatarOnSitTarget()));
            }
        }
    }

    public void default_event_touch_start(LSL_Integer i)
    {
        // Channel 0 is public chat.
        llSay((LSL_Integer)(0), (LSL_String)("Please right-click and select Teleport"));
    }
}
}
