/*
 * Declares an assembly attribute taking a key and value, usable repeatedly, storing neither.
 */
using System;

namespace System.Reflection
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class AssemblyMetadataAttribute : Attribute
    {
        public AssemblyMetadataAttribute(String key, String value)
        {
        }
    }
}
