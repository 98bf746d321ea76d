/*
 * Seats an avatar at a fixed offset and rotation on this object and asks the seated avatar for
 * animation permission. Once that permission is answered, it swaps the stock sit animation for the
 * first animation in the object's inventory.
 */
using OpenSim.Region.ScriptEngine.Shared;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script() { }

public void default_event_state_entry()
{
    {
        // The quaternion is a quarter turn about the vertical axis.
        llSitTarget(new LSL_Types.Vector3(-0.078552,0.033813,0.094986),new LSL_Types.Quaternion(0.000000,0.000000,0.707107,-0.707107));
        return;
    }

}


public void default_event_changed(LSL_Types.LSLInteger change)
{
    if ((llAvatarOnSitTarget() != "00000000-0000-0000-0000-000000000000")) {
    {
        // The grant arrives in run_time_permissions.
        llRequestPermissions((string)llAvatarOnSitTarget(), PERMISSION_TRIGGER_ANIMATION);
        return;
    }

    }

}


public void default_event_run_time_permissions(LSL_Types.LSLInteger perm)
{
    // Index 0 takes only the first animation, so any further animations in inventory are ignored.
    LSL_Types.LSLString anim_name = llGetInventoryName(INVENTORY_ANIMATION, (int)0);
    if ((anim_name != "")) {
    {
        llStopAnimation((string)"sit");
        llStartAnimation((string)anim_name);
        return;
    }

    }

}


    }
}
