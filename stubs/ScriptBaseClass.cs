// Stand-in for the region script engine's script base class (OpenSim's region script engine is a
// game server that no registry serves): the ll* functions and constants that the parts call, and
// state(). Written from what the parts call, not from the engine's own source. Each function does
// its work on the simulated prim and region and shows what a person in-world would see.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using OpenMetaverse;
using OpenSim.Region.Framework.Scenes;
using OpenSim.Region.ScriptEngine.Shared.Instance;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using Vector3 = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
using Quaternion = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using list = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;

namespace OpenSim.Region.ScriptEngine.Shared.ScriptBase
{
    public partial class ScriptBaseClass
    {
        public const int TRUE = 1, FALSE = 0;
        public const int ALL_SIDES = -1, LINK_SET = -1, LINK_ALL_OTHERS = -2, LINK_ALL_CHILDREN = -3, LINK_THIS = -4, LINK_ROOT = 1;
        public const double PI = Math.PI, TWO_PI = 2 * Math.PI, PI_BY_TWO = Math.PI / 2;
        public const double DEG_TO_RAD = Math.PI / 180, RAD_TO_DEG = 180 / Math.PI;
        public const string NULL_KEY = LSL_Types.NULL_KEY, EOF = "\n\n\n";
        public static readonly Vector3 ZERO_VECTOR = new Vector3(0, 0, 0);
        public static readonly Quaternion ZERO_ROTATION = new Quaternion(0, 0, 0, 1);
        public const int CHANGED_INVENTORY = 1, CHANGED_COLOR = 2, CHANGED_SHAPE = 4, CHANGED_SCALE = 8,
            CHANGED_TEXTURE = 16, CHANGED_LINK = 32, CHANGED_ALLOWED_DROP = 64, CHANGED_OWNER = 128,
            CHANGED_REGION = 256, CHANGED_TELEPORT = 512, CHANGED_REGION_START = 1024, CHANGED_ANIMATION = 16384;
        public const int PERMISSION_DEBIT = 2, PERMISSION_TAKE_CONTROLS = 4, PERMISSION_TRIGGER_ANIMATION = 16,
            PERMISSION_ATTACH = 32, PERMISSION_CHANGE_LINKS = 128, PERMISSION_TRACK_CAMERA = 1024, PERMISSION_CONTROL_CAMERA = 2048;
        public const int INVENTORY_ALL = -1, INVENTORY_NONE = -1, INVENTORY_TEXTURE = 0, INVENTORY_SOUND = 1,
            INVENTORY_LANDMARK = 3, INVENTORY_CLOTHING = 5, INVENTORY_OBJECT = 6, INVENTORY_NOTECARD = 7,
            INVENTORY_SCRIPT = 10, INVENTORY_BODYPART = 13, INVENTORY_ANIMATION = 20, INVENTORY_GESTURE = 21;
        public const int PRIM_MATERIAL = 2, PRIM_PHYSICS = 3, PRIM_TEMP_ON_REZ = 4, PRIM_PHANTOM = 5, PRIM_POSITION = 6,
            PRIM_SIZE = 7, PRIM_ROTATION = 8, PRIM_TYPE = 9, PRIM_TEXTURE = 17, PRIM_COLOR = 18, PRIM_BUMP_SHINY = 19,
            PRIM_FULLBRIGHT = 20, PRIM_FLEXIBLE = 21, PRIM_TEXGEN = 22, PRIM_POINT_LIGHT = 23, PRIM_GLOW = 25, PRIM_TEXT = 26;
        public const int ANIM_ON = 1, LOOP = 2, REVERSE = 4, PING_PONG = 8, SMOOTH = 16, ROTATE = 32, SCALE = 64;
        public const int STRING_TRIM_HEAD = 1, STRING_TRIM_TAIL = 2, STRING_TRIM = 3;
        public const int PUBLIC_CHANNEL = 0, DEBUG_CHANNEL = 0x7FFFFFFF;

        ScriptInstance m_instance;

        public ScriptBaseClass()
        {
            m_instance = ScriptInstance.Creating;
        }

