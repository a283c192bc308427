using System;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// Steps revision IDs along the sequence of a naming level. The sequence is the name of a
    /// VaultLevelSequence: numeric sequences count in decimal and pad with zeros to the minimum
    /// width; the letter sequences count like an odometer over their letters ("Z" gives "AA").
    /// </summary>
    internal static class VaultRevisionNamingHelper
    {
        private const string Upper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        // ASME Y14.35M leaves out I, O, Q, S, X and Z.
        private const string AsmeY1435M = "ABCDEFGHJKLMNPRTUVWY";

        private static bool IsNumeric(string sequence)
        {
            return sequence == VaultLevelSequence.NumericZero.ToString() || sequence == VaultLevelSequence.NumericOne.ToString();
        }

        /// <summary>
        /// The letters of an alphabetic sequence; any other text is taken as its own letter set.
        /// </summary>
        private static string CharSet(string sequence)
        {
            if (sequence == VaultLevelSequence.AlphaUpper.ToString()) return Upper;
            if (sequence == VaultLevelSequence.AlphaLower.ToString()) return Upper.ToLowerInvariant();
            if (sequence == VaultLevelSequence.ASME_Y14_35M.ToString()) return AsmeY1435M;
            if (string.IsNullOrEmpty(sequence)) throw new Exception("Revision level sequence is empty");
            return sequence;
        }

        public static char GetInitialRevIdChar(string sequence)
        {
            if (sequence == VaultLevelSequence.NumericZero.ToString()) return '0';
            if (sequence == VaultLevelSequence.NumericOne.ToString()) return '1';
            return CharSet(sequence)[0];
        }

        public static string PadRevisionId(string sequence, int minWidth, string revID)
        {
            return IsNumeric(sequence) ? revID.PadLeft(minWidth, '0') : revID;
        }

        /// <summary>
        /// "9" gives "10" before padding; text that is not a number gives "". Letters carry to the
        /// left, and a carry out of the first place adds a new first letter.
        /// </summary>
        public static string IncreaseRevId(string sequence, int minWidth, string revID)
        {
            if (IsNumeric(sequence))
            {
                int value;
                return int.TryParse(revID, out value) ? PadRevisionId(sequence, minWidth, (value + 1).ToString()) : "";
            }
            return Step(revID, CharSet(sequence), 1);
        }

        /// <summary>
        /// Numbers stop at zero; letters borrow from the left, and a borrow out of the first place
        /// drops it.
        /// </summary>
        public static string DecreaseRevId(string sequence, int minWidth, string revID)
        {
            if (IsNumeric(sequence))
            {
                int value;
                return int.TryParse(revID, out value) ? PadRevisionId(sequence, minWidth, Math.Max(value - 1, 0).ToString()) : "";
            }
            return Step(revID, CharSet(sequence), -1);
        }

        private static string Step(string revID, string set, int direction)
        {
            if (revID.Length == 0)
            {
                return revID;
            }
            char[] chars = revID.ToCharArray();
            for (int i = chars.Length - 1; i >= 0; i--)
            {
                int index = set.IndexOf(chars[i]);
                if (index < 0)
                {
                    throw new Exception("Invalid character in revision name");
                }
                int next = index + direction;
                if (next >= 0 && next < set.Length)
                {
                    chars[i] = set[next];
                    return new string(chars);
                }
                chars[i] = direction > 0 ? set[0] : set[set.Length - 1];
            }
            string result = new string(chars);
            return direction > 0 ? set[0] + result : result.Substring(Math.Min(1, result.Length));
        }
    }
}
