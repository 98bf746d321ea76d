/*
 * An LSL-style script run by OpenSim's script engine: when the object is touched while in its
 * default state, it says one fixed message aloud.
 */
using LSL_Integer = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSL_String = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;

namespace SecondLife 
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        public void default_event_touch_start(LSL_Integer total_number)
        {
            // Channel 0 is LSL's public chat channel, so nearby avatars hear the message; the
            // casts turn the LSL wrapper values into a plain int and string for llSay.
            base.llSay((int)new LSL_Integer(0), (string)new LSL_String("Glad to see you made it out of there! And it looks like you've managed to figure out all those web-related requirements! Congrats! You're getting close to the end. \n But the next challenge is a long one. I hope you're up for it! Just turn around and follow the path to the Pedestrian Accessibility Maze."));
        }
    }
}
