/*
 * Reads and writes, with the IniParser library, an INI file holding a revision's vault, item and
 * revision GUIDs and a list of part GUIDs. The constructor loads the file at once, and SaveToFile
 * writes both sections back in a form LoadFromFile reads.
 */
using System.Collections.Generic;
using IniParser;
using IniParser.Model;

namespace Melnotro.Sdk.DxpAppServer
{
    public class PclFile
    {
        public PclFile(string filename)
        {
            LoadFromFile(filename);
        }

        /// <summary>
        /// Loading appends to this list without clearing it, so each further LoadFromFile call adds
        /// its values after those already held.
        /// </summary>
        public readonly List<string> PartGuidList = new List<string>();

        public string VaultGuid { get; set; }
        public string ItemGuid { get; set; }
        public string RevisionGuid { get; set; }


        public void LoadFromFile(string filename)
        {
            var parser = new FileIniDataParser();
            var iniData = parser.ReadFile(filename);

            // If this section is missing, the three GUID properties keep their current values,
            // which are null on a new instance.
            if (iniData.Sections.ContainsSection("Revision"))
            {
                VaultGuid = iniData["Revision"]["VaultGUID"];
                ItemGuid = iniData["Revision"]["ItemGUID"];
                RevisionGuid = iniData["Revision"]["RevisionGUID"];
            }

            if (iniData.Sections.ContainsSection("PartGuidList"))
            {
                var partGuidList = iniData.Sections["PartGuidList"];
                // Key names are ignored; only the values are kept, in the section's order.
                foreach (var key in partGuidList)
                    PartGuidList.Add(key.Value);
            }
        }

        public void SaveToFile(string filename)
        {
            var parser = new FileIniDataParser();
            var iniData = new IniData();

            iniData.Sections.AddSection("Revision");
            iniData.Sections.AddSection("PartGuidList");

            iniData["Revision"]["VaultGUID"] = VaultGuid;
            iniData["Revision"]["ItemGUID"] = ItemGuid;
            iniData["Revision"]["RevisionGUID"] = RevisionGuid;

            var partGuidList = iniData.Sections["PartGuidList"];
            var ndx = 0;
            foreach (var componentId in PartGuidList)
            {
                // Keys are numbered from zero, so three parts are written as PartGuid0, PartGuid1
                // and PartGuid2.
                partGuidList.AddKey("PartGuid" + ndx, componentId);
                ndx++;
            }

            parser.WriteFile(filename, iniData, null);
        }
    }
}
