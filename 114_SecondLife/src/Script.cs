/*
 * Runs in a virtual-world object, clearing its floating text when the script starts and offering a
 * web page to whoever touches it.
 */
namespace SecondLife {
  using OpenSim.Region.ScriptEngine.Shared;
  using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;

  using list = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
  using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
  using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
  using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;

  public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
    public Script() {}
        public void default_event_state_entry() {
  // Setting the text to an empty string removes any hover text, so the white colour and full
  // opacity have no visible effect.
  this.llSetText(new LSLString(""), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new LSLInteger(1), (double)new LSLInteger(1), (double)new LSLInteger(1)), (double)new LSLFloat(1));
 }
 public void default_event_touch_start(LSLInteger total_number) {
  // Index 0 is the first avatar detected in this touch event, so other avatars counted in
  // total_number get no dialog.
  this.llLoadURL(this.llDetectedKey((int)new LSLInteger(0)), new LSLString("Click to access the People With and Without Disabilities: Interacting & Communicating"), new LSLString("http://eeo.gsfc.nasa.gov/disability/publications.html"));
 }
  }
}
