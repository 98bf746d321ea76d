/*
 * Says a fixed two-line notice about equal emergency telephone access in open chat whenever the
 * object is touched in the default state.
 */
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using static OpenSim.Region.ScriptEngine.Shared.LSL_Types;
using OpenSim.Region.ScriptEngine.Shared.Instance;
namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        #region Declarations

        #endregion

        public Script()
        {
        }

/// <summary>
/// Runs on each touch-start event, so every touch repeats the whole message.
/// </summary>
public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
{
    // Channel 0 is open local chat; the embedded \n splits the text in two.
    base.llSay(((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), ((string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("“Equal access” means that the telephone emergency services provided for TTY users are as effective as those provided for people who make voice calls. \n Access must be equal in terms of response time, response quality, hours of operation, and all other features offered")));
}

    }
}
