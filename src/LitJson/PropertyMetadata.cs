#region Header
/**
 * PropertyMetadata.cs
 *   Stores information about a JSON serializable property.
 **/
#endregion


using System;
using System.Reflection;


namespace LitJson
{
    /// <summary>
    /// Per-member reflection data kept for JSON mapping; IsField says whether Info is a FieldInfo
    /// or a PropertyInfo.
    /// </summary>
    internal struct PropertyMetadata
    {
        public MemberInfo Info;
        public bool       IsField;
        public Type       Type;
    }
}
