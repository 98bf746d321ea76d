/*
 * Whenever the object is touched, this script speaks a fixed message in chat inviting the toucher
 * to explore the curb ramp display and take its quiz.
 */
using OpenSim.Region.ScriptEngine.Shared;
using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public void default_event_touch_start(LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public local chat, so nearby avatars hear it too; the message is the
            // same however many avatars touched.
            llSay(0, (string)new LSL_Types.LSLString("Check out the curb ramp display to learn the different elements that make up a curb ramp. Click on each part or sign to learn what it does. At the end of the display you can take a short quiz to see if you pass and earn your TECHNICIAN LEVEL in Pedestrian Accessibility"));
        }
    }
}
