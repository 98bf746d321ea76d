namespace SecondLife {
    using OpenSim.Region.ScriptEngine.Shared;
    using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
    using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
    
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        public Script() {
        }
        
        private void startParticles() {
            // The list alternates a parameter code with its value, so the array length must stay
            // even; 20 pairs need 40 slots, and a dropped value shifts every later pair onto the
            // wrong code.
            object[] tmp0 = new object[40];
            tmp0[0] = 0;
            // Flags OR'd together: glow (256), bounce (4), colour and size fading from start to
            // end values (1, 2), wind (8) and facing the direction of travel (32).
            tmp0[1] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0) | ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(256)) | ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(4)) | ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(1)) | ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(2)) | ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(8)) | ((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)(32));
            // Emits a burst of 3 particles every 0.02 s, roughly 150 particles per second.
            tmp0[2] = 13;
            tmp0[3] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.02);
            tmp0[4] = 16;
            tmp0[5] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0);
            tmp0[6] = 15;
            tmp0[7] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(3);
            // An angle cone with both angles at 0 gives a narrow emission direction.
            tmp0[8] = 22;
            tmp0[9] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.05);
            tmp0[10] = 23;
            tmp0[11] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0);
            tmp0[12] = 21;
            tmp0[13] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))));
            tmp0[14] = 7;
            tmp0[15] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.4);
            // A system age of 0 keeps the emitter running until it is replaced or cleared.
            tmp0[16] = 19;
            tmp0[17] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0);
            tmp0[18] = 17;
            tmp0[19] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.05);
            tmp0[20] = 18;
            tmp0[21] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.07);
            tmp0[22] = 12;
            tmp0[23] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
            // Alpha goes from 0.1 to 0, so each particle fades out over its 1.4 s life.
            tmp0[24] = 2;
            tmp0[25] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.1);
            tmp0[26] = 4;
            tmp0[27] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0);
            tmp0[28] = 1;
            tmp0[29] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1.0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))));
            tmp0[30] = 3;
            tmp0[31] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.4))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))));
            tmp0[32] = 5;
            tmp0[33] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.3))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.3))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))));
            tmp0[34] = 6;
            tmp0[35] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.5))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.5))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))));
            // Constant upward acceleration of 0.5 produces the upward drift.
            tmp0[36] = 8;
            tmp0[37] = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3(((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.0))), ((double)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.5))));
            tmp0[38] = 9;
            tmp0[39] = 8;
            // Each call replaces any particle system already set on this prim rather than adding a
            // second one.
            this.llParticleSystem(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(tmp0));
        }
        
        /// <summary>
        /// The effect is set once on entry; no timer renews it, because a system with an age of 0
        /// keeps emitting.
        /// </summary>
        public void default_event_state_entry() {
            this.startParticles();
        }
        
        public void default_event_on_rez(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger start_param) {
            // A reset reruns state_entry, so a rezzed copy restarts its particles.
            this.llResetScript();
        }
    }
}
