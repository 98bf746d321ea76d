// Stand-in for the region script engine's script instance and event loop (OpenSim's region script
// engine is a game server that no registry serves). Written from what the parts call, not from
// the engine's own source: handlers are found by name, `<state>_event_<event>`, and run one event
// at a time from a queue.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using OpenSim.Region.Framework.Scenes;
using OpenSim.Region.ScriptEngine.Shared.ScriptBase;
using OpenSim.Region.ScriptEngine.Shared.ScriptEvent;

namespace OpenSim.Region.ScriptEngine.Shared.Instance
{
    /// <summary>An avatar, face and touch position that llDetected* report during an event.</summary>
    public class DetectInfo
    {
        public ScenePresence Avatar;
        public int Face = -1;
        public LSL_Types.Vector3 ST = new LSL_Types.Vector3(-1, -1, 0);
    }

    public class Listen
    {
        public int Handle, Channel;
        public string Name, Key, Message;
        public bool Active = true;

        public bool Hears(int channel, ScenePresence who, string message)
        {
            return Active && channel == Channel && (Name == "" || Name == who.Name)
                && (Key == "" || Key == who.Key) && (Message == "" || Message == message);
        }
    }

    /// <summary>Thrown by state(), llResetScript and llDie to end the running handler at once.</summary>
    public class ScriptControl : Exception
    {
        public string NewState;
        public bool Reset, Die;
    }

    public class ScriptInstance
    {
        [ThreadStatic] internal static ScriptInstance Creating;

        public Scene World;
        public SceneObjectPart Part;
        public Type ScriptType;
        public string ScriptName;
        public ScriptBaseClass Script;
        public string State = "default";
        public Queue<EventParams> Queue = new Queue<EventParams>();
        public List<Listen> Listens = new List<Listen>();
        public double TimerInterval, TimerNext;
        public string PermissionsKey = LSL_Types.NULL_KEY;
        public int Permissions;
        public double TimeBase;
        public List<DetectInfo> Detected = new List<DetectInfo>();
        int lastHandle;

        public ScriptInstance(Scene world, SceneObjectPart part, Type scriptType, string scriptName)
        {
            World = world;
            Part = part;
            ScriptType = scriptType;
            ScriptName = scriptName;
            Part.Inventory[scriptName] = new InventoryItem { Type = 10, Name = scriptName };
        }

