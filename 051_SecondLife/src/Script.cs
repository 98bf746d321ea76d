/*
 * Speaks a fixed message about ADA Title II grievance procedures in public chat whenever an avatar
 * starts touching the object running this script.
 */
namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Channel 0 is public chat. total_number is ignored, so one message goes out per
            // event, and the \n escape splits the text onto two lines.
            base.llSay((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Local governments with 50 or more employees are required to adopt and publish procedures for resolving grievances arising under Title II of the ADA. \n Grievance procedures set out a system for resolving complaints of disability discrimination in a prompt and fair manner."));
        }
    }
}
