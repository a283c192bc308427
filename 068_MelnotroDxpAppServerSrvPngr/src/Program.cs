using System;
using System.ServiceProcess;
using System.Threading;

namespace Melnotro.DxpAppServer.SrvPngr
{
    static class Program
    {
        static void Main()
        {
            ServiceBase[] servicesToRun = new ServiceBase[] 
			{ 
				new Service()
			};

            // Environment.UserInteractive is true when started from a console, letting the same
            // executable run without the Service Control Manager. Mono reports no interactive
            // session at all: there a terminal on the input is one (mono-service gives none).
            if (Environment.UserInteractive || !Console.IsInputRedirected)
            {
                RunInteractive(servicesToRun);
            }
            else
            {
                ServiceBase.Run(servicesToRun);
            }
        }

        private static void RunInteractive(ServiceBase[] servicesToRun)
        {
            Console.WriteLine("Services running in interactive mode.");
            Console.WriteLine();

            // OnStart and OnStop are protected on ServiceBase, so reflection with NonPublic
            // binding is needed to call them outside the service host.
            System.Reflection.MethodInfo OnStartMethod = typeof(ServiceBase).GetMethod("OnStart", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            foreach (ServiceBase service in servicesToRun)
            {
                Console.Write("Starting {0}...", service.ServiceName);
                // An empty argument array matches what the host passes when no start parameters
                // are given.
                OnStartMethod.Invoke(service, new object[] { new string[] {} });
                Console.Write("Started");
            }

            Console.WriteLine();
            Console.WriteLine();
            Console.WriteLine("Press any key to stop the services and end the process...");
            // Blocks until a key is pressed; the timers keep running on thread-pool threads
            // meanwhile.
            Console.ReadKey();
            Console.WriteLine();

            System.Reflection.MethodInfo OnStopMethod = typeof(ServiceBase).GetMethod("OnStop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            foreach (ServiceBase service in servicesToRun)
            {
                Console.Write("Stopping {0}...", service.ServiceName);
                // OnStop takes no parameters, so null is passed as the argument list.
                OnStopMethod.Invoke(service, null);
                Console.WriteLine("Stopped");
            }

            Console.WriteLine("All services stopped.");
            // Keep the console alive for a second to allow the user to see the message.
            Thread.Sleep(1000);
        }
    }
}
