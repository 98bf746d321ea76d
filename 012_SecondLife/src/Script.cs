/*
 * Hands out the object's inventory to whoever touches it. State entry records the owner's key.
 * Each touch walks the detected avatars, may refuse non-owners, and gives the toucher every item
 * of eight inventory types, skipping the running script by name.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using LSL_Float = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSL_Integer = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSL_Key = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_List = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
using LSL_Rotation = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using LSL_String = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_Vector = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;

namespace SecondLife {
    public class Script : ScriptBaseClass {

        public Script()
        {
        }

        public void default_event_state_entry()
        {
            // The touch handler compares each toucher against this key, so owner stays an empty
            // string until state entry runs.
            owner = llGetOwner();
        }

        public void default_event_touch_start(LSL_Integer total_number)
        {
            LSL_Integer loopNr = new LSL_Integer(0);
            for (loopNr = new LSL_Integer(0); loopNr < total_number; loopNr++) {
                LSL_String id = llDetectedKey(loopNr);
                // The refusal applies only when owneronly equals 1. Returning ends the whole
                // handler, so later touchers in the same event receive nothing.
                if (id != owner && owneronly == new LSL_Integer(1)) {
                    llInstantMessage(id, "Sorry, only the owner is allowed to get my contents.");
                    return;
                }
                LSL_List types = new LSL_List(new object[] { ScriptBaseClass.INVENTORY_BODYPART, ScriptBaseClass.INVENTORY_CLOTHING, ScriptBaseClass.INVENTORY_LANDMARK, ScriptBaseClass.INVENTORY_NOTECARD, ScriptBaseClass.INVENTORY_OBJECT, ScriptBaseClass.INVENTORY_SCRIPT, ScriptBaseClass.INVENTORY_SOUND, ScriptBaseClass.INVENTORY_TEXTURE });
                LSL_Integer max = llGetListLength(types);
                LSL_Integer type = new LSL_Integer(0);
                LSL_Integer num = new LSL_Integer(0);
                LSL_Integer i = new LSL_Integer(0);
                LSL_String itemName = llGetScriptName();
                LSL_String name = new LSL_String("");
                for (type = new LSL_Integer(0); type < max; type++) {
                    // Each list entry is an inventory-type constant. llGetInventoryNumber counts
                    // that type's items, and their names are read by index from 0 up to that
                    // count.
                    i = llList2Integer(types, type);
                    num = llGetInventoryNumber(i);
                    if (num > new LSL_Integer(0)) {
                        for (int inv = new LSL_Integer(0); inv < num; inv++) {
                            name = llGetInventoryName(i, inv);
                            // Keeps the script itself from being given away.
                            if (name != itemName) {
                                llGiveInventory(id, name);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Owner-only flag, compared against 1 in the touch handler.
        /// </summary>
        private LSL_Integer owneronly = new LSL_Integer(0);
        private LSL_String owner = new LSL_String("");
    }
}
