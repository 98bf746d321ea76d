namespace SecondLife {
/// <summary>
/// Inherits llSay and the other LSL library calls from the OpenSim script base class.
/// </summary>
public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
    public Script() {}
    /// <summary>
    /// Runs when an avatar starts touching the object in the default state; channel 0 is public
    /// chat, so nearby avatars hear the fixed message.
    /// </summary>
    public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) { llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("To learn more about General Communication requirements, visit the Council Chambers on my right. You don't have to worry about any meetings going on - there's none scheduled today, so take your time in there.")); }
}
}
