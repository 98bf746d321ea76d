/*
 * Responds to a touch on the object by saying a fixed message about learning pedestrian
 * accessibility, with a pointer to the resource center.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
namespace SecondLife { 
public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass 
{ 
public Script() {}
/// <summary>
/// Runs in the default state each time a touch starts.
/// </summary>
public void default_event_touch_start(LSL_Types.LSLInteger total_number)
{
// Channel 0 is public chat, so nearby avatars hear the message; the \n escapes split it into three
// lines.
llSay(new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new global::OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Becoming a Master of Pedestrian Accessibility was no easy task. \n And yet there is still so much yet to learn. Make sure you check out the resource center when you\'re done with your adventure. \n Only by learning the information there, you will eventually become a member of the ADA Elite Force."));
}
} 
}
