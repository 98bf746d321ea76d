/*
 * Speaks one fixed text in public chat whenever the object is touched.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using ScriptBaseClass = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        /// <summary>
        /// The engine calls this when a touch begins in the default state.
        /// </summary>
        public void default_event_touch_start(LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public chat; the casts unwrap the LSL types into the int and string
            // llSay takes.
            base.llSay((int)new LSL_Types.LSLInteger(0), (string)new LSL_Types.LSLString("Experience has shown that each call taker needs to query every silent, open line as a potential TTY call. \n Because most PSAPs receive many silent, open line calls, often more than one at a time, each call taker must have his or her own TTY equipment to be able to query all of those calls with a TTY."));
        }
    }
}
