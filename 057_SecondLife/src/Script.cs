/*
 * When the object is touched, it announces a fixed recruit welcome in public chat, sending the
 * visitor along the arrows to each station and then to the next ADA Bot.
 */
namespace SecondLife {
  public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
    public Script() {
    }
    public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) {
      
      // Channel 0 is public chat, so nearby avatars hear it; the embedded \n sequences break the
      // message into lines.
      llSay(
      0,
      "Hello there! Looks like you're the new recruit - well, let's not waste any time. \n We've got an important mission for you to accomplish - ADA Compliance in Local Government. \n  It won't be easy - I'll tell you that right now. But without you, I'm not sure we'll make the impact we need. Your first assignment is to check out our welcome area - just follow the arrows to each station. Then check in with the next ADA Bot for further instructions. \n And remember - people are counting on you!"
      );
    }
  }
}