        Scene World { get { return m_instance.World; } }
        SceneObjectPart Part { get { return m_instance.Part; } }
        string Me { get { return Part.Name; } }

        void Show(string line) { World.Show(line); }

        static string F(double d) { return new LSLFloat(d).ToString(); }

        /// <summary>The name of an avatar or of this object, else the key itself.</summary>
        string NameOf(string key)
        {
            string name = llKey2Name(key);
            return name != "" ? name : key;
        }

        static string Face(int face) { return face == ALL_SIDES ? "all faces" : "face " + face; }

        static Vector3 Clamp(Vector3 c)
        {
            return new Vector3(Clamp(c.x), Clamp(c.y), Clamp(c.z));
        }

        static double Clamp(double d) { return Math.Max(0.0, Math.Min(1.0, d)); }

        /// <summary>Ends the running handler; the engine then runs state_exit and the new state's
        /// state_entry.</summary>
        public void state(string name)
        {
            throw new ScriptControl { NewState = name };
        }

        // ---- Chat ----

        void Chat(int channel, string verb, string text)
        {
            Show((channel == 0 ? "" : "[channel " + channel + "] ") + Me + verb + " " + text);
        }

        public void llSay(int channel, string text)
        {
            Chat(channel, ":", text);
        }

        public void llWhisper(int channel, string text)
        {
            Chat(channel, " whispers:", text);
        }

        public void llShout(int channel, string text)
        {
            Chat(channel, " shouts:", text);
        }

        public void llOwnerSay(string text)
        {
            Show("[to " + World.Owner.Name + "] " + Me + ": " + text);
        }

        public void llInstantMessage(string user, string text)
        {
            Show("[IM to " + NameOf(user) + "] " + Me + ": " + text);
        }

        public void llDialog(string avatar, string message, list buttons, int channel)
        {
            Show("[dialog to " + NameOf(avatar) + " on channel " + channel + "] " + message + " ["
                + string.Join("|", buttons.Data.Select(list.ToText)) + "]");
        }

        public void llLoadURL(string avatar, string message, string url)
        {
            Show("[URL offer to " + NameOf(avatar) + "] " + message + " " + url);
        }

        public void llGiveInventory(string destination, string item)
        {
            if (!Part.Inventory.ContainsKey(item)) { Show("Script error: inventory item '" + item + "' not found"); return; }
            // Only the item's presence in this prim's inventory is checked, and nothing reaches
            // the destination, unlike the engine, which gives the item a copy.
            Show(Me + " gives '" + item + "' to " + NameOf(destination));
        }

        public void llRezObject(string item, Vector3 pos, Vector3 vel, Quaternion rot, int param)
        {
            if (!Part.Items(INVENTORY_OBJECT).Any(i => i.Name == item)) { Show("Script error: couldn't find object '" + item + "'"); return; }
            // Only shown: no object is created and no object_rez or on_rez event follows, unlike
            // the engine, which rezzes the inventory object into the region.
            Show(Me + " rezzes '" + item + "' at " + pos + " with velocity " + vel + ", rotation " + rot + ", param " + param);
        }

        public void llPlaySound(string sound, double volume)
        {
            Show(Me + " plays sound '" + sound + "' at volume " + F(Clamp(volume)));
        }

        // ---- Listening ----

        public LSLInteger llListen(int channel, string name, string id, string msg)
        {
            return m_instance.AddListen(channel, name, id, msg);
        }

        public void llListenControl(int handle, int active)
        {
            foreach (Listen l in m_instance.Listens.Where(l => l.Handle == handle)) l.Active = active != 0;
        }

        public void llListenRemove(int handle)
        {
            m_instance.Listens.RemoveAll(l => l.Handle == handle);
        }

        // ---- The prim ----

        public void llSetText(string text, Vector3 color, double alpha)
        {
            Part.Text = text;
            Part.TextColor = Clamp(color);
            Part.TextAlpha = Clamp(alpha);
            Show("hover text \"" + text + "\" colour " + Part.TextColor + " alpha " + F(Part.TextAlpha));
        }

