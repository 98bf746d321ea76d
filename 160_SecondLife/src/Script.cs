/*
 * Gives a scripted object two behaviours. When it enters its default state, it clears its floating
 * text. When it is touched, it offers the first detected toucher a prompt to open a web page.
 */
using OpenSim.Region.ScriptEngine.Shared;

namespace SecondLife {
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        public Script() {
        }

        /// <summary>
        /// An empty string with white colour and full alpha leaves the object showing no hover
        /// text.
        /// </summary>
        public void default_event_state_entry() {
            base.llSetText(
                /* Text */
                (string)new LSL_Types.LSLString(""),
                /* Color */
                new LSL_Types.Vector3(((double)(new LSL_Types.LSLInteger(1))), ((double)(new LSL_Types.LSLInteger(1))), ((double)(new LSL_Types.LSLInteger(1)))),
                /* Alpha */
                ((double)(new LSL_Types.LSLFloat(1)))
            );
        }

        /// <summary>
        /// Only detection index 0 is read, so if several avatars touch at once (total_number above
        /// 1), only the first one gets the link prompt.
        /// </summary>
        public void default_event_touch_start(LSL_Types.LSLInteger total_number) {
            base.llLoadURL(
                /* avatar_id */
                (string)base.llDetectedKey(
                    /* index */
                    (int)new LSL_Types.LSLInteger(0)
                ),
                /* message */
                (string)new LSL_Types.LSLString("Click to access the Disability Preparedness Website"),
                /* url */
                (string)new LSL_Types.LSLString("http://www.disabilitypreparedness.gov/")
            );
        }
    }
}
