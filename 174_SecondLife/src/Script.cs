/*
 * A region script that labels its object with floating text once its default state is entered.
 */
namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        public Script()
        {

        }

        public void default_event_state_entry()
        {
            // Color components run from 0 to 1, so (1, 1, 1) is white; alpha 1 makes the text
            // fully opaque.
            llSetText("Interpreters", new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(1, 1, 1), 1);
        }
    }
}
