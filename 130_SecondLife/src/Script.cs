using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using Vector3 = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;

namespace SecondLife
{
    /// <summary>
    /// The default_event_ prefix maps this method to the LSL default state's events.
    /// </summary>
    public class Script : ScriptBaseClass
    {
        //This function is called when the state becomes active
        public void default_event_state_entry()
        {
            // Color is RGB in 0..1, so (1,1,1) is white; alpha 1.0 makes the label fully opaque.
            llSetText("Assistive \n Listening", new Vector3(1.0, 1.0, 1.0), 1.0);
        }
    }
}
