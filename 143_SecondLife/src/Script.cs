/*
 * Makes an object say one fixed sentence about TTY devices in public chat whenever it is touched,
 * through a touch-start handler on an OpenSim script base class.
 */
using OpenSim.Region.ScriptEngine.Shared;

using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;

namespace SecondLife
{
	public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
	{

        public Script()
        {
		}

        public void default_event_touch_start(LSLInteger total_number)
        {
            // Channel 0 is public chat, and the text is the same on every touch, whatever
            // total_number holds.
            llSay(0,
                (LSLString)("A TTY is a device that is used with a telephone " +
                "to communicate with persons with hearing disabilities or speech disabilities. "));
        }
    }

}
