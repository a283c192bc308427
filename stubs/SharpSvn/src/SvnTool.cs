// Stand-in for SharpSvn: runs Debian's svn, svnadmin and svnlook (package subversion), the tools that do the
// work SharpSvn's native libraries do on Windows.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace SharpSvn
{
    internal static class SvnTool
    {
        /// <summary>
        /// Runs the tool; input, if given, is its standard input; its standard output goes to output, if given,
        /// else it is returned as text. A failing tool throws SvnException with its error text.
        /// </summary>
        internal static string Run(string tool, IEnumerable<string> args, Stream input = null, Stream output = null)
        {
            // A hook runs with an empty environment: without a PATH the tools are Debian's, in /usr/bin.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PATH"))) tool = "/usr/bin/" + tool;
            var info = new ProcessStartInfo(tool, string.Join(" ", args.Select(Quote)))
            {
                UseShellExecute = false,
                RedirectStandardInput = input != null,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = new UTF8Encoding(false),
                StandardErrorEncoding = new UTF8Encoding(false)
            };
            // Hooks run with an empty environment; UTF-8 keeps paths and messages as they are.
            info.EnvironmentVariables["LC_ALL"] = "C.UTF-8";

            using (var process = Process.Start(info))
            {
                var error = process.StandardError.ReadToEndAsync();
                Task<string> text = null;
                Task copy = null;
                if (output != null) copy = process.StandardOutput.BaseStream.CopyToAsync(output);
                else text = process.StandardOutput.ReadToEndAsync();
                if (input != null)
                {
                    try
                    {
                        input.CopyTo(process.StandardInput.BaseStream);
                        process.StandardInput.Close();
                    }
                    catch (IOException)
                    {
                        // The tool stopped reading; its exit code and error text tell why.
                    }
                }
                process.WaitForExit();
                copy?.Wait();
                if (process.ExitCode != 0) throw new SvnException(error.Result.Trim());
                return text?.Result;
            }
        }

        private static string Quote(string arg)
        {
            return "\"" + arg.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }
}
