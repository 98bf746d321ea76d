/*
 * Speaks a fixed question and answer about who the ADA public notice is for whenever someone
 * starts touching the object.
 */
using OpenSim.Region.ScriptEngine.Shared;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;


namespace SecondLife {
public class Script : ScriptBaseClass {
public Script() { }
public void default_event_touch_start(LSLInteger total_number) {

// Channel 0 is public chat, so nearby avatars hear the text; the touch count in total_number is
// not used.
llSay(0, "Who is the target audience for the ADA notice?\n\nThe target audience for public notice includes applicants, beneficiaries, and other people interested in the state or local government’s programs, activities, or services. The audience is expansive, and includes everyone who interacts – or would potentially interact – with the state or local government.");
}
}
}
