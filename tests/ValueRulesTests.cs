/*
 * Pins the LSL value rules the part scripts rely on by calling OpenSim's LSL_Types and
 * ScriptBaseClass functions directly. It covers casts between strings, integers and floats, and
 * the truth of integers and keys. It also covers list access and search, the text forms of floats,
 * vectors and rotations, and the substring and parse functions.
 */
using OpenSim.Region.ScriptEngine.Shared;
using Xunit;
using LSLInteger = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLInteger;
using LSLFloat = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLFloat;
using LSLString = OpenSim.Region.ScriptEngine.Shared.LSL_Types.LSLString;
using Vector3 = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Vector3;
using Quaternion = OpenSim.Region.ScriptEngine.Shared.LSL_Types.Quaternion;
using list = OpenSim.Region.ScriptEngine.Shared.LSL_Types.list;

/// <summary>The LSL value rules that the parts rely on (../shared/standin.md).</summary>
public class ValueRulesTests
{
    [Fact]
    public void ConversionsAcrossTypes()
    {
        // String to integer reads only leading digits, so "12abc" gives 12 and "abc" gives 0;
        // float to integer truncates toward zero, so -3.9 gives -3.
        Assert.Equal(12, (int)(LSLInteger)new LSLString("12abc"));
        Assert.Equal(0, (int)(LSLInteger)new LSLString("abc"));
        Assert.Equal(-3, (int)(LSLInteger)new LSLFloat(-3.9));
        Assert.Equal(1.5, (double)(LSLFloat)new LSLString("1.5m"));
        Assert.Equal("42", (string)(LSLString)new LSLInteger(42));
        // Floats print with six decimals, so 0.5 becomes "0.500000".
        Assert.Equal("0.500000", (string)(LSLString)new LSLFloat(0.5));
        // Any nonzero integer, including -1, is true.
        Assert.True((bool)new LSLInteger(-1));
        Assert.False((bool)new LSLInteger(0));
        LSLInteger i = 7;
        i++;
        Assert.Equal(8, (int)i);
        // Here i is 8: 8 | 3 is 11, and 11 & 10 is 10.
        Assert.Equal(10, (int)((i | 3) & 10));
        Assert.Equal(-8, (int)-i);
    }

    [Fact]
    public void KeyTruthAndEquality()
    {
        // An empty string and the null key are false; a well-formed key is true.
        Assert.False((bool)new LSLString(""));
        Assert.False((bool)new LSLString(LSL_Types.NULL_KEY));
        Assert.True((bool)new LSLString("a822ff2b-ff02-461d-b45d-dcd10a2de0c2"));
        Assert.True(new LSLString("x") == "x");
        // A key and a string with the same text compare equal.
        Assert.True(new LSL_Types.key("k") == new LSLString("k"));
    }

    [Fact]
    public void ListGettersConvertAsLslDoes()
    {
        var script = new ScriptProbe();
        // Elements by index: 0 integer 1, 1 float 2.5, 2 string "3.75", 3 LSLString "4", 4 vector,
        // 5 key.
        var l = new list(1, 2.5, "3.75", new LSLString("4"), new Vector3(1, 2, 3), new LSL_Types.key("k"));
        Assert.Equal(3.75, (double)script.llList2Float(l, 2));
        Assert.Equal(2, (int)script.llList2Integer(l, 1));
        Assert.Equal(4, (int)script.llList2Integer(l, 3));
        Assert.Equal("2.500000", (string)script.llList2String(l, 1));
        // Negative indexes count from the end, so -2 is index 4, the vector. Index 9 is out of
        // range and gives an empty string.
        Assert.Equal("<1.00000, 2.00000, 3.00000>", (string)script.llList2String(l, -2));
        Assert.Equal("", (string)script.llList2String(l, 9));
        // The string "k" matches the key at index 5, but the string "1" does not match the integer
        // 1, giving -1.
        Assert.Equal(5, (int)script.llListFindList(l, new list(new LSLString("k"))));
        Assert.Equal(-1, (int)script.llListFindList(l, new list("1")));
        Assert.Equal(new object[] { 1, 2.5 }, script.llList2List(l, 0, 1).Data);
        // Start -1 resolves to index 5, past end 0, so the inverted range returns both ends:
        // elements 0 and 5.
        Assert.Equal(new object[] { 1, new LSL_Types.key("k") }, script.llList2List(l, -1, 0).Data);
        // Six elements, plus a one-element list, plus 8 appended as a single element, give 8.
        Assert.Equal(8, (l + new list(7) + 8).Length);
    }

    [Fact]
    public void TextFormsAndRotations()
    {
        var script = new ScriptProbe();
        Assert.Equal("<1.00000, 2.00000, 3.00000>", new Vector3(1, 2, 3).ToString());
        Assert.Equal("1.000000", new LSLFloat(1).ToString());
        // A 7-degree turn about y gives (0, sin 3.5°, 0, cos 3.5°), printed as 0.06105 and
        // 0.99813.
        Quaternion r = script.llEuler2Rot(new Vector3(0, 7, 0) * OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.DEG_TO_RAD);
        Assert.Equal("<0.00000, 0.06105, 0.00000, 0.99813>", r.ToString());
        // Multiplying a vector by a rotation rotates it, so x turned 90 degrees about z becomes y.
        Vector3 v = new Vector3(1, 0, 0) * script.llEuler2Rot(new Vector3(0, 0, 90) * OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass.DEG_TO_RAD);
        Assert.Equal("<0.00000, 1.00000, 0.00000>", v.ToString());
        // On "hello", indexes 1 to -2 give "ell". Start -1 (index 4) past end 0 wraps and takes
        // the two ends, "h" and "o".
        Assert.Equal("ell", (string)script.llGetSubString("hello", 1, -2));
        Assert.Equal("ho", (string)script.llGetSubString("hello", -1, 0));
        // The space separator is dropped and the comma spacer is kept as its own item.
        Assert.Equal(new object[] { new LSLString("a"), new LSLString(","), new LSLString("b") },
            script.llParseString2List("a ,b", new list(" "), new list(",")).Data);
        // The space after the comma is trimmed, and commas inside angle brackets do not split the
        // vector text.
        Assert.Equal(new object[] { new LSLString("255"), new LSLString("<1,2,3>") }, script.llCSV2List("255, <1,2,3>").Data);
    }

    /// <summary>
    /// A concrete subclass gives an instance through which the ll functions are called.
    /// </summary>
    class ScriptProbe : OpenSim.Region.ScriptEngine.Shared.ScriptBase.ScriptBaseClass { }
}
