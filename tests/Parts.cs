using System.Collections.Generic;
using System.Linq;
using OpenSim.Framework;

/// <summary>Loads a part as the console start does, owned by Alice Resident, with no output.</summary>
static class Parts
{
    public const string Owner = "Alice Resident";

    public static RegionConsole Load(string part, params string[] items)
    {
        return new RegionConsole(part, Owner, null, items);
    }

    /// <summary>Loads the part and runs state_entry.</summary>
    public static RegionConsole Start(string part, params string[] items)
    {
        RegionConsole r = Load(part, items);
        r.Script.Start();
        return r;
    }

    /// <summary>Carries out the console commands and returns the lines they showed.</summary>
    public static List<string> Run(this RegionConsole r, params string[] commands)
    {
        int before = r.World.Lines.Count;
        foreach (string c in commands) r.Execute(c);
        return r.World.Lines.Skip(before).ToList();
    }
}
