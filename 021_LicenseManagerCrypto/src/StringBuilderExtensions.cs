using System.Collections.Generic;
using System.Text;

namespace LicenseManager.Crypto
{
    public static class StringBuilderExtensions
    {
        /// <summary>
        /// Appends the formatted text and a line end.
        /// </summary>
        public static StringBuilder AppendLine(this StringBuilder builder, string format, params object[] args)
        {
            return builder.AppendFormat(format, args).AppendLine();
        }

        /// <summary>
        /// Appends each line with a line end.
        /// </summary>
        public static StringBuilder AppendAllLines(this StringBuilder builder, IEnumerable<string> lines)
        {
            foreach (var line in lines)
                builder.AppendLine(line);
            return builder;
        }
    }
}
