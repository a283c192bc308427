/*
 * Gathers the library's shared constants: message templates for user and group errors, the folder
 * and file names of an svnserve repository, the section names used inside its passwd and authz
 * files, the authz access-right strings, and the starting contents those files are created with.
 * GetSvnInstallationPath finds the installed svn tools from the registry, falling back to an
 * application setting.
 */
using System;
using System.Configuration;
using System.IO;
using SharpSvn;
using Microsoft.Win32;

namespace Melnotro.DxpAppServer.SvnLib
{
    internal static class SvnConsts
    {
        #region Private constants

        #region Error messages
        /// <summary>
        /// Templates with {0} take the user name and {1} the group name, filled in by string
        /// formatting.
        /// </summary>
        internal const string ErrEmptyUser = @"The user name must be specified!";
        internal const string ErrUserExist = @"User ""{0}"" already exists!";
        internal const string ErrUserNotExist = @"User ""{0}"" does not exist!";
        internal const string ErrEmptyGroup = @"The group name must be specified!";
        internal const string ErrGroupExist = @"Group ""{0}"" already exists!";
        internal const string ErrGroupNotExist = @"Group ""{0}"" does not exist!";
        internal const string ErrUserAlreadyInGroup = @"User ""{0}"" already in group ""{1}""!";
        internal const string ErrNotUserInGroup = @"User ""{0}"" not in the group ""{1}""!";
        #endregion
        
        #region File System Related
        internal const string HookDir = @"hooks";
        internal const string ConfDir = @"conf";
        #endregion

        #region File names
        internal const string ConfSvnserveConfFileName = @"svnserve.conf";
        internal const string ConfPasswdFileName = @"passwd";
        internal const string ConfAuthzFileName = @"authz";
        #endregion
        #region Parameter names
        internal const string ConfOptionUsersSection = @"users";
        internal const string ConfOptionGroupsSection = @"groups";
        internal const string ConfOptionAliasesSection = @"aliases";
        #endregion

        #region Path and access types and the property to access revision properties
        /// <summary>
        /// Access strings written after "=" in authz rules; svn reads an empty right as no access
        /// for that path.
        /// </summary>
        internal const string RepositoryRoot = @"/";
        internal const string AccessTypeRead = @"r";
        internal const string AccessTypeReadWrite = @"rw";
        internal const string AccessTypeNone = @"";

        #endregion

        #region file contents
        /// <summary>
        /// svnserve resolves these relative paths from the conf folder, so "..\..\" reaches the
        /// folder that holds the repository folder, letting repositories there share one passwd and
        /// authz.
        /// </summary>
        internal const string ConfSvnserveConfFileContents =
            "[general]\r\n" +
            "anon-access = none\r\n" +
            @"password-db = ..\..\passwd" + "\r\n" +
            @"authz-db = ..\..\authz" + "\r\n" +
            "force-username-case=lower" + "\r\n\r\n";

        /// <summary>
        /// New authz and passwd files start with just their section header, matching the section
        /// names above.
        /// </summary>
        internal const string ConfAuthzFileContents = @"[groups]" + "\n";

        internal const string ConfPasswdFileContents = @"[users]" + "\n";
        #endregion

        #endregion

        #region Public and Internal Method

        /// <summary>
        /// Reads the install path from the 32-bit view of HKLM, so a 64-bit process sees the same
        /// key as a 32-bit installer wrote (under Mono the start script writes it). Where the registry
        /// holds nothing, the "SvnInstallationPath" setting names it, relative to the application folder.
        /// </summary>
        internal static string GetSvnInstallationPath()
        {
            RegistryKey rk = RegistryKey.OpenBaseKey(
                        RegistryHive.LocalMachine,
                        RegistryView.Registry32).OpenSubKey(@"Software\Melnotro\Melnotro Vault\Svn");
            // A missing key and a key without a "Path" value both yield null and take the
            // fallback; if the setting is also absent, Path.Combine throws ArgumentNullException.
            return (string)rk?.GetValue("Path") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationManager.AppSettings["SvnInstallationPath"]);
        }
        #endregion
    }
}
