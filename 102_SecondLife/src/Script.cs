/*
 * Says a fixed sentence on chat channel 0 whenever a touch starts, through a touch-start handler
 * on a class built on the OpenSim script base.
 */
using OpenSim.Region.ScriptEngine.Shared;
namespace SecondLife {
    public class Script: OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        public Script() {
        }
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) {
            // The three string pieces are joined with + into one message, so it is spoken in a
            // single llSay call.
            llSay(0, (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)"On June 17, 2002, the Access Board issued a Notice of Availability of " + @"Draft Public Rights-of-Way Accessibility Guidelines (PROWAG) based on the " + @"PROWAAC report from 2001.");
        }
    }
}
