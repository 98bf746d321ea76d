/*
 * Puts floating white text over the object when the script starts, and when the object is touched,
 * asks the first toucher whether to open a fixed web page.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Interfaces;
namespace SecondLife
{
public class Script:OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
{
    public Script()
    {
    }

    public void default_event_state_entry()
    {
        // Color (1,1,1) is white and alpha 1.0 is fully opaque; the double newline leaves a blank
        // row between the two text lines.
        llSetText(((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)"Click Me to Visit the\n\n Online Checklist"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(1, 1, 1), ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)1.000000));
    }

    public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
    {
        // Index 0 picks only the first detected toucher, even when total_number is above one; that
        // avatar's key decides who gets the load-URL prompt.
        llLoadURL(((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)llDetectedKey(((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)0))), ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)@"Click to access the online checklist for Chapter 7 of the ADA Toolkit for Local Government"), ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)"http://www.ada.gov//pcatoolkit/chap7emergencymgmtadd1.htm"));
    }
}

}