        public void llSetColor(Vector3 color, int face)
        {
            foreach (int f in Part.FacesOf(face)) Part.Colors[f] = Clamp(color);
            Show("colour " + Clamp(color) + " on " + Face(face));
        }

        public void llSetAlpha(double alpha, int face)
        {
            foreach (int f in Part.FacesOf(face)) Part.Alphas[f] = Clamp(alpha);
            Show("alpha " + F(Clamp(alpha)) + " on " + Face(face));
        }

        public void llSetLinkAlpha(int link, double alpha, int face)
        {
            // The link argument is ignored in this stub, so only this prim's alpha changes; the
            // engine applies the alpha to the prims the link number selects, such as LINK_SET or
            // LINK_ALL_OTHERS.
            llSetAlpha(alpha, face);
        }

        public void llSetTexture(string texture, int face)
        {
            foreach (int f in Part.FacesOf(face)) Part.Textures[f] = texture;
            Show("texture '" + texture + "' on " + Face(face));
        }

        public void llSetTextureAnim(int mode, int face, int sizex, int sizey, double start, double length, double rate)
        {
            Show("texture animation mode " + mode + " on " + Face(face) + ", frames " + sizex + "x" + sizey
                + ", start " + F(start) + ", length " + F(length) + ", rate " + F(rate));
        }

        public void llParticleSystem(list rules)
        {
            Show(rules.Length == 0 ? "particles off" : "particles " + string.Join(", ", rules.Data.Select(list.ToText)));
        }

        public void llSetPrimitiveParams(list rules)
        {
            int i = 0;
            Func<object> next = () => rules.At(i++);
            Func<int> nextInt = () => llList2Integer(rules, i++);
            Func<double> nextFloat = () => llList2Float(rules, i++);
            while (i < rules.Length)
            {
                int code = nextInt();
                if (code == PRIM_TEXTURE)
                {
                    int face = nextInt(); string tex = list.ToText(next());
                    object repeats = next(), offsets = next(), rot = next();
                    foreach (int f in Part.FacesOf(face)) Part.Textures[f] = tex;
                    Show("texture '" + tex + "' on " + Face(face) + ", repeats " + list.ToText(repeats)
                        + ", offsets " + list.ToText(offsets) + ", rotation " + list.ToText(rot));
                }
                else if (code == PRIM_COLOR)
                {
                    int face = nextInt(); object c = next();
                    llSetColor((Vector3)c, face);
                    llSetAlpha(nextFloat(), face);
                }
                else if (code == PRIM_SIZE)
                {
                    Part.Size = (Vector3)next();
                    Show("size " + Part.Size);
                }
                else if (code == PRIM_POSITION) llSetPos((Vector3)next());
                else if (code == PRIM_ROTATION) llSetRot((Quaternion)next());
                else if (code == PRIM_PHYSICS)
                {
                    Part.Physics = nextInt() != 0;
                    Show("physics " + (Part.Physics ? "on" : "off"));
                }
                else if (code == PRIM_TEXT) llSetText(list.ToText(next()), (Vector3)next(), nextFloat());
                else
                {
                    int n = RuleArgs(code, rules, i);
                    var args = new List<string>();
                    for (int k = 0; k < n; k++) args.Add(list.ToText(next()));
                    Show("prim rule " + code + ": " + string.Join(", ", args));
                }
            }
        }

        /// <summary>How many values follow a rule code that the prim only shows.</summary>
        int RuleArgs(int code, list rules, int i)
        {
            switch (code)
            {
                case PRIM_TYPE:
                    int type = llList2Integer(rules, i);
                    return 1 + (type <= 2 ? 6 : type == 3 ? 5 : type == 7 ? 2 : 11);
                case PRIM_BUMP_SHINY: return 3;
                case PRIM_FULLBRIGHT: case PRIM_TEXGEN: case PRIM_GLOW: return 2;
                case PRIM_FLEXIBLE: return 7;
                case PRIM_POINT_LIGHT: return 5;
                default: return 1;
            }
        }

        public Vector3 llGetPos() { return Part.Position; }

        public void llSetPos(Vector3 pos)
        {
            Part.Position = pos;
            Show(Me + " moves to " + pos);
        }

        public Quaternion llGetRot() { return Part.Rotation; }

