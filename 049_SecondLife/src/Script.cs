namespace SecondLife
{
    using OpenSim.Region.ScriptEngine.Shared;
    using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
    
    public class Script :
            OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        
        public Script()
        {
        }
        
        /// <summary>
        /// Runs once when the default state starts, so the animation begins on every reset.
        /// </summary>
        public void default_event_state_entry()
        {
            // Mode 19 combines the ANIM_ON, LOOP and SMOOTH flags (1+2+16). Face -1 applies it to
            // every side. A 1x1 grid scrolls the whole texture at 0.1 per second.
            this.llSetTextureAnim(((int)(19)), ((int)(-1)), ((int)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))), ((int)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.1))));
        }
    }
}
