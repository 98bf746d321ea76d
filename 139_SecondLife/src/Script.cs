/*
 * Says one fixed sentence aloud whenever the object is touched, through the base class's llSay,
 * ignoring how many touches arrived.
 */
using OpenSim.Region.ScriptEngine.Shared;
namespace SecondLife {
 public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
 {
    public Script()
    {
    }
    public void default_event_touch_start(LSL_Types.LSLInteger total_number)
    {
	// Channel 0 is the LSL public chat channel, so nearby avatars hear it.
	base.llSay((int)new LSL_Types.LSLInteger(0),(string)new LSL_Types.LSLString("“Direct access” means that PSAPs must directly receive TTY calls without relying on an outside relay service or third-party services."));
    }

 }
}
