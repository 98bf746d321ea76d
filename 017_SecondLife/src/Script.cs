/*
 * Builds a single particle-system rule list and passes it to llParticleSystem from a handler named
 * for the default state's entry event. The class keeps no fields, so each call sends the same
 * fixed rules.
 */
using OpenSim.Region.ScriptEngine.Shared;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
namespace SecondLife {
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        /// <summary>
        /// Nothing is set up here; all behaviour lives in the handler below.
        /// </summary>
        public Script() {
        }
        public void default_event_state_entry() {
            // The list alternates integer rule codes with their values. The flags value ORs 0, 8,
            // 1, 2, 0x10 and 0x20 into 0x3B (59). Both angle values are 90 times DEG_TO_RAD, about
            // 1.5708 radians.
            llParticleSystem(new LSL_Types.list
            (new object[] {0, (new LSL_Types.LSLInteger(0) | 8 | 1 | 2 | 0x10 | 0x20), 9, 8, 12, ((LSL_Types.LSLString)"4aa77dd8-6866-491f-90e3-5142efb188b0"), 19, (LSL_Types.LSLFloat)(0), 7, (LSL_Types.LSLFloat)(20), 13, (LSL_Types.LSLInteger)(1), 15, (LSL_Types.LSLInteger)(4), 16, (LSL_Types.LSLFloat)(10), 17, (LSL_Types.LSLFloat)(0.1), 18, (LSL_Types.LSLFloat)(0.5), 8, new LSL_Types.Vector3(new LSL_Types.LSLInteger(0), new LSL_Types.LSLInteger(0), new LSL_Types.LSLInteger(0)), 1, new LSL_Types.Vector3(new LSL_Types.LSLInteger(1), new LSL_Types.LSLInteger(1), new LSL_Types.LSLInteger(1)), 3, new LSL_Types.Vector3(new LSL_Types.LSLInteger(1), new LSL_Types.LSLInteger(1), new LSL_Types.LSLInteger(1)), 2, (LSL_Types.LSLFloat)(1), 4, (LSL_Types.LSLFloat)(1), 5, new LSL_Types.Vector3((LSL_Types.LSLFloat)(0.5), (LSL_Types.LSLFloat)(0.5), (LSL_Types.LSLFloat)(0.5)), 6, new LSL_Types.Vector3((LSL_Types.LSLFloat)(0.5), (LSL_Types.LSLFloat)(0.5), (LSL_Types.LSLFloat)(0.5)), 22, ((LSL_Types.LSLInteger)(90) * DEG_TO_RAD), 23, ((LSL_Types.LSLInteger)(90) * DEG_TO_RAD), 21, new LSL_Types.Vector3((LSL_Types.LSLFloat)(0), (LSL_Types.LSLFloat)(0), (LSL_Types.LSLFloat)(0))}));
        }
    }
}
