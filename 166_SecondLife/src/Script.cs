/*
 * When the object running this script is touched, it speaks a fixed congratulation and directions
 * message on public chat.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script() {}
        /// <summary>
        /// The script engine calls this handler for the touch_start event while the script is in
        /// its default state.
        /// </summary>
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public chat, so nearby avatars hear the text, and each \n starts a new
            // line.
            base.llSay((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Looks like you've wrapped it up here! And that means you made it through the entire training challenge! \n It's exciting to know we'll have another expert out there ensuring accessibility compliance in local government! \n Before you leave, you can check out the video in the movie corner, and make sure you stop by the resource center down the walk from this building."));
        }
    }
}
