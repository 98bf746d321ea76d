/*
 * Runs a guided ride as an LSL state machine. On start it reads the "Route" notecard one line at a
 * time through dataserver replies, and keeps each line whose x field is positive as one entry in
 * parallel lists of position, description, sound, command and link. After loading it waits in
 * Paused for a "sit" link message. It then loops moving → speaking once per stop, steering toward
 * TargetLocation with physics, and falls back to non-physical stepping in setposition after a
 * timeout. The field count is the shared stop index into the lists. After the last stop, or when
 * the rider stands up, end unseats the rider and deletes the object a minute later.
 */
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;

namespace SecondLife {
    /// <summary>
    /// States used are default (loading), Paused, moving, setposition, speaking and end; all of
    /// them share the fields below.
    /// </summary>
    public class Script : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass {
        /// <summary>
        /// Nonzero turns on owner-only debug chat and the timer hover text; every debug line tests
        /// this before speaking.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger _debug = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
        /// <summary>
        /// Chat channel for the "rezswan" shout sent when a ride starts.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger REZ = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(3454);
        /// <summary>
        /// Sit-target offset in the prim's local frame, paired with ROT when the default state sets
        /// the sit target.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 TARGET = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)(-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1d)), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.02));
        /// <summary>
        /// Sit rotation in degrees; it is converted to radians before llSitTarget, so the Y value
        /// becomes -PI/2.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 ROT = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)(-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(90)), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.list Line = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[0]);
        /// <summary>
        /// One vector per accepted route line; its length is the number of stops, and it drives
        /// both the load progress and the end-of-tour test.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.list lCoordinate = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[0]);
        /// <summary>
        /// lDescriptions, lSounds, lCommands and lLinks run parallel to lCoordinate: entry k of
        /// each comes from the same notecard line, so they must always be appended together.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.list lDescriptions = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[0]);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.list lSounds = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[0]);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.list lCommands = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[0]);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.list lLinks = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[0]);
        /// <summary>
        /// Line count of the notecard as reported by the dataserver; it counts every line,
        /// including lines the x &gt; 0 test rejects.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger iIndexLines = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString NOTECARD = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Route");
        /// <summary>
        /// Request keys for the two kinds of dataserver query; a reply's key is compared against
        /// them to tell the line-count answer from a line's text.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString kNoteCardLines = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString kGetIndexLines = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
        /// <summary>
        /// Index of the next notecard line to request; it advances once per line reply.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger i = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
        /// <summary>
        /// Current stop index into the parallel lists; it starts at 0 and only speaking advances
        /// it.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger count = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
        /// <summary>
        /// Timer ticks spent in moving for the current stop; it is zeroed on leaving moving.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger timeout = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
        /// <summary>
        /// Damping time in seconds passed to llMoveToTarget.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat DAMPING = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.2);
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 TargetLocation = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0d), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0d), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0d));
        /// <summary>
        /// Timer period in seconds for moving and setposition; 30 / INTERVAL = 600 ticks is the
        /// moving timeout.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat INTERVAL = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.05);
        /// <summary>
        /// Description and sound for the current stop, filled only on entry to moving.
        /// </summary>
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString SpeakThis = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString PlayThis = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
        public Script()
        {
        }

        /*********************************myfunctions*** ********/
        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString strip(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString str) {
            OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString newString = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("");
            // This loop variable is a local that hides the field count, so the stop index is not
            // touched.
            for (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger count = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0); count < base.llStringLength(str); count++) {
                newString = newString + base.llGetSubString(str, count, count);
                // Trims both ends (3 is STRING_TRIM) after each character is appended, so a space
                // just added is dropped at once: " 1 2 " builds "1", "1", "12", giving "12".
                newString = base.llStringTrim(newString, 3);
            }

            return newString;     // Return string with all spaces removed.
        }

        private OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString Getline(OpenSim.Region.ScriptEngine.Shared.LSL_Types.list Input, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger line) {
            // Returns field line of Input with spaces removed; an index past the end gives "", as
            // llList2String does for out-of-range indexes.
            return this.strip(base.llList2String(Input, line));
        }

/// <summary>
/// Rezzing restarts from default, so the route is loaded again.
/// </summary>
public void default_event_on_rez(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger param) {
base.llResetScript();
}

public void default_event_changed(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger change) {
if ((change & CHANGED_INVENTORY))
{
}
}

