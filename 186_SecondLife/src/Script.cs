/*
 * When an avatar starts touching the object, this OpenSim script says a fixed reminder about
 * training employees in effective communication.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;



namespace SecondLife
{
   public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass
   {
      public Script()
      {
            
      }

      public void default_event_touch_start(LSL_Types.LSLInteger total_number)
      {
         
         // Channel 0 is the public chat channel, so avatars nearby hear the text, and the embedded
         // newline splits it into two lines.
         base.llSay(0,new LSL_Types.LSLString("Train employees about effective communication and how to obtain and use auxiliary aids and services. \n All employees who interact with the public over the telephone or in person need to know their role in ensuring effective communication."));
      }
   } 
} 
