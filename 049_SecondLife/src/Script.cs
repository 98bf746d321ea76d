/*
 * Starts a smooth, looping texture scroll on every face of the object as soon as the script enters
 * its default state.
 */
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
        /// The engine calls this on entering the default state; one call is enough, because the
        /// animation keeps running on its own after the handler returns.
        /// </summary>
        public void default_event_state_entry()
        {
            // A 1x1 grid scrolls the whole texture on every side at 0.1 per second.
            this.llSetTextureAnim(ANIM_ON | LOOP | SMOOTH, ALL_SIDES, ((int)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))), ((int)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.1))));
        }
    }
}
