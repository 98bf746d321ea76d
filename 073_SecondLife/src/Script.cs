/*
 * Says a fixed notice about the ADA notice duties of public entities in local chat when the object
 * is touched. The engine finds the handler by its name, which joins state default and the
 * touch_start event.
 */
using System.Runtime;
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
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

    // state default

    public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
    {
        // Channel 0 is public chat, so nearby avatars hear it; total_number is unused, so each
        // touch start repeats the same text.
        base.llSay(new LSLInteger(0), new LSLString("It is the obligation of the head of the public entity to determine the most effective way of providing notice to the public about their rights and the public entity’s responsibilities under the ADA.\n\nPublishing and publicizing the ADA notice is not a one-time requirement. State and local governments should provide the information on an ongoing basis, whenever necessary. If you use the radio, newspaper, television, or mailings, re-publish and re-broadcast the notice periodically.\n\nThe information must be presented so that it is accessible to all. Therefore, it must be available in alternative formats."));
    }

}
}
