/*
 * Says one fixed sentence on chat channel 0 whenever the object is touched in its default state;
 * the class keeps no state.
 */
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using static OpenSim.Region.ScriptEngine.Shared.LSL_Types;
using OpenSim.Region.ScriptEngine.Shared.ScriptEvent;
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api;

namespace SecondLife
{
  public class Script: OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
  {

  public Script()
  {
  }


public void default_event_touch_start(LSLInteger total_number)
{
	   // Channel 0 is public chat, so nearby avatars hear it; the text is the same on every touch.
	   llSay(0, (new LSLString("Experience has shown that sharing a TTY among several call takers may result in undue delay in obtaining the TTY and connecting it to the answering position.")));
}



  }
}
