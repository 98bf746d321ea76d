/*
 * Shows a fixed floating text label above the object when the script enters its default state.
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
            // Color components of 1, 1, 1 give white text, and the final alpha of 1 makes it fully
            // opaque.
            this.llSetText(((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)("Video Relay")), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1d), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1d), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1d)), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1d));
        }
    }
}
