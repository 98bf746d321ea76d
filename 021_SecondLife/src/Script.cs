/*
 * Sets a sitting pose for the object as an OpenSim script with three event handlers. State entry
 * fixes where and how an avatar sits. A change event with someone on that seat asks that avatar
 * for permission to animate. The permission event then swaps the standard sit animation for the
 * object's first stored animation.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        public void default_event_state_entry()
        {
            // Places the seated avatar at this offset and rotation relative to the object.
            llSitTarget(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(-(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.518508)), (new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.678032)), -(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.240212))), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion((new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.623613)), (new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.333328)), -(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.333328)), -(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.623612))));
        }

        public void default_event_changed(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger change)
        {
            // The change value is never inspected, so any kind of change triggers this check.
            if (llAvatarOnSitTarget() != "00000000-0000-0000-0000-000000000000")
                llRequestPermissions(llAvatarOnSitTarget(), PERMISSION_TRIGGER_ANIMATION);
        }

        /// <summary>
        /// The perm argument is ignored, so the animation is swapped whenever this event fires.
        /// </summary>
        public void default_event_run_time_permissions(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger perm)
        {
            // Index 0 picks only the first animation in the object's inventory.
            OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString animation = llGetInventoryName(INVENTORY_ANIMATION, 0);
            if (animation != "")
            {
                llStopAnimation("sit");
                llStartAnimation(animation);
            }
        }
    }
}
