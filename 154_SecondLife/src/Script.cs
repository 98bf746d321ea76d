/*
 * Makes an in-world object say one fixed sentence about emergency management whenever a touch
 * starts on it.
 */
namespace SecondLife
{
public class Script: OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
{
public Script()
{
}
public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
{
// Channel 0 is the public chat channel, so nearby avatars hear the message.
base.llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger((int)0), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Emergency management is wide-ranging. It includes all programs, services, and activities related to emergencies and disasters."));
}
}
}
