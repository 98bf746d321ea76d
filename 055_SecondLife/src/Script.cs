/*
 * Replies to a touch with a fixed confirmation that the curb ramp's cross slope is 2% or less.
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
// Channel 0 is public chat, so nearby avatars hear it; the touch count is unused.
base.llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("That's correct! The ramp portion of this curb ramp has a cross slope of 2% or less"));
}

}
}
