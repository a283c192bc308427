/*
 * Provides static helpers used across the SDK. They cover path and folder copying for staging
 * release data, uppercase GUID generation, enum description lookup and an MD5 hex digest. They
 * also map both ways between ParameterType values and fixed GUID strings. Those GUID constants
 * feed both mapping switches, so adding a parameter type needs a constant plus a case in each
 * switch.
 */
namespace Melnotro.Sdk.DxpAppServer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml.Serialization;

    public class Utils
    {
        public const string APIVersion = "2.0";

        // Parameter GUID catalog 
        // ParameterType [ALU_ParameterType]
        public const string ParameterTypeGUIDText = "4884412E-AAD1-4E69-922A-23C1C75250B1";
        /// <summary>
        /// Every parameter type GUID is written in uppercase, the same form GenerateGuid produces,
        /// and GuidToParameterType compares them case-sensitively.
        /// </summary>
        public const string ParameterTypeGUIDVoltage = "28379228-D94F-4F3B-8038-3FE85C36E292";
        public const string ParameterTypeGUIDCurrent = "BC2897DA-2143-4E76-8318-50A159276C56";
        public const string ParameterTypeGUIDResistance = "B90F0DAE-B695-41F5-BCB0-0DE5F75C9E50";
        public const string ParameterTypeGUIDConductance = "082973D3-88CB-4C6D-8CC2-0F859D1DFF8C";
        public const string ParameterTypeGUIDCapacitance = "0629FA77-BB3E-4045-91F0-CC1164D3D0AA";
        public const string ParameterTypeGUIDCharge = "DE23CE7F-95E4-475E-85A6-1F1B632FCE41";
        public const string ParameterTypeGUIDInductance = "DDF49AC0-734C-4C3E-82A9-0D5109AF02FB";
        public const string ParameterTypeGUIDPower = "A40E567D-1324-4823-8379-FB7E896E18B9";
        public const string ParameterTypeGUIDImpedance = "E8BEA88F-C77E-4170-AA20-C18311195A8F";
        public const string ParameterTypeGUIDFrequency = "F4CAEC49-EE33-46C9-AF4A-260721F7AA26";
        public const string ParameterTypeGUIDTemperature = "AB1C0C5E-0234-4A88-9ADD-184638343C79";
        public const string ParameterTypeGUIDDecibels = "5A9430B6-0CEE-4421-9B4D-C4D85138E548";
        public const string ParameterTypeGUIDPercent = "935791AE-95D8-4D5E-B810-E9B66A56E5A5";
        public const string ParameterTypeGUIDLength = "B0C104C5-1A99-4DE5-A539-D5FC817D4B3E";
        public const string ParameterTypeGUIDMass = "53176ED9-426D-47B6-A321-17B6CBE8A274";
        public const string ParameterTypeGUIDTime = "9235072D-7541-4D79-BF65-C15ECBB62700";

        /// <summary>
        /// Appends the separator only when it is missing: "D:\Scripts" becomes "D:\Scripts\", and
        /// "D:\Scripts\" is returned unchanged. The default separator is a backslash. A null str
        /// throws.
        /// </summary>
        public static string AddSlash(string str, string slash = "\\")
        {
            if (!str.EndsWith(slash))
            {
                return str + slash;
            }
            return str;
        }

        /// <summary>
        /// Recursively copies a folder, creating the destination when needed. Files are copied with
        /// overwrite off, so an existing target file raises IOException. For example, source
        /// holding a.txt and B\b.txt yields dest\a.txt and dest\B\b.txt. With copySubDirs false,
        /// only a.txt is copied.
        /// </summary>
        public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            DirectoryInfo[] dirs = dir.GetDirectories();

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // If the destination directory doesn't exist, create it. 
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                file.CopyTo(temppath, false);
            }

            // If copying subdirectories, copy them and their contents to new location. 
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    // Passes copySubDirs on so the copy reaches every depth of the tree.
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }

        /// <summary>
        /// Returns a 36-character hyphenated GUID in uppercase hex, matching the case of the
        /// constants above.
        /// </summary>
        public static string GenerateGuid()
        {
            return Guid.NewGuid().ToString().ToUpperInvariant();
        }

        /// <summary>
        /// User REQUIRED to pass Proper string value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static String ToDescriptionString(object value)
        {
            var fi = value.GetType().GetField(value.ToString());
            var attributes = (System.ComponentModel.DescriptionAttribute[])fi.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            return (attributes != null && attributes.Length > 0) ? attributes[0].Description : value.ToString();
        }

        /// <summary>
        /// Encodes the input with Encoding.Default, so the digest depends on that encoding. The 16
        /// hash bytes become 32 lowercase hex characters, and "x2" pads each byte, so byte 10
        /// becomes "0a".
        /// </summary>
        public static string GetMd5Hash(string input)
        {
            var md5Instance = MD5.Create();
            var hashResult = md5Instance.ComputeHash(Encoding.Default.GetBytes(input));
            var sBuilder = new StringBuilder();
            for (int i = 0; i < hashResult.Length; i++)
            {
                sBuilder.Append(hashResult[i].ToString("x2"));
            }
            return sBuilder.ToString();
        }

        /// <summary>
        /// ALU_ParameterType
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public static ParameterType GuidToParameterType(string guid)
        {
            switch (guid)
            {
                case ParameterTypeGUIDText:
                    return ParameterType.Text;
                case ParameterTypeGUIDVoltage:
                    return ParameterType.Voltage;
                case ParameterTypeGUIDCurrent:
                    return ParameterType.Current;
                case ParameterTypeGUIDResistance:
                    return ParameterType.Resistance;
                case ParameterTypeGUIDConductance:
                    return ParameterType.Conductance;
                case ParameterTypeGUIDCapacitance:
                    return ParameterType.Capacitance;
                case ParameterTypeGUIDCharge:
                    return ParameterType.Charge;
                case ParameterTypeGUIDInductance:
                    return ParameterType.Inductance;
                case ParameterTypeGUIDPower:
                    return ParameterType.Power;
                case ParameterTypeGUIDImpedance:
                    return ParameterType.Impedance;
                case ParameterTypeGUIDFrequency:
                    return ParameterType.Frequency;
                case ParameterTypeGUIDTemperature:
                    return ParameterType.Temperature;
                case ParameterTypeGUIDDecibels:
                    return ParameterType.Decibels;
                case ParameterTypeGUIDPercent:
                    return ParameterType.Percent;
                case ParameterTypeGUIDLength:
                    return ParameterType.Length;
                case ParameterTypeGUIDMass:
                    return ParameterType.Mass;
                case ParameterTypeGUIDTime:
                    return ParameterType.Time;
                default:
                    return ParameterType.Text;
            }
        }

        /// <summary>
        /// Inverse of GuidToParameterType for the seventeen listed members, so a round trip returns
        /// the same member. Any other value throws ArgumentOutOfRangeException naming
        /// parameterType.
        /// </summary>
        public static string ParameterTypeToGuid(ParameterType parameterType)
        {
            switch (parameterType)
            {
                case ParameterType.Text:
                    return Utils.ParameterTypeGUIDText;
                case ParameterType.Voltage:
                    return Utils.ParameterTypeGUIDVoltage;
                case ParameterType.Current:
                    return Utils.ParameterTypeGUIDCurrent;
                case ParameterType.Resistance:
                    return Utils.ParameterTypeGUIDResistance;
                case ParameterType.Conductance:
                    return Utils.ParameterTypeGUIDConductance;
                case ParameterType.Capacitance:
                    return Utils.ParameterTypeGUIDCapacitance;
                case ParameterType.Charge:
                    return Utils.ParameterTypeGUIDCharge;
                case ParameterType.Inductance:
                    return Utils.ParameterTypeGUIDInductance;
                case ParameterType.Power:
                    return Utils.ParameterTypeGUIDPower;
                case ParameterType.Impedance:
                    return Utils.ParameterTypeGUIDImpedance;
                case ParameterType.Frequency:
                    return Utils.ParameterTypeGUIDFrequency;
                case ParameterType.Temperature:
                    return Utils.ParameterTypeGUIDTemperature;
                case ParameterType.Decibels:
                    return Utils.ParameterTypeGUIDDecibels;
                case ParameterType.Percent:
                    return Utils.ParameterTypeGUIDPercent;
                case ParameterType.Length:
                    return Utils.ParameterTypeGUIDLength;
                case ParameterType.Mass:
                    return Utils.ParameterTypeGUIDMass;
                case ParameterType.Time:
                    return Utils.ParameterTypeGUIDTime;
                default:
                    throw new ArgumentOutOfRangeException("parameterType", parameterType, null);
            }
        }
    }
}
