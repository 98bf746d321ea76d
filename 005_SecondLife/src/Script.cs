/*
 * When the link set changes and the prim holds an animation, plays the first inventory animation
 * on the avatar seated on the sit target, and stops it once the seat is empty. If animation
 * permission is not yet held for that sitter, it requests it, and the permissions event then
 * starts the animation. Start and stop both pick the animation at inventory index 0, so they act
 * on the same one.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public void default_event_changed (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger change)
        {
            if ((change & CHANGED_LINK) != 0)
            {
                if (llGetInventoryNumber(INVENTORY_ANIMATION) > 0) 
                {
                    OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString sitter = llAvatarOnSitTarget();
                    OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger pa = llGetPermissions();
                    if (sitter)//sitter
                    {
                        // A grant left over from an earlier avatar does not count: the permission
                        // must belong to the current sitter, or a new request is made.
                        if ((pa & PERMISSION_TRIGGER_ANIMATION) && (sitter == llGetPermissionsKey()))//perms
                        {
                            startAnimation();
                        }
                        else
                        {
                            llRequestPermissions(sitter, PERMISSION_TRIGGER_ANIMATION);
                        }
                    }
                    else
                    {
                        //stop animation
                        if (pa & PERMISSION_TRIGGER_ANIMATION)
                        {
                            // Only the permission flag is checked here, not whose key it belongs
                            // to.
                            stopAnimation();
                        }
                    }
                }
            }
        }
        public void default_event_run_time_permissions (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger perm)
        {
            // Runs in reply to the request made in the changed event, so a refused request starts
            // nothing.
            if (perm & PERMISSION_TRIGGER_ANIMATION)
            {
                startAnimation();
            }
        }
        public Script () {}
        void startAnimation ()
        {
            OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString animationname = llGetInventoryName(INVENTORY_ANIMATION, 0);
            // Stops the built-in sit pose first so the inventory animation plays in its place.
            llStopAnimation("sit");
            llStartAnimation(animationname);
        }
        void stopAnimation ()
        {
            OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString animationname = llGetInventoryName(INVENTORY_ANIMATION, 0);
            llStopAnimation(animationname);
        }

    }
}