/// <summary>
/// Sets alpha, camera and sit target, then issues two independent dataserver requests, which
/// dataserver tells apart by their keys.
/// </summary>
public void default_event_state_entry() {
base.llSetAlpha(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1d), ALL_SIDES);
base.llSetCameraEyeOffset(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)(-new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(5))));
base.llSetCameraAtOffset(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)));
OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion _sittingRot;
// Multiplies by degrees-to-radians before building the quaternion.
_sittingRot = base.llEuler2Rot((ROT * 0.01745329238474369));
base.llSitTarget(TARGET, _sittingRot);
// Physics stays off while loading so the object does not drift before the tour starts.
base.llSetPrimitiveParams(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(PRIM_PHYSICS, SecondLife.Script.FALSE));
// Full buoyancy cancels gravity once moving turns physics on, so the object keeps its height while
// flying.
base.llSetBuoyancy(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1));
kNoteCardLines = base.llGetNumberOfNotecardLines(NOTECARD);
kGetIndexLines = base.llGetNotecardLine(NOTECARD, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
base.llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Tour guide initialising. Please wait."));
}

/// <summary>
/// Each line reply issues the request for the next line, so lines are read strictly one after
/// another. A line is split on "|": this code ignores field 0, reads x, y and z from fields 1 to 3,
/// takes the description from field 4 with its spaces kept, and takes sound, command and link from
/// fields 5 to 7 after strip.
/// </summary>
public void default_event_dataserver(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString queryid, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString data) {
OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3 coordD = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0d), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0d), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0d));
OpenSim.Region.ScriptEngine.Shared.LSL_Types.list linet;
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat xS;
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat yS;
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat zS;
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString desS;
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString soundS;
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString commandS;
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString linkS;
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger c;
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger prc;
if (queryid == kNoteCardLines) {
iIndexLines = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger)data;
}
if (queryid == kGetIndexLines) {
// "\n\n\n" is the text the LSL dataserver returns for a line past the end, so the else branch ends
// loading.
if (data != "\n\n\n") {
queryid = base.llGetNotecardLine(NOTECARD, i);
linet = base.llParseString2List((string)data, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("|")), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(new object[0]));
xS = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)Getline(linet, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1));
// Only lines whose x is positive become stops; any other line is skipped but still advances i.
if (xS > (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) {
yS = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)Getline(linet, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(2));
zS = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)Getline(linet, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(3));
desS = base.llList2String(linet, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(4));
soundS = Getline(linet, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(5));
commandS = Getline(linet, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(6));
linkS = Getline(linet, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(7));
coordD.x = xS;
coordD.y = yS;
coordD.z = zS;
lCoordinate = lCoordinate + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(coordD);
lDescriptions = lDescriptions + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(desS);
lSounds = lSounds + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(soundS);
lCommands = lCommands + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(commandS);
lLinks = lLinks + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(linkS);
c = base.llGetListLength(lCoordinate);
// Progress as a share of all notecard lines: 3 stops out of 12 lines gives 3/12*100 = 25. If any
// line was skipped, prc stays below 100 and loading ends at end of file instead.
prc = base.llRound((double)((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)c / (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)iIndexLines * new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(100)));
base.llSetText((string)((new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Initialising... \n") + (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)prc) + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("%")), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1d));
// Reaching 100% moves to Paused without waiting for the end-of-file reply.
if (prc == new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(100)) {
base.state("Paused");
}
}
// i is advanced for every line that is not end of file, whether or not the line was accepted.
i++;
}
else {
base.state("Paused");
}
// Requests line i under the key tested at the top, which continues the read loop.
kGetIndexLines = base.llGetNotecardLine(NOTECARD, i);
}
}

/// <summary>
/// A touch moves on to Paused only when the number of stops has reached the notecard line count;
/// otherwise it asks the toucher to wait. If any line was skipped, a touch never moves on and only
/// end of file does.
/// </summary>
public void default_event_touch_start(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger total_number) {
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger n;
n = base.llGetListLength(lCoordinate);
if (_debug != new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) base.llOwnerSay((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("List is ") + (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)n + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(" destinations long")));
if (n >= iIndexLines) {
base.state("Paused");
}
if (n < iIndexLines) {
base.llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Hang on a sec, still initialising..."));
}
}

