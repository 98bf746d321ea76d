/*
 * Sets a particle effect on the object that holds this script, written as a script class run by
 * the OpenSim script engine. The engine calls the two event methods by name. Entering the default
 * state builds one fixed list of particle rules and applies it. Rezzing the object resets the
 * script, which enters the default state again and so applies the same rules once more.
 */
namespace SecondLife {
    using OpenSim.Region.ScriptEngine.Shared;
    using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
    using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
    
    /// <summary>
    /// Inherits the LSL functions, such as llParticleSystem and llResetScript, from the engine's
    /// base class.
    /// </summary>
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        public Script() {
        }
        
        /// <summary>
        /// Builds a flat array of 40 entries, read as 20 rule-key and value pairs, then passes it
        /// to llParticleSystem in a single call, so every rule takes effect together.
        /// </summary>
        private void startParticles() {
            // Keys sit at even indexes and each value at the next odd index. Leaving out or adding
            // one entry would shift every later pair onto the wrong key.
            object[] rules = new object[40];
            rules[0] = 0;
            // The flags are ORed into one LSLInteger: 256 + 32 + 8 + 4 + 2 + 1 gives 303. The
            // order of the OR terms does not change the result.
            rules[1] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0) | ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(256)) | ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(4)) | ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(1)) | ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(2)) | ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(8)) | ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(32));
            rules[2] = 13;
            rules[3] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.02);
            rules[4] = 16;
            rules[5] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0);
            rules[6] = 15;
            rules[7] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(3);
            rules[8] = 22;
            rules[9] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.05);
            rules[10] = 23;
            rules[11] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0);
            rules[12] = 21;
            // Vector values are built from LSLFloat parts cast to double. Each key's value type
            // (float, integer, string or vector) matches what that key expects.
            rules[13] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))));
            rules[14] = 7;
            rules[15] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.4);
            rules[16] = 19;
            rules[17] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0);
            rules[18] = 17;
            rules[19] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.05);
            rules[20] = 18;
            rules[21] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.07);
            rules[22] = 12;
            rules[23] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
            rules[24] = 2;
            rules[25] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.1);
            rules[26] = 4;
            rules[27] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0);
            rules[28] = 1;
            rules[29] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))));
            rules[30] = 3;
            rules[31] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.4))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))));
            rules[32] = 5;
            rules[33] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.3))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.3))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))));
            rules[34] = 6;
            rules[35] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.5))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.5))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))));
            rules[36] = 8;
            rules[37] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.5))));
            rules[38] = 9;
            // In this last pair both the key and the value are plain ints, not LSLInteger.
            rules[39] = 8;
            // The list wraps the whole array. Calling this again replaces the rule set instead of
            // adding to it.
            this.llParticleSystem(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(rules));
        }
        
        /// <summary>
        /// Runs when the script starts and again after each reset.
        /// </summary>
        public void default_event_state_entry() {
            this.startParticles();
        }
        
        /// <summary>
        /// Ignores start_param and resets the script. The reset leads back to
        /// default_event_state_entry, which reapplies the particles.
        /// </summary>
        public void default_event_on_rez(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger start_param) {
            this.llResetScript();
        }
    }
}
