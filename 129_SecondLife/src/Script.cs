/*
 * Answers touches on an in-world object by saying one fixed set of instructions on public chat,
 * keeping no state between touches.
 */
using OpenSim.Region.ScriptEngine.Shared;
using ScriptBaseClass = OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass;

namespace SecondLife
{
    public class Script : ScriptBaseClass
    {
            public void default_event_touch_start(LSL_Types.LSLInteger total_number)
            {
                // Channel 0 is public chat, so nearby avatars hear this text; the embedded newline
                // escapes break it into separate lines.
                llSay(0, "Assess the extent to which your entity has complied with ADA requirements for providing curb ramps at pedestrian crossings and transportation stops. \n Use the Checklist in the Addendum to this Chapter in the online toolkit to guide you in conducting a preliminary assessment. \n To survey curb ramps in your community, use the Curb Ramps survey form and instructions that are included in the Appendices to the online Tool Kit. \n See the link offered.");
            }
    }
}
