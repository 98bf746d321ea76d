/*
 * Answers a touch on the object by saying a fixed notice on chat channel 0 while the script is in
 * its default state.
 */
using OpenSim.Region.ScriptEngine.Shared;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

namespace SecondLife
{
    public class Script : ScriptBaseClass
    {
        /// <summary>
        /// Runs for the touch_start event in state default; total_number is not read, so the notice
        /// is said once per event.
        /// </summary>
        public void default_event_touch_start(LSLInteger total_number)
        {
            // The embedded \n splits the notice into two lines.
            llSay(0, "State and local governments must comply with Title II of the ADA in the emergency- and disaster-related programs, services, and activities they provide. \n This requirement applies to programs, services, and activities provided directly by state and local governments as well as those provided through third parties, such as the American Red Cross, private nonprofit organizations, and religious entities.");
   
        }
    }
}
