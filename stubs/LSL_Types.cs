// Stand-in for the region script engine's LSL value types (OpenSim's region script engine is a
// game server that no registry serves). Written from what the parts call: the value rules of
// ../shared/standin.md, not from the engine's own source.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace OpenSim.Region.ScriptEngine.Shared
{
    public class LSL_Types
    {
        public const string NULL_KEY = "00000000-0000-0000-0000-000000000000";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>The leading integer of a text, as LSL reads it ("12abc" is 12, "x" is 0).</summary>
        public static int ParseInt(string s)
        {
            var m = Regex.Match(s ?? "", @"^\s*(0x[0-9a-fA-F]+|[-+]?\d+)");
            if (!m.Success) return 0;
            if (m.Value.Trim().StartsWith("0x")) return unchecked((int)Convert.ToUInt32(m.Value.Trim().Substring(2), 16));
            long l;
            return long.TryParse(m.Value.Trim(), NumberStyles.AllowLeadingSign, Inv, out l) ? unchecked((int)l) : -1;
        }

        /// <summary>The leading float of a text ("1.5m" is 1.5, "x" is 0).</summary>
        public static double ParseFloat(string s)
        {
            var m = Regex.Match(s ?? "", @"^\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?");
            return m.Success ? double.Parse(m.Value.Trim(), NumberStyles.Float, Inv) : 0.0;
        }

        /// <summary>
        /// Any text that is neither empty nor NULL_KEY counts as true here, and its form is never
        /// checked. In LSL, a key is true only when it is a well-formed UUID other than NULL_KEY,
        /// and a string is true whenever it is not empty. LSLString also tests its truth through
        /// this method, so a string that equals NULL_KEY reads as false here, where LSL would read
        /// it as true.
        /// </summary>
        public static bool KeyIsTrue(string s)
        {
            return !string.IsNullOrEmpty(s) && s != NULL_KEY;
        }

        public struct LSLInteger
        {
            public int value;
            public LSLInteger(int i) { value = i; }
            public LSLInteger(double d) { value = (int)d; }
            public LSLInteger(string s) { value = ParseInt(s); }

            public static implicit operator int(LSLInteger i) { return i.value; }
            public static implicit operator LSLInteger(int i) { return new LSLInteger(i); }
            public static explicit operator LSLInteger(string s) { return new LSLInteger(s); }
            public static explicit operator LSLInteger(double d) { return new LSLInteger(d); }
            public static implicit operator bool(LSLInteger i) { return i.value != 0; }
            public static implicit operator LSLInteger(bool b) { return new LSLInteger(b ? 1 : 0); }
            public static bool operator true(LSLInteger i) { return i.value != 0; }
            public static bool operator false(LSLInteger i) { return i.value == 0; }
            public static bool operator !(LSLInteger i) { return i.value == 0; }

            public static LSLInteger operator +(LSLInteger a, LSLInteger b) { return a.value + b.value; }
            public static LSLInteger operator -(LSLInteger a, LSLInteger b) { return a.value - b.value; }
            public static LSLInteger operator *(LSLInteger a, LSLInteger b) { return a.value * b.value; }
            public static LSLInteger operator /(LSLInteger a, LSLInteger b) { return a.value / b.value; }
            public static LSLInteger operator %(LSLInteger a, LSLInteger b) { return a.value % b.value; }
            public static LSLInteger operator &(LSLInteger a, LSLInteger b) { return a.value & b.value; }
            public static LSLInteger operator |(LSLInteger a, LSLInteger b) { return a.value | b.value; }
            public static LSLInteger operator ^(LSLInteger a, LSLInteger b) { return a.value ^ b.value; }
            public static LSLInteger operator ~(LSLInteger a) { return ~a.value; }
            public static LSLInteger operator -(LSLInteger a) { return -a.value; }
            public static LSLInteger operator ++(LSLInteger a) { return a.value + 1; }
            public static LSLInteger operator --(LSLInteger a) { return a.value - 1; }
            public static bool operator ==(LSLInteger a, LSLInteger b) { return a.value == b.value; }
            public static bool operator !=(LSLInteger a, LSLInteger b) { return a.value != b.value; }
            public static bool operator <(LSLInteger a, LSLInteger b) { return a.value < b.value; }
            public static bool operator >(LSLInteger a, LSLInteger b) { return a.value > b.value; }
            public static bool operator <=(LSLInteger a, LSLInteger b) { return a.value <= b.value; }
            public static bool operator >=(LSLInteger a, LSLInteger b) { return a.value >= b.value; }

            public override bool Equals(object o) { return o is LSLInteger && ((LSLInteger)o).value == value; }
            public override int GetHashCode() { return value; }
            public override string ToString() { return value.ToString(Inv); }
        }

        public struct LSLFloat
        {
            public double value;
            public LSLFloat(double d) { value = d; }
            public LSLFloat(int i) { value = i; }
            public LSLFloat(string s) { value = ParseFloat(s); }

            public static implicit operator double(LSLFloat f) { return f.value; }
            public static implicit operator LSLFloat(double d) { return new LSLFloat(d); }
            public static implicit operator LSLFloat(LSLInteger i) { return new LSLFloat(i.value); }
            public static explicit operator LSLInteger(LSLFloat f) { return new LSLInteger(f.value); }
            public static explicit operator LSLFloat(string s) { return new LSLFloat(s); }
            public static explicit operator bool(LSLFloat f) { return f.value != 0.0; }
            public static bool operator true(LSLFloat f) { return f.value != 0.0; }
            public static bool operator false(LSLFloat f) { return f.value == 0.0; }

            public static LSLFloat operator +(LSLFloat a, LSLFloat b) { return a.value + b.value; }
            public static LSLFloat operator -(LSLFloat a, LSLFloat b) { return a.value - b.value; }
            public static LSLFloat operator *(LSLFloat a, LSLFloat b) { return a.value * b.value; }
            public static LSLFloat operator /(LSLFloat a, LSLFloat b) { return a.value / b.value; }
            public static LSLFloat operator -(LSLFloat a) { return -a.value; }
            public static LSLFloat operator ++(LSLFloat a) { return a.value + 1; }
            public static LSLFloat operator --(LSLFloat a) { return a.value - 1; }
            public static bool operator ==(LSLFloat a, LSLFloat b) { return a.value == b.value; }
            public static bool operator !=(LSLFloat a, LSLFloat b) { return a.value != b.value; }
            public static bool operator <(LSLFloat a, LSLFloat b) { return a.value < b.value; }
            public static bool operator >(LSLFloat a, LSLFloat b) { return a.value > b.value; }
            public static bool operator <=(LSLFloat a, LSLFloat b) { return a.value <= b.value; }
            public static bool operator >=(LSLFloat a, LSLFloat b) { return a.value >= b.value; }

            public override bool Equals(object o) { return o is LSLFloat && ((LSLFloat)o).value == value; }
            public override int GetHashCode() { return value.GetHashCode(); }
            public override string ToString() { return value.ToString("0.000000", Inv); }
        }

        public struct LSLString
        {
            public string m_string;
            public LSLString(string s) { m_string = s ?? ""; }
            public LSLString(LSLInteger i) { m_string = i.ToString(); }
            public LSLString(LSLFloat f) { m_string = f.ToString(); }

            public static implicit operator string(LSLString s) { return s.m_string ?? ""; }
            public static implicit operator LSLString(string s) { return new LSLString(s); }
            public static implicit operator LSLString(key k) { return new LSLString(k.value); }
            public static explicit operator LSLString(LSLInteger i) { return new LSLString(i); }
            public static explicit operator LSLString(LSLFloat f) { return new LSLString(f); }
            public static explicit operator LSLString(int i) { return new LSLString(new LSLInteger(i)); }
            public static explicit operator LSLString(double d) { return new LSLString(new LSLFloat(d)); }
            public static explicit operator LSLString(Vector3 v) { return new LSLString(v.ToString()); }
            public static explicit operator LSLString(Quaternion q) { return new LSLString(q.ToString()); }
            public static explicit operator LSLString(list l) { return new LSLString(l.ToString()); }
            public static explicit operator LSLInteger(LSLString s) { return new LSLInteger(s.m_string); }
            public static explicit operator LSLFloat(LSLString s) { return new LSLFloat(s.m_string); }
            public static explicit operator int(LSLString s) { return ParseInt(s.m_string); }
            public static explicit operator double(LSLString s) { return ParseFloat(s.m_string); }
            public static explicit operator Vector3(LSLString s) { return new Vector3(s.m_string); }
            public static explicit operator Quaternion(LSLString s) { return new Quaternion(s.m_string); }
            public static explicit operator bool(LSLString s) { return KeyIsTrue(s.m_string); }
            public static bool operator true(LSLString s) { return KeyIsTrue(s.m_string); }
            public static bool operator false(LSLString s) { return !KeyIsTrue(s.m_string); }

            public static LSLString operator +(LSLString a, LSLString b) { return new LSLString((string)a + (string)b); }
            public static bool operator ==(LSLString a, LSLString b) { return (string)a == (string)b; }
            public static bool operator !=(LSLString a, LSLString b) { return (string)a != (string)b; }

            public int Length { get { return ((string)this).Length; } }
            public override bool Equals(object o) { return o != null && ToString() == o.ToString(); }
            public override int GetHashCode() { return ((string)this).GetHashCode(); }
            public override string ToString() { return this; }
        }

        public struct key
        {
            public string value;
            public key(string s) { value = s ?? ""; }

            public static implicit operator string(key k) { return k.value ?? ""; }
            public static implicit operator key(string s) { return new key(s); }
            public static implicit operator key(LSLString s) { return new key(s); }
            public static explicit operator bool(key k) { return KeyIsTrue(k.value); }
            public static bool operator true(key k) { return KeyIsTrue(k.value); }
            public static bool operator false(key k) { return !KeyIsTrue(k.value); }
            public static bool operator !(key k) { return !KeyIsTrue(k.value); }
            public static bool operator ==(key a, key b) { return (string)a == (string)b; }
            public static bool operator !=(key a, key b) { return (string)a != (string)b; }
            public static bool operator ==(key a, LSLString b) { return (string)a == (string)b; }
            public static bool operator !=(key a, LSLString b) { return (string)a != (string)b; }
            public static bool operator ==(LSLString a, key b) { return (string)a == (string)b; }
            public static bool operator !=(LSLString a, key b) { return (string)a != (string)b; }

            public override bool Equals(object o) { return o != null && ToString() == o.ToString(); }
            public override int GetHashCode() { return ((string)this).GetHashCode(); }
            public override string ToString() { return this; }
        }

        public struct Vector3
        {
            public double x, y, z;
            public Vector3(double X, double Y, double Z) { x = X; y = Y; z = Z; }
            public Vector3(Vector3 v) { x = v.x; y = v.y; z = v.z; }
            public Vector3(string s)
            {
                var p = (s ?? "").Trim('<', '>', ' ').Split(',');
                x = p.Length > 0 ? ParseFloat(p[0]) : 0; y = p.Length > 1 ? ParseFloat(p[1]) : 0; z = p.Length > 2 ? ParseFloat(p[2]) : 0;
            }

            public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
            public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
            public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
            public static Vector3 operator *(Vector3 a, double f) { return new Vector3(a.x * f, a.y * f, a.z * f); }
            public static Vector3 operator *(double f, Vector3 a) { return a * f; }
            public static Vector3 operator /(Vector3 a, double f) { return a * (1.0 / f); }
            /// <summary>The dot product, as LSL's vector * vector.</summary>
            public static double operator *(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
            /// <summary>The cross product, as LSL's vector % vector.</summary>
            public static Vector3 operator %(Vector3 a, Vector3 b) { return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x); }
            /// <summary>The vector turned by the rotation.</summary>
            public static Vector3 operator *(Vector3 v, Quaternion r)
            {
                var p = new Quaternion(-r.x, -r.y, -r.z, r.s) * new Quaternion(v.x, v.y, v.z, 0) * r;
                return new Vector3(p.x, p.y, p.z);
            }
            public static Vector3 operator /(Vector3 v, Quaternion r) { return v * new Quaternion(-r.x, -r.y, -r.z, r.s); }
            public static bool operator ==(Vector3 a, Vector3 b) { return a.x == b.x && a.y == b.y && a.z == b.z; }
            public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
            public static explicit operator string(Vector3 v) { return v.ToString(); }
            public static explicit operator Vector3(string s) { return new Vector3(s); }

            public override bool Equals(object o) { return o is Vector3 && (Vector3)o == this; }
            public override int GetHashCode() { return x.GetHashCode() ^ y.GetHashCode() ^ z.GetHashCode(); }
            public override string ToString() { return string.Format(Inv, "<{0:0.00000}, {1:0.00000}, {2:0.00000}>", x, y, z); }
        }

        public struct Quaternion
        {
            public double x, y, z, s;
            public Quaternion(double X, double Y, double Z, double S) { x = X; y = Y; z = Z; s = S; }
            public Quaternion(Quaternion q) { x = q.x; y = q.y; z = q.z; s = q.s; }
            public Quaternion(string str)
            {
                var p = (str ?? "").Trim('<', '>', ' ').Split(',');
                x = p.Length > 0 ? ParseFloat(p[0]) : 0; y = p.Length > 1 ? ParseFloat(p[1]) : 0;
                z = p.Length > 2 ? ParseFloat(p[2]) : 0; s = p.Length > 3 ? ParseFloat(p[3]) : 1;
            }

            /// <summary>LSL's a * b: turn by a, then by b.</summary>
            public static Quaternion operator *(Quaternion a, Quaternion b)
            {
                return new Quaternion(
                    b.s * a.x + b.x * a.s + b.y * a.z - b.z * a.y,
                    b.s * a.y - b.x * a.z + b.y * a.s + b.z * a.x,
                    b.s * a.z + b.x * a.y - b.y * a.x + b.z * a.s,
                    b.s * a.s - b.x * a.x - b.y * a.y - b.z * a.z);
            }
            public static Quaternion operator /(Quaternion a, Quaternion b) { return a * new Quaternion(-b.x, -b.y, -b.z, b.s); }
            public static Quaternion operator +(Quaternion a, Quaternion b) { return new Quaternion(a.x + b.x, a.y + b.y, a.z + b.z, a.s + b.s); }
            public static Quaternion operator -(Quaternion a, Quaternion b) { return new Quaternion(a.x - b.x, a.y - b.y, a.z - b.z, a.s - b.s); }
            public static bool operator ==(Quaternion a, Quaternion b) { return a.x == b.x && a.y == b.y && a.z == b.z && a.s == b.s; }
            public static bool operator !=(Quaternion a, Quaternion b) { return !(a == b); }
            public static explicit operator string(Quaternion q) { return q.ToString(); }

            public override bool Equals(object o) { return o is Quaternion && (Quaternion)o == this; }
            public override int GetHashCode() { return x.GetHashCode() ^ y.GetHashCode() ^ z.GetHashCode() ^ s.GetHashCode(); }
            public override string ToString() { return string.Format(Inv, "<{0:0.00000}, {1:0.00000}, {2:0.00000}, {3:0.00000}>", x, y, z, s); }
        }

        public class list
        {
            object[] m_data;
            public list(params object[] args) { m_data = args ?? new object[0]; }

            public object[] Data { get { return m_data; } }
            public int Length { get { return m_data.Length; } }

            public static list operator +(list a, list b) { return new list(a.m_data.Concat(b.m_data).ToArray()); }
            public static list operator +(list a, object b) { return new list(a.m_data.Concat(new[] { b }).ToArray()); }
            public static list operator +(object a, list b) { return new list(new[] { a }.Concat(b.m_data).ToArray()); }
            public static explicit operator string(list l) { return l.ToString(); }

            /// <summary>Negative indices count from the end; null past either end.</summary>
            public object At(int i)
            {
                if (i < 0) i += m_data.Length;
                return i >= 0 && i < m_data.Length ? m_data[i] : null;
            }

            public list GetSublist(int start, int end)
            {
                int n = m_data.Length;
                if (start < 0) start += n;
                if (end < 0) end += n;
                if (start <= end)
                {
                    if (start >= n || end < 0) return new list();
                    start = Math.Max(start, 0); end = Math.Min(end, n - 1);
                    return new list(m_data.Skip(start).Take(end - start + 1).ToArray());
                }
                // start past end: the slice leaves out the middle
                var items = new List<object>();
                for (int i = 0; i < n; i++) if (i <= end || i >= start) items.Add(m_data[i]);
                return new list(items.ToArray());
            }

            public override string ToString() { return string.Concat(m_data.Select(o => ToText(o))); }

            /// <summary>An entry's text, with floats as "0.500000" and vectors as "&lt;1.00000, ...&gt;".</summary>
            public static string ToText(object o)
            {
                if (o == null) return "";
                if (o is double) return new LSLFloat((double)o).ToString();
                if (o is float) return new LSLFloat((float)o).ToString();
                return o.ToString();
            }
        }
    }
}
