/*
 * Script for an in-world object: when its default state starts, it sets the object's floating
 * text, and each touch sends the first detected toucher a dialog offering to open a web page.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using Vector3 = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;

namespace SecondLife
{
public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
{	public void default_event_state_entry()
	{
	    // Colour components 1,1,1 give white, and the final 1 is full opacity.
	    llSetText((new LSLString("")),(new Vector3(new LSLInteger(1).value,new LSLInteger(1).value,new LSLInteger(1).value)),new LSLFloat(1).value);
	    }
	public void default_event_touch_start(LSLInteger total_number)
	{
	    // Index 0 picks only the first toucher, so any other avatars counted in total_number get
	    // no dialog.
	    llLoadURL((llDetectedKey((new LSLInteger(0)))),(new LSLString("Click to access the 2010 ADA STANDARDS FOR ACCESSIBLE DESIGN")),(new LSLString("http://www.ada.gov/regs2010/2010ADAStandards/2010ADAStandards.pdf")));
	    }
}
}
