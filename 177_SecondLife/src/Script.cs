/*
 * Says a fixed notice about TTY calls in local chat whenever the object is touched; it keeps no
 * state, and touch start in the default state is the only event it handles.
 */
namespace SecondLife
{
    using OpenSim.Region.ScriptEngine.Shared;
    using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {

        public Script()
        {
        }


        // Default State
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public local chat, so nearby avatars see the text. The embedded \n
            // starts a second line, and the number of touchers in total_number is ignored.
            base.llSay((LSL_Types.LSLInteger)0, "You may not know you have a TTY call unless you query the line with a TTY. Often, the TTY call will be perceived by the call taker as a silent, open line call. \n This is because the caller’s equipment does not recognize that the call has been answered until the call taker sends a TTY response.");
            return;
        }
    }
}
