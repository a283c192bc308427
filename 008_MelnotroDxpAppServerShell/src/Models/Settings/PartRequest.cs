/*
 * Holds the part-request librarian role GUIDs, read from and written back to a comma-separated
 * string. Create splits on commas, trims each entry and drops empty ones, so " a, ,b," gives
 * ["a","b"] and null gives an empty array. ToCommaSeparatedGuids joins the trimmed, non-blank
 * entries as "a,b" and treats a null array as empty.
 */
using System;
using System.Linq;

namespace Melnotro.DxpAppServer.Shell.Models.Settings
{
    /// <summary>The roles whose members are librarians of part requests (stored as comma-separated role GUIDs).</summary>
    public class PartRequest
    {
        public string[] LibrariansRoleGuids { get; set; }

        public static PartRequest Create(string rawRoleGuids)
        {
            return new PartRequest
            {
                LibrariansRoleGuids = (rawRoleGuids ?? string.Empty)
                    .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(g => g.Trim())
                    .Where(g => g.Length > 0)
                    .ToArray()
            };
        }

        public string ToCommaSeparatedGuids()
        {
            return string.Join(",", (LibrariansRoleGuids ?? new string[0]).Where(g => !string.IsNullOrWhiteSpace(g)).Select(g => g.Trim()));
        }
    }
}
