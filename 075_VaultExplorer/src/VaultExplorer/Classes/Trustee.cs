/*
 * Plain data holder for a trustee: identifier, name, edit flag and an integer IsGroup value.
 */
using System;

namespace VaultExplorer.Classes
{
    public class Trustee
    {
        public string Guid { get; set; }
        public string Name { get; set; }
        public bool CanEdit { get; set; }
        public int IsGroup { get; set; }
    }
}
