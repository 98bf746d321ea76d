/*
 * When the object is touched, this script says a fixed text about TTY call announcements in chat.
 */
namespace SecondLife {
    using OpenSim.Region.ScriptEngine.Shared;
    using OpenSim.Region.ScriptEngine.Shared.Api;
    using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
    using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;
    using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {

        /// <summary>
        /// The total_number touch count is ignored, so one touch event gives one message however
        /// many touches it reports.
        /// </summary>
        public void default_event_touch_start(LSL_Types.LSLInteger total_number) {
            // Channel 0 is LSL's public chat channel.
            llSay((int)new LSL_Types.LSLInteger(0), (string)new LSL_Types.LSLString("Some TTYs emit a recorded spoken announcement to the call taker that a TTY call is being received. \n For example, the announcement may state: “HEARING IMPAIRED CALLER. USE TTY.”"));
        }

    }
}
