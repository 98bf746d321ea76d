/*
 * Starts a looping, smooth texture animation on every face of the object when the script enters
 * its default state.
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

        /// <summary>
        /// Runs on entry to the default state; the animation is then held by the prim itself.
        /// </summary>
        public void default_event_state_entry()
        {
            // Scrolls at 0.2 per second.
            llSetTextureAnim(ANIM_ON | LOOP | SMOOTH, ALL_SIDES, 0, 0, 0, 1, new LSL_Types.LSLFloat(0.2));
        }

    }
}
