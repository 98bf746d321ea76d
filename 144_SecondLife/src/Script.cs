/*
 * Says one fixed sentence about accessible-design standards in public chat whenever the object is
 * touched.
 */
namespace SecondLife
{
  using OpenSim.Region.ScriptEngine.Shared;

  public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
  {
    public Script() { }

    public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
    {
          // Channel 0 is open chat, so nearby avatars hear it; total_number is ignored, so each
          // touch event sends just one message.
          base.llSay((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("The ADA Standards for Accessible Design, or the “ADA Standards,” refer to the requirements necessary to make a building or other facility architecturally (physically) accessible to people with disabilities."));
    }
  }
}