/// <summary>
/// Runs on every exit from default: it clears the progress text and loads stop 0 as the first
/// target. The vector was stored in the list, so it is read back as a string and cast to a vector.
/// </summary>
public void default_event_state_exit() {
base.llSetText(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1d));
TargetLocation = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3)base.llList2String(lCoordinate, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
if (_debug != new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) base.llOwnerSay((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Looking at Target Location = ") + (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)TargetLocation));
}
public void Paused_event_state_entry() {
base.llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Ready"));
}

/// <summary>
/// Reacts only to a "sit" link message from the link set. llSleep blocks the script for the 10
/// seconds before the shout and the state change.
/// </summary>
public void Paused_event_link_message(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger sender, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger num, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString msg, OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString id) {
if (msg == new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("sit")) {
base.llWhisper(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Please stay seated. Waiting 10 seconds for a passenger"));
base.llSleep(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(10d));
// Shouted on channel REZ for any listener there before the ride starts.
base.llShout((int)REZ, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("rezswan"));
base.state("moving");
}
}

public void Paused_event_changed(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger change) {
// Editing the route card resets the script so the stops are loaded again.
if ((change & CHANGED_INVENTORY)) {
base.llResetScript();
}
}
/// <summary>
/// Turns physics on, faces the target, and announces the description and sound for stop count as
/// the trip toward it begins; fields of length 0 or 1 are not said or played.
/// </summary>
public void moving_event_state_entry() {
base.llSetPrimitiveParams(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(PRIM_PHYSICS, SecondLife.Script.TRUE));
if (_debug != new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) base.llOwnerSay((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("State Moving entered, is pointing to target ") + (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)TargetLocation));
// Strength 2 and damping 1 for the turn toward the target.
base.llLookAt(TargetLocation, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(2), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1));
SpeakThis = base.llList2String(lDescriptions, count);
if (_debug != new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) base.llOwnerSay((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Speaking:") + SpeakThis));
if ((base.llStringLength(SpeakThis) > new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))) base.llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), SpeakThis);
PlayThis = base.llList2String(lSounds, count);
if (_debug != new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) base.llOwnerSay((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Playing:") + PlayThis));
if ((base.llStringLength(PlayThis) > new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1))) base.llPlaySound(PlayThis, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1d));
base.llSetTimerEvent((double)INTERVAL);
}
/// <summary>
/// A link change with someone still on the sit target re-enters moving; with nobody seated the tour
/// goes to end.
/// </summary>
public void moving_event_changed(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger change) {
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString av;
// CHANGED_LINK is raised when an avatar sits down or stands up.
if (change & CHANGED_LINK) {
av = base.llAvatarOnSitTarget();
if (av) {
base.state("moving");
}
else {
base.state("end");
}
}
}
public void moving_event_on_rez(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger param) {
base.llResetScript();
}

/// <summary>
/// Runs every INTERVAL seconds while moving.
/// </summary>
public void moving_event_timer() {
timeout++;
// Every 20 ticks, about once a second at 0.05 s, sends "FLAP" to every prim in the link set.
if (timeout % new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(20) == new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) base.llMessageLinked(LINK_SET, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("FLAP"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""));
if (_debug != new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) base.llSetText((string)((new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Timeout... \n") + (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)timeout)), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3((double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1d));
if (base.llVecMag(base.llGetPos() - TargetLocation) > (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.49999)) {
// After more than 600 ticks (about 30 seconds) without arriving, it switches to setposition; the
// move call below still runs on this tick.
if (timeout > (double)((OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(30) / INTERVAL)) {
if (_debug != new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) base.llOwnerSay((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Timeout!")));
base.state("setposition");
};
// Aims at a point 1 m from the current position along the direction to the target. At (10,10,20)
// with target (20,10,20) the goal is (11,10,20). Re-issued each tick, so the goal stays 1 m ahead
// until the object is close.
base.llMoveToTarget((base.llVecNorm(TargetLocation - base.llGetPos()) * (float)(int)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(1)) + base.llGetPos(), (double)DAMPING);
};
// Measures the distance again after the move call; once within range the stop is reached and
// speaking picks the next one.
if (base.llVecMag(base.llGetPos() - TargetLocation) < (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.49999)) {
if (_debug != new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) base.llOwnerSay((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("At location: ") + (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)base.llGetPos()));
base.state("speaking");
};
}
/// <summary>
/// Stops the timer and zeroes timeout so the next stop gets its full 30 seconds; i is also zeroed.
/// </summary>
public void moving_event_state_exit() {
base.llSetTimerEvent(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
timeout = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
i = new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0);
}
/// <summary>
/// Physics off lets llSetPos place the object directly; the timer runs at the same period as
/// moving.
/// </summary>
public void setposition_event_state_entry() {
base.llSetPrimitiveParams(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(PRIM_PHYSICS, SecondLife.Script.FALSE));
base.llSetTimerEvent((double)INTERVAL);
}

/// <summary>
/// A rider standing up ends the tour; a rider still seated is only asked to stay.
/// </summary>
public void setposition_event_changed(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger change) {
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString av;
if (change & CHANGED_LINK) {
av = base.llAvatarOnSitTarget();
if (av) {
base.llWhisper(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Please stay seated"));
}
else {
base.state("end");
}
}
if (change & CHANGED_INVENTORY) {
}
}
/// <summary>
/// Each tick steps 0.5 m straight toward the target: from 1.2 m away it goes to 0.7 and then 0.2,
/// and the second check on that same tick sends it to speaking. This state has no timeout.
/// </summary>
public void setposition_event_timer() {
if (base.llVecMag(base.llGetPos() - TargetLocation) > (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.49999)) {
if (_debug != new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) base.llOwnerSay((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("setposition llLookAt: ") + (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)TargetLocation));
base.llSetPos((base.llVecNorm(TargetLocation - base.llGetPos()) * (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.5)) + base.llGetPos());
base.llLookAt(TargetLocation, (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(10), (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(10));
}
if (base.llVecMag(base.llGetPos() - TargetLocation) < (double)new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(0.49999)) {
if (_debug != new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) base.llOwnerSay((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("At location: ") + (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)base.llGetPos()));
base.state("speaking");
}
}
public void setposition_event_state_exit() {
base.llSetTimerEvent(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
}
/// <summary>
/// Advances to the next stop and either ends the tour or hands straight back to moving, where that
/// stop's description is said.
/// </summary>
public void speaking_event_state_entry() {
count++;
// The tour ends once count passes the number of stops minus one. With 5 stops they are 0 to 4, and
// count 5 goes to end.
if (count > base.llGetListLength(lCoordinate) - 1) base.state("end");
if (count <= base.llGetListLength(lCoordinate) - 1) {
// Reads the vector back from its string form, as the default state's exit does.
TargetLocation = (OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3)base.llList2String(lCoordinate, count);
if (_debug != new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0)) base.llOwnerSay((string)(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("New Target: ") + (OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString)TargetLocation));
base.state("moving");
}
}

public void speaking_event_state_exit() {
base.llSetTimerEvent(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
}
/// <summary>
/// Sends the link message, makes the object opaque, turns physics off, thanks and unseats any
/// rider, then starts the 60-second countdown.
/// </summary>
public void end_event_state_entry() {
// Link message 0 to every prim in the set, sent before the rider is unseated.
base.llMessageLinked(LINK_SET, new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("SIT"), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(""));
base.llSetAlpha(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat(1d), ALL_SIDES);
base.llSetTimerEvent(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0));
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString av;
base.llSetPrimitiveParams(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.list(PRIM_PHYSICS, SecondLife.Script.FALSE));
av = base.llAvatarOnSitTarget();
if (av) {
base.llWhisper(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), (base.llKey2Name(av) + new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString(" thank you for taking the tour")));
// Stops this named sit animation before unseating the avatar.
base.llStopAnimation(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("sit knees up2"));
base.llUnSit(av);
}
base.llSay(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Tour stopped.  It will disappear in one minute"));
// After 60 seconds end_event_timer deletes the object.
base.llSetTimerEvent(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(60));
}
/// <summary>
/// Someone sitting during the countdown sends the object back to moving with count and
/// TargetLocation unchanged. Moving's entry sets the timer to INTERVAL, which replaces the
/// 60-second timer that would call llDie.
/// </summary>
public void end_event_changed(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger change) {
OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString av;
if (change & CHANGED_LINK) {
av = base.llAvatarOnSitTarget();
if (av) {
base.llWhisper(new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger(0), new OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString("Please stay seated"));
base.state("moving");
}
}
if (change & CHANGED_INVENTORY) {
}
}
public void end_event_on_rez(OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger param) {
base.llResetScript();
}
public void end_event_timer() {
// Deletes the object and everything in it, which ends the script.
base.llDie();
}
}
}
