/*
 * A script for the OpenSim engine that, when touched, says one fixed sentence about cued speech
 * interpreters on public chat channel 0.
 */
using OpenSim.Region.ScriptEngine.Shared;

namespace SecondLife 
 { 
  public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
  {
   public Script() 
    {
    }
   /// <summary>
   /// Ignores total_number, so the same sentence is spoken once per touch-start event.
   /// </summary>
   public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number)   
  { llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("A cued speech interpreter functions in the same manner as an oral interpreter except that he or she also uses a hand code, or cue, to represent each speech sound."));} 
  }
 }
