/*
 * Speaks one fixed message aloud on the public chat channel whenever the object running this
 * script is touched.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }
        /// <summary>
        /// The touch count argument is ignored, so the message is said once per event however many
        /// avatars touched.
        /// </summary>
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public chat, so nearby avatars hear it.
            llSay(0, "What a great job you have done! Although we did not go through all the aspects of the survey, you should now be prepared to complete one on your own. And you answered enough questions about this curb ramp to determine it is not accessible.");
        }
    }
}
