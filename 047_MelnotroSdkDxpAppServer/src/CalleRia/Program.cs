/*
 * Console importer that loads roles, users and user-to-role memberships into a user service, in
 * that order. Init must run first: it validates the arguments, builds the Users tool with the IDS
 * address derived from the server address, and points the logger at a file beside the executable.
 * Each import step reads its CSV file from the executable's folder and passes the records to the
 * tool. Each step catches, logs and reports its own failure as skipped, so a later step still runs
 * after an earlier one fails. The tool's progress events redraw a single console line.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Common;
using CSVHelper;
using UsersConfiguration;

namespace CalleRia
{
    internal class Program
    {
        private const string HelpText = @"USAGE:
    CalleRia [? | VaultUrl:Port UserName Password]

where
    VaultUrl:Port          Addreess and port of Vault server
    UserName               Melnotro Vault UserName    
    Password               User Password (case sensitive)

    Options:
        /?                 Display this help message

Example:
    > CalleRia http://localhost:9780/ Admin admin";

        private const string ErrCommandLine = "Error: invalid command line";

        private const string IdsServicePostfix = "ids/?cls=soap";
        private const string UsersFileName = "users.csv";
        private const string RolesFileName = "roles.csv";
        private const string UsersRolesFileName = "usersroles.csv";
        private const string LogFileName = "import.log";

        /// <summary>
        /// Null until Init succeeds; every import step depends on it.
        /// </summary>
        private static Users usersTool;

        /// <summary>
        /// The executable's folder, not the working directory; the CSV files and the log are
        /// resolved against it.
        /// </summary>
        private static string currentPath;

        /// <summary>
        /// Failures outside the per-step handlers, such as in Init or usersTool.Init, end the run
        /// here; ReadLine keeps the console open until Enter.
        /// </summary>
        private static void Main(string[] args)
        {
            try
            {
                if (!Init(args))
                    return;

                WriteText("Starting import...");

                usersTool.Init();

                ImportRoles();
                ImportUsers();
                LoadUsersRoles();

                WriteText("Import complete.");
                Console.WriteLine("Please show detailed infromation in {0} file", LogFileName);
                Console.ReadLine();
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
                Console.WriteLine(e.Message);
                Console.ReadLine();
            }
        }

        private static bool Init(string[] args)
        {
            // A first argument of "/?" or "-?" shows help and returns false, so Main exits without
            // importing.
            if (args.Length > 0)
                if (args[0] == "/?" || args[0] == "-?")
                {
                    WriteHelp();
                    return false;
                }

            // Fewer than three arguments is an error; any beyond the third are ignored.
            if (args.Length < 3)
            {
                Console.WriteLine(ErrCommandLine);
                Console.WriteLine();
                WriteHelp();
                return false;
            }

            usersTool = new Users
                {
                    IdsAddress = args[0] + (args[0].EndsWith("/") ? String.Empty : "/") + IdsServicePostfix,
                    UserName = args[1],
                    Password = args[2]
                };
            // Subscribed before any Add call so progress shows from the first record.
            usersTool.OnCountChanged += OnCountChanged;
            currentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The logger is configured only here, so WriteText before a successful Init would
            // reach the console only.
            Logger.Init(Path.Combine(currentPath, LogFileName));
            return true;
        }

        private static void WriteText(string text)
        {
            Logger.Info(text);
            Console.WriteLine(text);
        }

        /// <summary>
        /// Moves to column 0 of the current row, so each count overwrites the last, for example "3
        /// of 10" then "4 of 10"; the WriteLine after each step ends that line.
        /// </summary>
        private static void OnCountChanged(int count, int total)
        {
            Console.SetCursorPosition(0, Console.CursorTop);
            Console.Write("{0} of {1}", count, total);
        }

        private static void ImportRoles()
        {
            WriteText("Importing roles");

            try
            {
                var roleSource = SourceReader.ReadRoles(Path.Combine(currentPath, RolesFileName));
                // A null source or empty list becomes an exception, which the catch below turns
                // into a skipped step.
                var roles = roleSource != null ? roleSource.ToList() : null;
                if (roles == null || !roles.Any())
                    throw new Exception("No roles found for import!");

                usersTool.AddRoles(roles);

                Console.WriteLine();
                // The counts are read from the Users tool right after AddRoles.
                WriteText(string.Format("Importing roles complete. Success: {0}, Failures: {1}", usersTool.SuccessCount, usersTool.ErrorCount));
                Console.WriteLine();
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
                Console.WriteLine(e.Message);
                WriteText("Importing roles skipped");
                Console.WriteLine();
            }
        }

        private static void ImportUsers()
        {
            WriteText("Importing users");
            try
            {
                var userSource = SourceReader.ReadUsers(Path.Combine(currentPath, UsersFileName));
                var users = userSource != null ? userSource.ToList() : null;
                if (users == null || !users.Any())
                    throw new Exception("No users found for import!");

                usersTool.AddUsers(users);

                Console.WriteLine();
                WriteText(string.Format("Importing users complete. Success: {0}, Failures: {1}", usersTool.SuccessCount, usersTool.ErrorCount));
                Console.WriteLine();
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
                Console.WriteLine(e.Message);
                WriteText("Importing users skipped");
                Console.WriteLine();
            }
        }

        private static void LoadUsersRoles()
        {
            WriteText("Adding users to roles");

            try
            {
                var usersRolesSource = SourceReader.ReadUsersRoles(Path.Combine(currentPath, UsersRolesFileName));
                var usersRoles = usersRolesSource != null ? usersRolesSource.ToList() : null;
                // The same empty check as the other steps: nothing to add turns into a logged
                // skip.
                if(usersRoles == null || !usersRoles.Any())
                    throw new Exception("No users found to adding to roles!");

                usersTool.AddUsersToRoles(usersRoles);

                Console.WriteLine();
                WriteText(string.Format("Adding users to roles complete. Success: {0}, Failures: {1}", usersTool.SuccessCount, usersTool.ErrorCount));
                Console.WriteLine();
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
                Console.WriteLine(e.Message);
                WriteText("Adding users to roles skipped");
                Console.WriteLine();
            }
        }

        /// <summary>
        /// Waits for Enter so the help stays visible before the program exits.
        /// </summary>
        private static void WriteHelp()
        {
            Console.WriteLine(HelpText);
            Console.ReadLine();
        }
    }
}
