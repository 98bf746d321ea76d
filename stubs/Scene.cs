// Stand-in for the region that a part's object stands in (OpenSim's region is a game server that
// no registry serves): the region clock, the avatars, the prim, and the lines that a person
// in-world would see. Written from what the parts call, not from the engine's own source.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OpenMetaverse;
using OpenSim.Region.ScriptEngine.Shared;

namespace OpenSim.Region.Framework.Scenes
{
    /// <summary>An avatar in the region; its key is made from its name.</summary>
    public class ScenePresence
    {
        public string Name;
        public string Key;
        /// <summary>The movement state that llGetAnimation reports: "Standing", "Walking", ...</summary>
        public string Movement = "Standing";
        public List<string> Animations = new List<string>();

        public ScenePresence(string name)
        {
            Name = name;
            Key = UUID.Named(name);
        }
    }

    /// <summary>An item in the prim's inventory; a notecard holds its lines.</summary>
    public class InventoryItem
    {
        public int Type;
        public string Name;
        public List<string> Lines = new List<string>();
    }

    /// <summary>The simulated prim that the script runs in.</summary>
    public class SceneObjectPart
    {
        public const int Faces = 9;
        public string Name = "Object";
        public string Key = UUID.Named("Object");
        public LSL_Types.Vector3 Position = new LSL_Types.Vector3(128, 128, 25);
        public LSL_Types.Quaternion Rotation = new LSL_Types.Quaternion(0, 0, 0, 1);
        public LSL_Types.Vector3 Size = new LSL_Types.Vector3(0.5, 0.5, 0.5);
        public string Text = "";
        public LSL_Types.Vector3 TextColor = new LSL_Types.Vector3(1, 1, 1);
        public double TextAlpha = 1.0;
        public string[] Textures = Enumerable.Repeat("", Faces).ToArray();
        public LSL_Types.Vector3[] Colors = Enumerable.Repeat(new LSL_Types.Vector3(1, 1, 1), Faces).ToArray();
        public double[] Alphas = Enumerable.Repeat(1.0, Faces).ToArray();
        public bool Physics;
        public bool SitTargetSet;
        public LSL_Types.Vector3 SitOffset;
        public LSL_Types.Quaternion SitRotation = new LSL_Types.Quaternion(0, 0, 0, 1);
        public string SitText = "", TouchText = "";
        public ScenePresence Sitter;
        public LSL_Types.Vector3? MoveTarget;
        public bool AllowDrop;
        public bool Deleted;
        /// <summary>The inventory, in name order.</summary>
        public SortedDictionary<string, InventoryItem> Inventory = new SortedDictionary<string, InventoryItem>(StringComparer.Ordinal);

        /// <summary>Sets the sit target as llSitTarget does: a zero offset removes it.</summary>
        public void SetSitTarget(LSL_Types.Vector3 offset, LSL_Types.Quaternion rot)
        {
            SitTargetSet = offset != new LSL_Types.Vector3(0, 0, 0);
            SitOffset = offset;
            SitRotation = rot;
        }

        public IEnumerable<InventoryItem> Items(int type)
        {
            return Inventory.Values.Where(i => type == -1 || i.Type == type);
        }

        /// <summary>The faces that a face number names: all of them for ALL_SIDES (-1).</summary>
        public IEnumerable<int> FacesOf(int face)
        {
            if (face == -1) return Enumerable.Range(0, Faces);
            return face >= 0 && face < Faces ? new[] { face } : new int[0];
        }
    }

    /// <summary>The region: its clock, its avatars, and what a person in it would see.</summary>
    public class Scene
    {
        /// <summary>Seconds since the region started; `wait` and llSleep move it on.</summary>
        public double Clock;
        /// <summary>Seconds added to the clock to give the time of day that llGetWallclock reads.</summary>
        public double WallOffset;
        public Random Random = new Random();
        public TextWriter Out = Console.Out;
        /// <summary>Every line shown so far, in order.</summary>
        public List<string> Lines = new List<string>();
        public Dictionary<string, ScenePresence> Avatars = new Dictionary<string, ScenePresence>();
        public ScenePresence Owner;

        public Scene(string owner)
        {
            Owner = Avatar(owner);
        }

        /// <summary>The avatar of that name, who enters the region when first named.</summary>
        public ScenePresence Avatar(string name)
        {
            ScenePresence p;
            if (!Avatars.TryGetValue(name, out p)) Avatars[name] = p = new ScenePresence(name);
            return p;
        }

        public ScenePresence AvatarByKey(string key)
        {
            return Avatars.Values.FirstOrDefault(a => a.Key == key);
        }

        /// <summary>One line that a person in-world would see.</summary>
        public void Show(string line)
        {
            line = line.Replace("\n", "\\n");
            Lines.Add(line);
            if (Out != null) Out.WriteLine(line);
        }
    }
}
