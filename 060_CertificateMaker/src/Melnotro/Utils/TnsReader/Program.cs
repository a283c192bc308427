/*
 * Command-line entry point with two modes chosen by the first argument. "certconfig" sets up IIS
 * HTTPS bindings from key=value arguments, and any other value is looked up as a TNS alias.
 * Failures surface as exceptions; the unhandled-exception handler prints the message and exits
 * with code 1, while success returns 0.
 */
using System;
using System.Collections.Generic;
using TnsReader.Classes;
using CertificateMaker;


namespace Melnotro.Utils.TnsReader
{
    class Program
    {
        static int Main(string[] args)
        {
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionTrapper;

            if (args.Length == 0)
            {
                throw new ApplicationException(string.Format("Error occured:{0}{1}", Environment.NewLine,
                    "Parameters is not specified"));
            }
            if (args[0] == "certconfig")
            {
                // Cert Installer

                Dictionary<string, string> argsDic = new Dictionary<string, string>();
                // Each argument containing "=" is split at its first "=", so "port=443" gives key
                // "port" and value "443", and "a=b=c" gives "a" and "b=c". Keys are
                // case-sensitive, and a repeated key makes Add throw.
                foreach (var arg in args)
                    if (arg.Contains("="))
                    {
                        int index = arg.IndexOf("=");
                        string key = arg.Substring(0, index);
                        string value = arg.Substring(index + 1);
                        argsDic.Add(key, value);
                    }

                int port = -1;
                try
                {
                    string sitename;
                    if (!argsDic.TryGetValue("sitename", out sitename) || string.IsNullOrEmpty(sitename))
                        throw new ApplicationException("parameter sitename is not specified");

                    string strValue;
                    // A value that does not parse as an integer, such as "abc", produces the same
                    // message as a missing port.
                    if (!argsDic.TryGetValue("port", out strValue) || string.IsNullOrEmpty(strValue) || !int.TryParse(strValue, out port))
                        throw new ApplicationException("parameter port is not specified");

                    CertInstaller.ConfigureHttpsBindings(port, sitename);
                }
                catch (Exception ex)
                {
                    // Only the inner message is kept, so the trapper prints "Error occured:"
                    // followed by that message on the next line.
                    throw new ApplicationException(string.Format("Error occured:{0}{1}", Environment.NewLine,
                        ex.Message));
                }
            }
            else
                // Database list creator
                TNSReader.ValidateTns(args[0]);


            return 0;
        }

        static void UnhandledExceptionTrapper(object sender, UnhandledExceptionEventArgs e)
        {
            // Only the message is printed and the process ends with exit code 1.
            Exception ex = (Exception)e.ExceptionObject;
            Console.WriteLine(ex.Message);
            Environment.Exit(1);
        }
    }
}
