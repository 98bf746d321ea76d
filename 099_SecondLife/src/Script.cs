/*
 * Shows a floating label over the object when the default state starts, and when the object is
 * touched, offers the avatar who touched it a prompt to open a web page.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using Vector3 = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;




namespace SecondLife
{ 
public class Script : ScriptBaseClass
{
    public Script() {}

    
    public void default_event_state_entry()
    {
        // The colour (1,1,1) makes the text white, and the alpha of 1.0 makes it fully opaque.
        llSetText(("Click Me to Visit the\n\n Online Checklist"), (new Vector3(new LSLInteger(1), new LSLInteger(1), new LSLInteger(1))), (new LSLFloat(1.0)));
    }

    
    public void default_event_touch_start(LSLInteger total_number)
    {
        // Index 0 picks only the first detected toucher, so when several touch at once, just one
        // of them gets the prompt.
        llLoadURL((llDetectedKey((new LSLInteger(0)))), ("Click to access the online checklist for Chapter 5 of the ADA Toolkit for Local Government"), ("http://www.ada.gov//pcatoolkit/chap5chklist.htm"));
    }

}

} // SecondLife namespace
