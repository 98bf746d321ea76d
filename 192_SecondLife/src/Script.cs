namespace SecondLife { 
public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
{
public Script()
{
}

public void default_event_state_entry()
{
    // The empty string clears any floating text above the object when the default state is
    // entered, so the white color (1,1,1) and alpha 1.0 have nothing to show.
    llSetText(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.000000));
}

/// <summary>
/// Only the first detected toucher (index 0) is handled, even when total_number reports several
/// avatars touching at once.
/// </summary>
public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
{
    // llLoadURL shows that avatar a dialog with this message and opens the page only if they
    // accept.
    llLoadURL(llDetectedKey(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Click to access the Special Report: Accessible Public Rights-of-Way Planning and Design for Alterations"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("http://www.access-board.gov/prowac/alterations/guide.htm"));
}
}
}
