/*
 * Speaks one fixed sentence about the Rehabilitation Act in chat each time the touch handler runs,
 * keeping no state between calls.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script() {}

  /// <summary>
  /// total_number is unused, so each call says the message once, however many touches it reports.
  /// </summary>
  public void default_event_touch_start(LSLInteger total_number)
  {
    {
      // Channel 0 is LSL's public chat channel.
      llSay((LSLInteger)(0), (LSLString)("The Rehabilitation Act prohibits discrimination on the basis of disability in programs conducted by Federal agencies, in programs receiving Federal financial assistance, in Federal employment, and in the employment practices of Federal contractors. "));
    }
  }
    }
}
