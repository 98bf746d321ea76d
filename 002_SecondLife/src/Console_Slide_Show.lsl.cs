/*
 * Shows the object's inventory textures one at a time, moving to the next on each touch. State
 * entry records the texture names once. Each touch applies the texture at the shared `slidecount`
 * index to every face, then advances that index. When the index reaches the recorded count, it
 * announces the restart and wraps to zero.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;


namespace SecondLife
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        /// <summary>
        /// Index of the next texture to show, kept between touches.
        /// </summary>
        private LSL_Types.LSLInteger slidecount = new LSL_Types.LSLInteger(0);
        private LSL_Types.list inventory = new LSL_Types.list(new object[]{});
        

        // ----- STATE DEFAULT

        // events
        public void default_event_state_entry()
        {
            LSL_Types.LSLString idname = new LSL_Types.LSLString("");
            LSL_Types.LSLInteger counter = new LSL_Types.LSLInteger(0);
            // The list is filled once here, and touches use only its length,
            // so textures added later are not counted until the script restarts.
            LSL_Types.LSLInteger total = base.llGetInventoryNumber(INVENTORY_TEXTURE);
            for (counter = new LSL_Types.LSLInteger(0); (bool)(counter < total); counter++)
            {
                idname = base.llGetInventoryName(INVENTORY_TEXTURE, (int)counter);
                inventory += idname;
            }
        }
        public void default_event_touch_start(LSL_Types.LSLInteger num_detected)
        {
            // With 3 textures, touches show indices 0, 1 and 2. The fourth touch finds 3,
            // announces the restart, resets and shows 0.
            if ((bool)(slidecount == base.llGetListLength(inventory)))
            {
                // Channel 0 is public chat, heard by nearby avatars.
                base.llSay((int)new LSL_Types.LSLInteger(0), (string)new LSL_Types.LSLString("You are now back at the beginning of the slide show."));
                slidecount = new LSL_Types.LSLInteger(0);
            }
            // The name is read live from inventory by index, not from the stored list.
            base.llSetTexture((string)base.llGetInventoryName(INVENTORY_TEXTURE, (int)slidecount), ALL_SIDES);
            slidecount += (int)new LSL_Types.LSLInteger(1);
        }
    }
}
