/*
 * Says a fixed notice about PSAP back-up plans covering TTY calls whenever the object starts being
 * touched, using the base class's chat call.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using System.Runtime.Remoting.Lifetime;

namespace SecondLife {
  public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
  {
    public Script()
    {
    }

    /// <summary>
    /// The default state's touch handler ignores total_number, so one message is said per event
    /// however many touches it reports.
    /// </summary>
    public void default_event_touch_start(LSLInteger total_number)
    {
      // Channel 0 is public chat, so nearby avatars hear the text.
      base.llSay((int)new LSLInteger(0), (string)new LSLString("If a PSAP has a plan for back-up equipment in case some of its equipment malfunctions, the telephone lines malfunction, or there is a power failure, the plan must provide for TTY calls and equipment."));
    }
  }
}
