/*
 * Declares an empty marker attribute that carries no data or behavior.
 */
using System;

namespace Melvirix.OpenSimServices
{
    /// <summary>
    /// Without AttributeUsage, it fits any target, at most once each.
    /// </summary>
    public class TranslateAttribute:Attribute {
    }
}
