/*
 * Returns the text of a value's Description attribute, or its name when none exists; it relies on
 * ToString naming a public static field, as a single enum member does.
 */
using System.ComponentModel;
using System.Reflection;

namespace Melnotro.DxpAppServer.Shell.Classes
{
    public static class Extensions
    {
        public static string DescriptionAttr<T>(this T source)
        {
            FieldInfo fi = source.GetType().GetField(source.ToString());

            var attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes.Length > 0)
            {
                return attributes[0].Description;
            }
            return source.ToString();
        }
    }
}
