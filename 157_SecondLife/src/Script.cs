/*
 * Says one fixed message on public chat channel 0 each time a touch starts on the object, from the
 * default state's touch handler.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSL_Types = OpenSim.Region.ScriptEngine.Shared.LSL_Types;

namespace SecondLife
{
    public class Script : ScriptBaseClass
    {
        public Script()
        {
        }

        /// <summary>
        /// total_number goes unused, so the message is said once per event no matter how many
        /// touches it reports.
        /// </summary>
        public void default_event_touch_start(LSL_Types.LSLInteger total_number)
        {
            // say hi
            base.llSay(0, (new LSL_Types.LSLString("Hey! Over here! Your next assignment is to master website accessibility. Just follow the path to each learning station. And don\'t get lost! It\'s a jungle in there!")));
        }
    }
}
