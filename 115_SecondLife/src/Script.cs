/*
 * Starts a looping, smooth texture animation on all faces of the object as soon as the default
 * state is entered, using one call with fixed arguments.
 */
namespace SecondLife {
    using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
    using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        public Script() {
        }
        
        /// <summary>
        /// The flags combine by bitwise OR, so ANIM_ON, LOOP and SMOOTH all take effect together.
        /// </summary>
        public void default_event_state_entry() {
            // 1x1 frames with zero start and length scroll at 0.05 per second.
            this.llSetTextureAnim(ANIM_ON | LOOP | SMOOTH, ALL_SIDES, ((int)(new LSLInteger(1))), ((int)(new LSLInteger(1))), ((double)(new LSLInteger(0))), ((double)(new LSLInteger(0))), ((double)(new LSLFloat(0.05))));
        }
    }
}
