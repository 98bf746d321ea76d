/*
 * Places a sit target when the default state starts and requests animation permission from whoever
 * sits there. The permission reply then swaps the stock sit pose for the object's first inventory
 * animation.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;


namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script() { }

        public void default_event_state_entry()
        {
            llSitTarget(new LSL_Types.Vector3(0.589043, -0.059968, 0.023211), new LSL_Types.Quaternion(-0.706255, -0.034695, -0.706255, -0.034695));
        }

        public void default_event_changed(LSL_Types.LSLInteger change)
        {
            // The change argument is ignored, so any change event can send a request.
            if (llAvatarOnSitTarget() != "00000000-0000-0000-0000-000000000000")
                llRequestPermissions(llAvatarOnSitTarget(), ScriptBaseClass.PERMISSION_TRIGGER_ANIMATION);
        }

        public void default_event_run_time_permissions(LSL_Types.LSLInteger perm)
        {
            // Index 0 picks the first inventory animation; perm is not checked before animating.
            LSL_Types.LSLString anim = llGetInventoryName(ScriptBaseClass.INVENTORY_ANIMATION, 0);

            if (anim != "")
            {
                // Stopping "sit" first lets the inventory animation replace the default pose.
                llStopAnimation("sit");
                llStartAnimation(anim);
            }
        }
    }
}
