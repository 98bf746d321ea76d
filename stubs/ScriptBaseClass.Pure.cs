// Stand-in for the region script engine's script base class, its part that touches neither prim
// nor region: numbers, strings and lists as LSL treats them. Written from what the parts call,
// not from the engine's own source.
using System;
using System.Collections.Generic;
using System.Linq;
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
        public LSLFloat llFrand(double max) { return World.Random.NextDouble() * max; }

        public LSLInteger llFloor(double f) { return (int)Math.Floor(f); }

        public LSLInteger llRound(double f) { return (int)Math.Floor(f + 0.5); }

        public LSLFloat llVecMag(Vector3 v) { return Math.Sqrt(v * v); }

        public Vector3 llVecNorm(Vector3 v)
        {
            double m = Math.Sqrt(v * v);
            return m == 0 ? v : v / m;
        }

        /// <summary>The rotation that turns about X, then Y, then Z by the angles in radians.</summary>
        public Quaternion llEuler2Rot(Vector3 v)
        {
            return new Quaternion(Math.Sin(v.x / 2), 0, 0, Math.Cos(v.x / 2))
                * new Quaternion(0, Math.Sin(v.y / 2), 0, Math.Cos(v.y / 2))
                * new Quaternion(0, 0, Math.Sin(v.z / 2), Math.Cos(v.z / 2));
        }

        public LSLInteger llStringLength(string s) { return s.Length; }

        /// <summary>The characters from start to end, both included; negative indices count from
        /// the end, and a start past the end leaves out the middle.</summary>
        public LSLString llGetSubString(string s, int start, int end)
        {
            return Chars(s).GetSublist(start, end).ToString();
        }

        static list Chars(string s) { return new list(s.Select(c => (object)c.ToString()).ToArray()); }

        public LSLString llToLower(string s) { return s.ToLowerInvariant(); }

        public LSLString llStringTrim(string s, int type)
        {
            if ((type & STRING_TRIM_HEAD) != 0) s = s.TrimStart();
            if ((type & STRING_TRIM_TAIL) != 0) s = s.TrimEnd();
            return s;
        }

        public LSLString llList2String(list l, int i) { return list.ToText(l.At(i)); }

        public LSLString llList2Key(list l, int i) { return list.ToText(l.At(i)); }

        public LSLFloat llList2Float(list l, int i)
        {
            object o = l.At(i);
            if (o is LSLFloat) return (LSLFloat)o;
            if (o is double || o is float || o is int) return Convert.ToDouble(o);
            if (o is LSLInteger) return ((LSLInteger)o).value;
            return o is string || o is LSLString || o is LSL_Types.key ? LSL_Types.ParseFloat(o.ToString()) : 0.0;
        }

        public LSLInteger llList2Integer(list l, int i)
        {
            object o = l.At(i);
            if (o is LSLInteger) return (LSLInteger)o;
            if (o is int) return (int)o;
            if (o is LSLFloat) return (int)((LSLFloat)o).value;
            if (o is double || o is float) return (int)Convert.ToDouble(o);
            return o is string || o is LSLString || o is LSL_Types.key ? LSL_Types.ParseInt(o.ToString()) : 0;
        }

        public list llList2List(list l, int start, int end) { return l.GetSublist(start, end); }

        public LSLInteger llGetListLength(list l) { return l.Length; }

        /// <summary>The entry's kind: texts and keys are one kind, as are int and LSLInteger.</summary>
        static string Kind(object o)
        {
            if (o is string || o is LSLString || o is LSL_Types.key) return "string";
            if (o is int || o is LSLInteger) return "integer";
            if (o is double || o is float || o is LSLFloat) return "float";
            return o == null ? "" : o.GetType().Name;
        }

        static bool Same(object a, object b) { return Kind(a) == Kind(b) && list.ToText(a) == list.ToText(b); }

        public LSLInteger llListFindList(list src, list test)
        {
            object[] s = src.Data, t = test.Data;
            if (t.Length == 0) return 0;
            for (int i = 0; i + t.Length <= s.Length; i++)
                if (Enumerable.Range(0, t.Length).All(k => Same(s[i + k], t[k]))) return i;
            return -1;
        }

        /// <summary>Splits at the separators, which are dropped, and the spacers, which are kept;
        /// empty entries are dropped.</summary>
        public list llParseString2List(string src, list separators, list spacers)
        {
            var seps = separators.Data.Select(list.ToText).Where(x => x != "").ToList();
            var spcs = spacers.Data.Select(list.ToText).Where(x => x != "").ToList();
            var result = new List<object>();
            int start = 0, i = 0;
            while (i < src.Length)
            {
                string sep = seps.FirstOrDefault(x => string.CompareOrdinal(src, i, x, 0, x.Length) == 0);
                string spc = sep == null ? spcs.FirstOrDefault(x => string.CompareOrdinal(src, i, x, 0, x.Length) == 0) : null;
                string found = sep ?? spc;
                if (found == null) { i++; continue; }
                if (i > start) result.Add(new LSLString(src.Substring(start, i - start)));
                if (spc != null) result.Add(new LSLString(spc));
                i += found.Length;
                start = i;
            }
            if (start < src.Length) result.Add(new LSLString(src.Substring(start)));
            return new list(result.ToArray());
        }

        /// <summary>Splits at commas outside angle brackets; each entry is trimmed.</summary>
        public list llCSV2List(string src)
        {
            var result = new List<object>();
            int depth = 0, start = 0;
            for (int i = 0; i <= src.Length; i++)
            {
                if (i < src.Length && src[i] == '<') depth++;
                else if (i < src.Length && src[i] == '>' && depth > 0) depth--;
                else if (i == src.Length || (src[i] == ',' && depth == 0))
                {
                    result.Add(new LSLString(src.Substring(start, i - start).Trim()));
                    start = i + 1;
                }
            }
            return new list(result.ToArray());
        }
    }
}
