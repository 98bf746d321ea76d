/*
 * Defines a script class that speaks a fixed, multi-line instructional message in public chat
 * whenever its object is touched.
 */
using OpenSim.Region.ScriptEngine.Shared;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
public Script()
{
}

/// <summary>
/// Handles the default state's touch_start event, and every call says the same text whatever count
/// total_number carries.
/// </summary>
public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
{
    // Channel 0 is public chat, so nearby avatars hear it, and each \n in the text starts a new
    // line.
    llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Becoming a Master of Pedestrian Accessibility was no easy task. \n And yet there is still so much yet to learn. Make sure you check out the resource center when you're done with your adventure. \n Only by learning the information there, you will eventually become a member of the ADA Elite Force. \n But before you run over there, you need to make it through the one last section. See that brick building? You'll find your final instructions in there."));
}

    }
}
