/*
 * Makes an in-world object speak a fixed notice about arranging interpreter services each time it
 * is touched.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

namespace SecondLife
{
 public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
 {
  public Script() { }

  /// <summary>
  /// Runs when a touch starts in the default state; total_number is ignored, so the notice is said
  /// once per event.
  /// </summary>
  public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
{
    // Channel 0 is public chat, so nearby avatars hear it.
    llSay(0, new LSL_Types.LSLString("Contract with qualified interpreter services and other providers so that interpreters and other aids and services will be available on short notice. \n This is especially critical for time-sensitive situations, such as when a qualified interpreter is necessary to communicate with someone who is arrested, injured, hospitalized, or involved in some other emergency."));
}
 }
}