        public void llSetRot(Quaternion rot)
        {
            Part.Rotation = rot;
            Show(Me + " turns to " + rot);
        }

        public void llSetLocalRot(Quaternion rot) { llSetRot(rot); }

        public void llLookAt(Vector3 target, double strength, double damping)
        {
            // Only shown: Part.Rotation is left as it was, so llGetRot afterwards returns the old
            // rotation here, unlike the engine, where llLookAt keeps turning the object toward the
            // target.
            Show(Me + " looks at " + target);
        }

        public void llMoveToTarget(Vector3 target, double tau)
        {
            // This stub moves the prim whether or not it is physical, and all at once at the next
            // Wait, ignoring tau; in the engine llMoveToTarget works only on physical objects and
            // moves them gradually, at a pace set by tau.
            Part.MoveTarget = target;
            Show(Me + " moves toward " + target);
        }

        /// <summary>
        /// This call and the two camera offsets below change no state in this stub, only show the
        /// value; in the engine they set the object's buoyancy or the camera offsets used while an
        /// avatar sits on it.
        /// </summary>
        public void llSetBuoyancy(double buoyancy) { Show("buoyancy " + F(buoyancy)); }

        public void llSetCameraEyeOffset(Vector3 offset) { Show("camera eye offset " + offset); }

        public void llSetCameraAtOffset(Vector3 offset) { Show("camera at offset " + offset); }

        public void llAllowInventoryDrop(int allow)
        {
            Part.AllowDrop = allow != 0;
            Show("inventory drop " + (Part.AllowDrop ? "allowed" : "not allowed"));
        }

        public LSLString llGetObjectName() { return Part.Name; }

        public LSLString llGetScriptName() { return m_instance.ScriptName; }

        public void llDie()
        {
            Show(Me + " is deleted");
            throw new ScriptControl { Die = true };
        }

        // ---- Sitting ----

        public void llSitTarget(Vector3 offset, Quaternion rot)
        {
            Part.SetSitTarget(offset, rot);
        }

        public void llSetSitText(string text) { Part.SitText = text; Show("sit text \"" + text + "\""); }

        public void llSetTouchText(string text) { Part.TouchText = text; Show("touch text \"" + text + "\""); }

        public LSLString llAvatarOnSitTarget()
        {
            return Part.SitTargetSet && Part.Sitter != null ? Part.Sitter.Key : NULL_KEY;
        }

        public void llUnSit(string id)
        {
            if (Part.Sitter != null && Part.Sitter.Key == id) m_instance.Stand();
        }

        // ---- Avatars ----

        public LSLString llGetOwner() { return World.Owner.Key; }

        public LSLString llKey2Name(string id)
        {
            ScenePresence a = World.AvatarByKey(id);
            return a != null ? a.Name : id == Part.Key ? Part.Name : "";
        }

        DetectInfo Detected(int i)
        {
            return i >= 0 && i < m_instance.Detected.Count ? m_instance.Detected[i] : null;
        }

        public LSLString llDetectedKey(int i) { DetectInfo d = Detected(i); return d != null ? d.Avatar.Key : NULL_KEY; }

        public LSLString llDetectedName(int i) { DetectInfo d = Detected(i); return d != null ? d.Avatar.Name : NULL_KEY; }

        public LSLInteger llDetectedTouchFace(int i) { DetectInfo d = Detected(i); return d != null ? d.Face : -1; }

        public Vector3 llDetectedTouchST(int i) { DetectInfo d = Detected(i); return d != null ? d.ST : new Vector3(-1, -1, 0); }

        /// <summary>The avatar grants what is asked; run_time_permissions follows.</summary>
        public void llRequestPermissions(string agent, int perm)
        {
            ScenePresence a = World.AvatarByKey(agent);
            if (a == null) { Show("Script error: llRequestPermissions: no avatar " + agent); return; }
            // Unlike the engine, which asks the avatar and may be refused, this stub grants every
            // requested bit to any avatar in the region, and run_time_permissions receives the
            // full requested mask.
            m_instance.PermissionsKey = agent;
            m_instance.Permissions = perm;
            Show(a.Name + " grants " + Me + " permissions " + perm);
            m_instance.Post("run_time_permissions", perm);
        }

