/*
 * Makes an OpenSim region script that, whenever an avatar starts touching the object, has the
 * object say a fixed sentence in chat.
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
        /// Runs on each touch start in the default state.
        /// </summary>
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is the public chat channel that nearby avatars hear.
            base.llSay((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("One of the most important civil rights law to be enacted since the Civil Rights Act of 1964, the ADA prohibits discrimination against people with disabilities."));
        }
    }
}
