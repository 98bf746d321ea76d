// Stand-in for the region that runs a part (OpenSim's region is a game server that no registry
// serves): the console start. It loads one part, gives its prim the owner and inventory named on
// the command line, runs state_entry, then reads one command a line from standard input; each
// command is what a person does in-world (see README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using OpenSim.Region.Framework.Scenes;
using OpenSim.Region.ScriptEngine.Shared;
using OpenSim.Region.ScriptEngine.Shared.Instance;

namespace OpenSim.Framework
{
    public class RegionConsole
    {
        static readonly string[] Types = { "texture", "sound", "", "landmark", "", "clothing", "object", "notecard",
            "", "", "script", "", "", "bodypart", "", "", "", "", "", "", "animation", "gesture" };
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public Scene World;
        public SceneObjectPart Part = new SceneObjectPart();
        public ScriptInstance Script;

        /// <summary>Loads the part into a prim owned by the owner, with the items
        /// "TYPE:NAME" or "notecard:NAME=FILE" in its inventory.</summary>
        public RegionConsole(string part, string owner, TextWriter output, params string[] items)
        {
            World = new Scene(owner) { Out = output };
            foreach (string item in items)
            {
                Match m = Regex.Match(item, "^([a-z]+):([^=]+)(?:=(.*))?$");
                if (!m.Success) throw new ArgumentException("item is TYPE:NAME[=FILE]: " + item);
                Give(TypeOf(m.Groups[1].Value), m.Groups[2].Value, m.Groups[3].Success ? File.ReadAllLines(m.Groups[3].Value) : new string[0]);
            }
            Script = new ScriptInstance(World, Part, ScriptInstance.LoadPart(part), part);
        }

        static int TypeOf(string name)
        {
            int t = Array.IndexOf(Types, name.ToLowerInvariant());
            if (t < 0 || name == "") throw new ArgumentException("unknown inventory type " + name);
            return t;
        }

        public void Give(int type, string name, IEnumerable<string> lines)
        {
            Part.Inventory[name] = new InventoryItem { Type = type, Name = name, Lines = lines.ToList() };
        }

        /// <summary>Splits a command into words; "quoted words" stay one.</summary>
        static List<string> Words(string line)
        {
            return Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Cast<Match>()
                .Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).ToList();
        }

        /// <summary>Carries out one command, as the table in README.md lists them.</summary>
        public void Execute(string line)
        {
            List<string> w = Words(line);
            if (w.Count == 0) return;
            Func<int, double> num = i => double.Parse(w[i], Inv);
            switch (w[0])
            {
                case "touch":
                    Script.Touch(w.Count > 1 ? World.Avatar(w[1]) : World.Owner, w.Count > 2 ? (int)num(2) : 0,
                        w.Count > 4 ? new LSL_Types.Vector3(num(3), num(4), 0) : new LSL_Types.Vector3(0.5, 0.5, 0));
                    break;
                case "say":
                    Match m = Regex.Match(line, "^\\s*say\\s+(\"[^\"]*\"|\\S+)\\s+(-?\\d+)\\s?(.*)$");
                    if (!m.Success) throw new ArgumentException("say AVATAR CHANNEL TEXT");
                    Script.Chat(World.Avatar(m.Groups[1].Value.Trim('"')), int.Parse(m.Groups[2].Value, Inv), m.Groups[3].Value);
                    break;
                case "sit":
                    Script.Sit(World.Avatar(w[1]));
                    break;
                case "sittarget":
                    Part.SetSitTarget(new LSL_Types.Vector3(num(1), num(2), num(3)), new LSL_Types.Quaternion(0, 0, 0, 1));
                    break;
                case "link":
                    Match l = Regex.Match(line, "^\\s*link\\s+(-?\\d+)\\s?(.*)$");
                    if (!l.Success) throw new ArgumentException("link NUM TEXT");
                    Script.Post("link_message", 2, int.Parse(l.Groups[1].Value, Inv), l.Groups[2].Value, LSL_Types.NULL_KEY);
                    break;
                case "stand":
                    Script.Stand();
                    break;
                case "anim":
                    World.Avatar(w[1]).Movement = w[2];
                    Script.Post("changed", 16384);
                    break;
                case "play":
                    World.Avatar(w[1]).Animations.Add(w[2]);
                    break;
                case "stop":
                    World.Avatar(w[1]).Animations.Remove(w[2]);
                    break;
                case "give":
                    Give(TypeOf(w[1]), w[2], w.Count > 3 ? File.ReadAllLines(w[3]) : new string[0]);
                    Script.Post("changed", 1);
                    break;
                case "rez":
                    Script.Post("on_rez", w.Count > 1 ? (int)num(1) : 0);
                    break;
                case "move":
                    Part.Position = new LSL_Types.Vector3(num(1), num(2), num(3));
                    Script.Post("moving_end");
                    break;
                case "restart":
                    Script.Post("changed", 1024);
                    break;
                case "wait":
                    Script.Wait(num(1));
                    break;
                case "clock":
                    World.WallOffset = TimeSpan.Parse(w[1], Inv).TotalSeconds - World.Clock;
                    break;
                default:
                    throw new ArgumentException("unknown command " + w[0]);
            }
            Script.Run();
        }

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Region.exe PART [--owner NAME] [TYPE:NAME[=FILE]]...");
                return 2;
            }
            string owner = "Owner Resident";
            var items = new List<string>();
            for (int i = 1; i < args.Length; i++)
                if (args[i] == "--owner" && i + 1 < args.Length) owner = args[++i];
                else items.Add(args[i]);
            var region = new RegionConsole(args[0], owner, Console.Out, items.ToArray());
            region.Script.Start();
            string line;
            while (region.Script.Running && (line = Console.ReadLine()) != null)
            {
                try { region.Execute(line); }
                catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException)
                {
                    Console.Error.WriteLine(e.Message);
                }
            }
            return 0;
        }
    }
}
