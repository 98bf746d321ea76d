/*
 * Makes an in-world object say one fixed hint message in chat when a touch starts; the script base
 * class supplies llSay and the LSL value types.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;

namespace SecondLife
{
public class Script:ScriptBaseClass
{
public Script()
 {
}
/// <summary>
/// Channel 0 is public chat, so nearby avatars hear the message.
/// </summary>
public void default_event_touch_start(LSLInteger total_number)
 {llSay(new LSLInteger(0),new LSLString("Looks like a short review of the display would be a good idea! Go back and click on each element again, then come back and try again!"));
}
}

}