        /// <summary>The `SecondLife.Script` class of a part's assembly, built beside this one.</summary>
        public static Type LoadPart(string part)
        {
            return Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, part + ".dll")).GetType("SecondLife.Script", true);
        }

        public bool Running
        {
            get { return !Part.Deleted; }
        }

        /// <summary>Creates the script (constructor, default state) and runs state_entry.</summary>
        public void Start()
        {
            Queue.Clear();
            Listens.Clear();
            TimerInterval = 0;
            Permissions = 0;
            PermissionsKey = LSL_Types.NULL_KEY;
            Part.MoveTarget = null;
            State = "default";
            Creating = this;
            try { Script = (ScriptBaseClass)Activator.CreateInstance(ScriptType); }
            finally { Creating = null; }
            Post("state_entry");
            Run();
        }

        public void Post(string name, params object[] args)
        {
            if (Running) Queue.Enqueue(new EventParams(name, args, new List<DetectInfo>()));
        }

        /// <summary>Runs the queued events, one at a time, until none is left.</summary>
        public void Run()
        {
            while (Running && Queue.Count > 0) Dispatch(Queue.Dequeue());
        }

        void Dispatch(EventParams e)
        {
            ScriptControl control = Invoke(State, e);
            if (control == null) return;
            if (control.Die) Part.Deleted = true;
            else if (control.Reset) Start();
            else if (control.NewState != State) ChangeState(control.NewState);
        }

        void ChangeState(string name)
        {
            Invoke(State, new EventParams("state_exit", new object[0], new List<DetectInfo>()));
            State = name;
            Queue.Clear();
            Listens.Clear();
            Dispatch(new EventParams("state_entry", new object[0], new List<DetectInfo>()));
        }

        /// <summary>Calls the state's handler of the event, if it has one; returns a state change,
        /// reset or death that ended it.</summary>
        ScriptControl Invoke(string state, EventParams e)
        {
            MethodInfo m = ScriptType.GetMethod(state + "_event_" + e.EventName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) return null;
            Detected = e.DetectParams;
            ParameterInfo[] ps = m.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++) args[i] = ConvertArg(e.Params[i], ps[i].ParameterType);
            try
            {
                m.Invoke(Script, args);
            }
            catch (TargetInvocationException ex)
            {
                if (ex.InnerException is ScriptControl) return (ScriptControl)ex.InnerException;
                World.Show("Script error in " + state + "." + e.EventName + ": " + ex.InnerException.Message);
            }
            return null;
        }

        /// <summary>An event argument (int, double or string) as the handler's parameter type.</summary>
        static object ConvertArg(object v, Type t)
        {
            if (t.IsInstanceOfType(v)) return v;
            if (t == typeof(LSL_Types.LSLInteger)) return new LSL_Types.LSLInteger(Convert.ToInt32(v));
            if (t == typeof(LSL_Types.LSLFloat)) return new LSL_Types.LSLFloat(Convert.ToDouble(v));
            if (t == typeof(LSL_Types.LSLString)) return new LSL_Types.LSLString(v.ToString());
            if (t == typeof(LSL_Types.key)) return new LSL_Types.key(v.ToString());
            return Convert.ChangeType(v, t);
        }

        /// <summary>Time passes: the timer fires as often as it falls due, and a move to a target
        /// ends there.</summary>
        public void Wait(double seconds)
        {
            double end = World.Clock + seconds;
            while (Running && TimerInterval > 0 && TimerNext <= end)
            {
                World.Clock = Math.Max(World.Clock, TimerNext);
                TimerNext += TimerInterval;
                Post("timer");
                Run();
            }
            World.Clock = Math.Max(World.Clock, end);
            if (Part.MoveTarget.HasValue)
            {
                Part.Position = Part.MoveTarget.Value;
                Part.MoveTarget = null;
                World.Show(Part.Name + " arrives at " + Part.Position);
            }
        }

        public void Touch(ScenePresence who, int face, LSL_Types.Vector3 st)
        {
            var detected = new List<DetectInfo> { new DetectInfo { Avatar = who, Face = face, ST = st } };
            if (Running) Queue.Enqueue(new EventParams("touch_start", new object[] { 1 }, detected));
        }

        /// <summary>Chat from an avatar (a dialog button is chat on the dialog's channel).</summary>
        public void Chat(ScenePresence who, int channel, string message)
        {
            if (channel == 0) World.Show(who.Name + ": " + message);
            foreach (Listen l in Listens.ToList())
                if (l.Hears(channel, who, message)) Post("listen", channel, who.Name, who.Key, message);
        }

        public int AddListen(int channel, string name, string key, string message)
        {
            Listens.Add(new Listen { Handle = ++lastHandle, Channel = channel, Name = name, Key = key, Message = message });
            return lastHandle;
        }

        public void Sit(ScenePresence who)
        {
            if (Part.Sitter != null) Stand();
            Part.Sitter = who;
            who.Movement = "Sitting";
            who.Animations.Add("sit");
            // On a sit target the avatar is put at the prim's position plus the offset turned by its rotation.
            World.Show(who.Name + " sits on " + Part.Name + (Part.SitTargetSet ? " and is put at " + (Part.Position + Part.SitOffset * Part.Rotation) : ""));
            Post("changed", 32);
        }

        public void Stand()
        {
            ScenePresence who = Part.Sitter;
            if (who == null) return;
            Part.Sitter = null;
            who.Movement = "Standing";
            who.Animations.Remove("sit");
            World.Show(who.Name + " stands up");
            Post("changed", 32);
        }
    }
}
