/*
 * Colours the object white on start and, on a touch while Switch is FALSE, says a fixed line on
 * channel 0, shows red for 45 seconds, then restores white; Switch marks that red period.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;





namespace SecondLife
{
    public partial class Script : ScriptBaseClass
    {
        public LSL_Types.LSLInteger Switch;
        public LSL_Types.LSLInteger side;
        public LSL_Types.Vector3 red;
        public LSL_Types.Vector3 white;
        public Script()
        {
            Switch = FALSE;
            // ALL_SIDES makes every colour change apply to all faces of the prim.
            side = ALL_SIDES;
            red= new LSL_Types.Vector3(237, 0, 0);
            white= new LSL_Types.Vector3(1, 1, 1);
        }

        public void default_event_state_entry()
        {
            llSleep(0.5);
            llSetColor(white, side);
        }

        public void default_event_touch_start(LSL_Types.LSLInteger total_number)
        {
            if (Switch == FALSE)
            {
                Switch = TRUE;
                llSay(0, "That is incorrect! These two services do not provide equal access");
                
                llSetColor(red, side);


                // Switch stays TRUE through this sleep and is cleared only after white is
                // restored.
                llSleep(45);
                llSetColor(white, side);

                Switch = FALSE;
            }
            else
            {
                Switch = FALSE;
                llSetColor(white, side);
            }


        }


    }

}
