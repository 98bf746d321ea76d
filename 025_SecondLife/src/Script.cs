/*
 * Runs a touch toggle for an OpenSim LSL script. Each touch flips an integer flag between FALSE
 * and TRUE, says "Yes" or "No" on chat channel 0, and paints the prim green or red to match. The
 * constructor fixes the flag's start value, the face selector and both colour vectors.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife
{
    public partial class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
    {
        /// <summary>
        /// Holds the toggle state across touches and starts FALSE, so the first touch takes the
        /// green branch.
        /// </summary>
        public OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger Switch;
        public OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger side;
        public OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 green;
        public OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 red;
        public Script()
        {
            this.Switch = FALSE;
            // Both colour calls paint every face of the prim.
            this.side = ALL_SIDES;
            this.green = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(223), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
            this.red = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(237), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
        }

        public void default_event_state_entry()
        {
            // Entering the default state only pauses half a second and sets no colour, so the prim
            // keeps its current colour until the first touch.
            this.llSleep((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.5));
        }

        public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)
        {
            // Example: the first touch sees FALSE, sets TRUE, says Yes and paints green; the
            // second touch takes the else branch back to red.
            if ((bool)(this.Switch == FALSE))
            {
                this.Switch = TRUE;
                // Channel 0 is public chat.
                this.llSay((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Yes"));
                this.llSetColor(this.green, (int)this.side);
            }
            else
            {
                this.Switch = FALSE;
                this.llSay((int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (string)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("No"));
                this.llSetColor(this.red, (int)this.side);
            }
        }
    }
}
