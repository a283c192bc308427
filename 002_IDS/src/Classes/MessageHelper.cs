/*
 * Turns a template with %s markers into a composite format string numbered {0}, {1} in order, and
 * turns the escaped text \r\n into real line breaks.
 */
using System;
using System.Linq;
using System.Text;

namespace IDS.Classes
{
    public static class MessageHelper
    {
        public static string PrepareMessageTempalte(string message)
        {
            var newMessage = new StringBuilder();

            // StringSplitOptions.None keeps empty pieces, so "%s%s" still yields {0}{1}.
            var messageSplits = message.Split(new[] { "%s" }, StringSplitOptions.None);
            for (var i = 0; i < messageSplits.Length; i++)
            {
                newMessage.Append(messageSplits[i]);
                if (i < messageSplits.Length - 1)
                {
                    newMessage.Append("{" + i + "}");
                }
            }

            var result = newMessage.ToString().Replace("\\r\\n", "\r\n");

            return result;
        }
    }
}
