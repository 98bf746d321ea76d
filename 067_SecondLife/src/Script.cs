/*
 * Makes an in-world object answer a touch by saying a fixed passage of text aloud. The script
 * engine calls the touch handler, which keeps no state and passes the text straight to the
 * inherited say call.
 */
using System.Runtime.Remoting;
using OpenMetaverse;
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using static OpenSim.Region.ScriptEngine.Shared.LSL_Types;

namespace SecondLife
{
  public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
  {
    public Script()
    {
    }

    /// <summary>
    /// The engine calls this when a touch begins. total_number is never read, so one event yields
    /// one message however many touches it reports.
    /// </summary>
    public void default_event_touch_start(LSLInteger total_number)
    {
      // Channel 0 is public chat, so nearby avatars hear the text.
      base.llSay((LSLInteger) 0, (LSLString) "Where compliance with federal law is contractually required, consider requiring your architects, engineers, and contractors to certify ADA compliance, including compliance with the ADA Standards (excluding the elevator exception in § 4.1.3(5) of the Standards) or UFAS, before accepting, and making final payments for, their work.\n\n If your entity receives federal financial assistance, consider requiring architects, engineers, and contractors to certify compliance with Section 504 requirements as well.");
    }
  }
}
