/*
 * Script whose touch handler, in the default state, speaks a fixed welcome message about
 * pedestrian accessibility regulations in public chat each time someone starts touching the
 * object.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Api.Runtime;
using System;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using key = System.String;

namespace SecondLife {
   public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
      public Script()
      {
      }

      /// <summary>
      /// Called once per touch_start event; total_number (avatars detected) is ignored, so
      /// simultaneous touches still yield one message.
      /// </summary>
      public void default_event_touch_start(LSLInteger total_number)
      {
         // Channel 0 is public chat, so nearby avatars see the text, and the embedded newlines
         // split it into paragraphs.
         llSay(((int)(new LSLInteger(0))),((string)(new LSLString("Great to see you begin mastering pedestrian accessibility! \n You may find this journey to be one of your greatest challenges. Yet the rewards are great - ensuring mobility and accessibility for the 36 million people in the US and 650 million worldwide who have a disability. \n Make your way down the Path of Regulation to discover the history of regulations covering pedestrian accessibility, otherwise known as Public Right Of Way Accessibility."))));
      }
   }
}
