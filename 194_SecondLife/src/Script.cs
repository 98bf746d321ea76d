/*
 * Cycles the prim's inventory textures on touch, applying one to every face and labelling it with
 * its position and name. State entry shows the object name in green, counts the textures into
 * number and starts at index zero. Rezzing or any inventory change resets the script, so entry
 * runs again and the count stays current.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using LSL_Float = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSL_Integer = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSL_String = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_Key = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using LSL_List = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;
using LSL_Rotation = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using LSL_Vector = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;

namespace SecondLife 
{
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass 
    {
        #pragma warning disable 0414
        /// <summary>
        /// A nonzero value lets anyone advance the texture; zero limits touches to the owner,
        /// matched against the first detected toucher.
        /// </summary>
        public LSL_Integer access = (LSL_Integer)1;
        public LSL_Integer choice = (LSL_Integer)0;
        public LSL_Integer number = (LSL_Integer)0;


        #pragma warning restore 0414
        public void default_event_state_entry()
        {
            llSetText((LSL_String)llGetObjectName(),new LSL_Vector( (new LSL_Integer(0)),(new LSL_Integer(1)),(new LSL_Integer(0))),(LSL_Float)(new LSL_Integer(1)));
            number = (LSL_Integer)llGetInventoryNumber(INVENTORY_TEXTURE);
            choice = (LSL_Integer)0;
        }

        public void default_event_on_rez(LSL_Integer param)
        { 
            llResetScript();
        }

        public void default_event_touch_start(LSL_Integer total_number)
        {
            
             
            LSL_String item;
            if (((access) || (llDetectedKey((new LSL_Integer(0))) == ((LSL_String)llGetOwner()))))
            {
                // Wraps past the last texture: with three textures, choice becomes 3 after the
                // third touch, and the next touch shows index 0 again.
                if(choice >= number)     
                {
                    choice=(LSL_Integer)0;
                }
                item = (LSL_String)llGetInventoryName(INVENTORY_TEXTURE,(int)choice);
                // An empty name, as when no textures exist, leaves the texture and text unchanged.
                if (item != new LSL_String( ""))
                {
                    llSetTexture((LSL_String)item,ALL_SIDES);
                    // Shows a one-based position, so choice 0 of 3 reads "1/3".
                    llSetText((LSL_String)(llGetObjectName() + (new LSL_String("\n")) + (LSL_String)(choice +  (new LSL_Integer(1))) +  
                            (new LSL_String("/")) + (LSL_String)number+ (new LSL_String(" name: ")) + (LSL_String)item),new LSL_Vector( (new LSL_Integer(0)),(new LSL_Integer(1)),(new LSL_Integer(0))),(LSL_Float)(new LSL_Integer(1)));
                    choice++;
                } 
            }
        }

        public void default_event_changed(LSL_Integer change)
        {
            if ((change & CHANGED_INVENTORY)) 
            {
                llResetScript();
            }
        }
    }
}