        public LSLInteger llGetPermissions() { return m_instance.Permissions; }

        public LSLString llGetPermissionsKey() { return m_instance.PermissionsKey; }

        ScenePresence Animated(string what)
        {
            ScenePresence a = World.AvatarByKey(m_instance.PermissionsKey);
            if ((m_instance.Permissions & PERMISSION_TRIGGER_ANIMATION) == 0 || a == null)
            {
                Show("Script error: " + what + " without PERMISSION_TRIGGER_ANIMATION");
                return null;
            }
            return a;
        }

        public void llStartAnimation(string anim)
        {
            ScenePresence a = Animated("llStartAnimation");
            if (a == null) return;
            if (!a.Animations.Contains(anim)) a.Animations.Add(anim);
            Show(a.Name + " plays animation '" + anim + "'");
        }

        public void llStopAnimation(string anim)
        {
            ScenePresence a = Animated("llStopAnimation");
            if (a == null) return;
            a.Animations.Remove(anim);
            Show(a.Name + " stops animation '" + anim + "'");
        }

        public LSLString llGetAnimation(string id)
        {
            ScenePresence a = World.AvatarByKey(id);
            return a != null ? a.Movement : "";
        }

        public list llGetAnimationList(string id)
        {
            ScenePresence a = World.AvatarByKey(id);
            // Animation names are returned here, whereas llGetAnimationList in the engine returns
            // the keys of the playing animations.
            return a != null ? new list(a.Animations.Select(n => (object)new LSLString(n)).ToArray()) : new list();
        }

        // ---- Inventory ----

        public LSLInteger llGetInventoryNumber(int type) { return Part.Items(type).Count(); }

        public LSLString llGetInventoryName(int type, int number)
        {
            InventoryItem item = Part.Items(type).ElementAtOrDefault(number);
            return item != null ? item.Name : "";
        }

        InventoryItem Notecard(string name)
        {
            InventoryItem item;
            if (Part.Inventory.TryGetValue(name, out item) && item.Type == INVENTORY_NOTECARD) return item;
            Show("Script error: couldn't find notecard '" + name + "'");
            return null;
        }

        public LSLString llGetNotecardLine(string name, int line)
        {
            InventoryItem card = Notecard(name);
            if (card == null) return NULL_KEY;
            string request = UUID.Random();
            m_instance.Post("dataserver", request, line >= 0 && line < card.Lines.Count ? card.Lines[line] : EOF);
            return request;
        }

        public LSLString llGetNumberOfNotecardLines(string name)
        {
            InventoryItem card = Notecard(name);
            if (card == null) return NULL_KEY;
            string request = UUID.Random();
            m_instance.Post("dataserver", request, card.Lines.Count.ToString());
            return request;
        }

        // ---- Time ----

        public void llSetTimerEvent(double seconds)
        {
            m_instance.TimerInterval = Math.Max(0.0, seconds);
            m_instance.TimerNext = World.Clock + seconds;
        }

        /// <summary>
        /// Only the simulated clock moves, and no event runs during the sleep: a timer that falls
        /// due meanwhile fires only at the next Wait, which sets the clock to its due time only if
        /// that is later. The engine instead pauses the script for the time given.
        /// </summary>
        public void llSleep(double seconds) { World.Clock += Math.Max(0.0, seconds); }

        public void llResetTime() { m_instance.TimeBase = World.Clock; }

        public LSLFloat llGetWallclock() { return ((World.Clock + World.WallOffset) % 86400 + 86400) % 86400; }

        public void llResetScript() { throw new ScriptControl { Reset = true }; }

        // ---- Link messages ----

        /// <summary>link_message in the prim's scripts, this one included (a single prim is link 0).</summary>
        public void llMessageLinked(int link, int num, string str, string id)
        {
            // The link argument is ignored: the event goes only to this script instance, with
            // sender link 0. The engine delivers it to every script in the prims the link number
            // selects.
            m_instance.Post("link_message", 0, num, str, id);
        }
    }
}
