/*
 * Lifts the object up or lowers it by a fixed height each time an avatar sitting on it triggers
 * it, and alternates direction using isUp. The trigger is either sitting down (the link change) or
 * touching the object while someone is seated. Either way, the code first checks that this avatar
 * has granted animation permission. If so, it stops the sit animation and moves; if not, it asks
 * for permission and the run_time_permissions event finishes the move. After each move,
 * movePlatform flips isUp and unseats the avatar.
 */
namespace SecondLife
{
using OpenSim.Region.ScriptEngine.Shared;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using Vector3 = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
using Quaternion = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

public partial class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
{
    /// <summary>
    /// Height in region meters added on the way up and removed on the way down; the downward move
    /// casts it to int.
    /// </summary>
    public LSLInteger liftAmount;
    /// <summary>
    /// Sets the direction of the next move; it starts false, so the first trip goes up.
    /// </summary>
    public LSLInteger isUp;
    public Script()
    {
        liftAmount = new LSLInteger(5);
        isUp = ScriptBaseClass.FALSE;
    }

    private void movePlatform()
    {
        // Needs the animation permission that every caller checks for or has just been granted.
        llStartAnimation("stand");
        if (!isUp)
        {
            // For example, at z = 20 with liftAmount 5 the object moves to 25, and the next call
            // brings it back to 20.
            llSetPos(llGetPos() + new Vector3(0, 0, (double)liftAmount));
            llSay(0, "Going up!");
            isUp = ScriptBaseClass.TRUE;
            // Unseating after the move means each sit gives a single trip.
            LSLString av = llAvatarOnSitTarget();
            llUnSit(av);
            
        }
        else
        {
            llSetPos(llGetPos() + new Vector3(0, 0, -1 * (int)liftAmount));
            llSay(0, "Going down!");
            isUp = ScriptBaseClass.FALSE;
            LSLString av = llAvatarOnSitTarget();
            llUnSit(av);
        }
    }

    public void default_event_state_entry()
    {
        // A nonzero sit target is needed for llAvatarOnSitTarget to report who is seated.
        llSitTarget(new Vector3(0, 0, 1), new Quaternion(0, 0, 0, 1));
        llSetTouchText("");
        llSetSitText("Move");
    }

    public void default_event_touch_start(LSLInteger num)
    {
            LSLString av = llAvatarOnSitTarget();
            if (av != "00000000-0000-0000-0000-000000000000")
            {
                // Permission must be held and granted by this same avatar; otherwise it is
                // requested, and the move waits for the permissions event.
                if((bool)(llGetPermissions() & ScriptBaseClass.PERMISSION_TRIGGER_ANIMATION) &&
                llGetPermissionsKey() == av)
            {
                llStopAnimation("sit");
                movePlatform();
            }
                else 
                {
                    llRequestPermissions(av, ScriptBaseClass.PERMISSION_TRIGGER_ANIMATION);
                }
            }
     }

    public void default_event_changed(LSLInteger change)
    {
        // change is a bitmask, and CHANGED_LINK is set when an avatar sits or stands.
        if ((bool)(change & ScriptBaseClass.CHANGED_LINK))
        {
            LSLString av = llAvatarOnSitTarget();
            if (av != "00000000-0000-0000-0000-000000000000")
            {
                if((bool)(llGetPermissions() & ScriptBaseClass.PERMISSION_TRIGGER_ANIMATION) &&
                   llGetPermissionsKey() == av)
                {
                    llStopAnimation("sit");
                    movePlatform();
                }
                else
                {
                    llRequestPermissions(av, ScriptBaseClass.PERMISSION_TRIGGER_ANIMATION);
                }
            }
        }
    }

    public void default_event_run_time_permissions(LSLInteger perm)
    {
        // Any nonzero grant goes ahead with the move.
        if (perm)
        {
            llStopAnimation("sit");
            movePlatform();
        }
    }
}

}
