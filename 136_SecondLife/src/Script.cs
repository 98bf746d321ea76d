namespace SecondLife {
    using OpenSim.Region.ScriptEngine.Shared;
    using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
    using System;
    using System.Runtime.Remoting.Lifetime;
    
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        
        public Script() {
        }
        
        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) {
            base.llGiveInventory(base.llDetectedKey(0), base.llGetInventoryName(INVENTORY_NOTECARD, 0));
        }
    }
}
