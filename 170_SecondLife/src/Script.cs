/*
 * Says a fixed text about two kinds of test calls whenever the object is touched in its default
 * state.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script() {}
        /// <summary>
        /// total_number is unused, so one message goes out per event however many touched.
        /// </summary>
        public void default_event_touch_start(LSLInteger total_number)
        {
            // Channel 0 is public chat, heard by nearby avatars.
            base.llSay(0,(LSLString)(
                "Two types of test calls should be conducted: \n 1) silent, open line calls in which no tones are emitted, \n 2) calls in which the caller introduces the call by transmitting TTY tones. \n These tests should be unannounced, and should cover each call taker and each position."
            
            
            ));
            
        }
    }
}
