/*
 * Runs as an OpenSim script that, whenever a touch starts on its object, says one fixed paragraph
 * of text in public chat.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {}


        // Event handlers

        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public local chat. total_number, the count of touches in the event, is
            // ignored, so each event sends the message once however many touches it reports.
            llSay(0, new LSLString("If a public entity has 50 or more employees, it is required to designate at least one responsible employee to coordinate ADA compliance.1 A government entity may elect to have more than one ADA Coordinator. Although the law does not refer to this person as an “ADA Coordinator,” this term is commonly used in state and local governments across the country and will be used in this chapter."));
            
        }
    }
}
