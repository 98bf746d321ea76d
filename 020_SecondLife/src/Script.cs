/*
 * Turns the object into a sit-to-teleport pad: its sit target is placed at the fixed point target,
 * relative to the object, so an avatar who sits lands there and is then unseated. The offset is
 * computed on state entry and recomputed when movement ends, so the destination stays fixed after
 * the object moves.
 */
using OpenSim.Region.ScriptEngine.Shared;
using LSL_Float = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSL_Integer = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSL_List = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
using LSL_Vector = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
using LSL_String = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_Key = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_Rotation = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;

namespace SecondLife
{
    public partial class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public LSL_Vector target;
        public LSL_Vector offset;

        public Script()
        {
             target = new LSL_Vector(161, 236, 22);
             offset = new LSL_Vector(0, 0, 0);
        }

public void default_event_moving_end()
{
    {
// Dividing ZERO_ROTATION by the object's rotation gives its inverse, which turns the world-space
// difference into the object's local frame; an unrotated object at (150, 230, 20) gives an offset
// of (11, 6, 2).
offset = (target - llGetPos()) * (ZERO_ROTATION / llGetRot());
llSitTarget(offset, ZERO_ROTATION);
    }
}

public void default_event_state_entry()
{
    {
llSetText("", new LSL_Vector(0, 0, 0), 1.0);
offset = (target - llGetPos()) * (ZERO_ROTATION / llGetRot());
llSetSitText("Teleport");
llSitTarget(offset, ZERO_ROTATION);
    }
}

public void default_event_changed(LSL_Integer change)
{
    {
// CHANGED_LINK fires when an avatar sits or stands. Other changes are ignored.
if (!(bool)(change & CHANGED_LINK))
{
    return;
}

// Waits half a second before the seated avatar is looked up and unseated.
llSleep(0.5);
if (llAvatarOnSitTarget() != "00000000-0000-0000-0000-000000000000")
{
    llUnSit(llAvatarOnSitTarget());
}
    }
}

public void default_event_touch_start(LSL_Integer i)
{
    {
llSay(0, "Please right-click and select Teleport");
    }
}

    }
}
