/*
 * Hover text is cleared when the default state starts, and anyone who touches the object is
 * offered a dialog that opens a web page about disability access questions.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using Vector3 = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;

namespace SecondLife {
public class Script: OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {

  public void default_event_state_entry() {
    // An empty string removes any hover text; the white colour (1,1,1) and alpha 1.0 only matter
    // if text is set later.
    llSetText( new LSLString( "" ),   new Vector3(     new LSLInteger(1), new LSLInteger(1), new LSLInteger(1)), new LSLFloat( 1.0 ));
    return;
  }
  public void default_event_touch_start( LSLInteger total_number ) {
    // Index 0 picks only the first detected toucher, so when total_number is above 1 the other
    // touchers get no dialog.
    llLoadURL(    llDetectedKey( new LSLInteger(0)),   new LSLString( "Click to access the FHWA Questions and Answers About ADA/Section 504" ),   new LSLString( "http://www.fhwa.dot.gov/civilrights/programs/ada_sect504qa.htm" ));
    return;
  }

} // end Script

} // end SecondLife
