/*
 * Script for an OpenSim region object that, on each touch, speaks one fixed passage on public chat
 * channel 0.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

namespace SecondLife {
    /// <summary>
    /// Inherits llSay and the other LSL functions from ScriptBaseClass.
    /// </summary>
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        public Script() {
        }

        /// <summary>
        /// The name ties this method to the touch_start event of the default state. total_number is
        /// not read, so the same text is said however many touches are reported.
        /// </summary>
        public void default_event_touch_start(LSL_Types.LSLInteger total_number) {
            // The LSL wrapper values are cast to plain int and string for llSay, and each \n
            // becomes a line break in the chat text.
            llSay((int)new LSL_Types.LSLInteger(0), (string)new LSL_Types.LSLString("Next, make a long-range plan to provide curb ramps in locations that need them. \n When making the plan, include other local government staff who will be involved, such as employees from the transportation department and employees in charge of budget matters. \n Set a series of progress dates for curb ramp compliance based on priorities and reasonable time frames. The actual number of curb ramps installed in any given year may be limited by fiscal constraints, consistent with the fundamental alteration and undue burden limitations discussed in Chapter 1 of the Tool Kit. However, the plan should address the steps your entity will take over a specific time period to come into compliance with Title II requirements. "));
        }

    }
}
