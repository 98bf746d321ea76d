/*
 * Shows a white label over the object on entering the default state and, when touched, offers the
 * first toucher a dialog to open a web page.
 */
using System;
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {
        }

        public void default_event_state_entry() 
        {
// Colour (1,1,1) is white and alpha 1 is fully opaque.
llSetText((new LSL_Types.LSLString("Click Me to Visit the\n\n Online Version of the Toolkit")), (new LSL_Types.Vector3(((LSL_Types.LSLInteger)(1)),((LSL_Types.LSLInteger)(1)),((LSL_Types.LSLInteger)(1)))), (((LSL_Types.LSLFloat)(1))));
        }

        public void default_event_touch_start(LSL_Types.LSLInteger total_number) 
        {
// Only detected index 0 gets the dialog; total_number goes unused.
llLoadURL(((string)llDetectedKey((int)(((LSL_Types.LSLInteger)(0))))), ((string)(new LSL_Types.LSLString("Click to access Chapter 5 of the ADA Toolkit for Local Government"))), ((string)(new LSL_Types.LSLString("http://www.ada.gov//pcatoolkit/chap5toolkit.htm"))));
        }
    }
}
