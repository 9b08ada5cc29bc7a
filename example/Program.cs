/*
 * Acts as module host and client at once: runs Init and Register, opens a client session on the
 * registered DMMI server and subscribes a printer-status client, then runs Connect and Start,
 * prints two values read through the session and runs Disconnect. Main returns 1 at the first
 * unconfirmed step, otherwise 0.
 */
namespace Ixvera.dvcprx.DmmiGenericServer.Example
{
    using System;
    using Ixvera.IFace.Dmmi;
    using Ixvera.IFace.Pri2;
    using Module = Ixvera.dvcprx.DmmiGenericServer.Module;

    /// <summary>
    /// Does the module host's part: runs the module's steps and reaches its server as a client does.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            var module = new Module();
            if (!Run(module, ModuleStep.Init) || !Run(module, ModuleStep.Register))
            {
                return 1;
            }

            IServerSession session = DmmiConnector.GetServer().RegisterClient("example");
            // The client is subscribed before Start because the tests expect the single online
            // state report to come during Start.
            IPrinterStatusServer printerStatus = session.GetPrinterStatus(new PrinterStatusClient());
            if (!Run(module, ModuleStep.Connect) || !Run(module, ModuleStep.Start))
            {
                return 1;
            }

            Console.WriteLine("Engine target name: " + session.GetSwdlServer(null).GetEngineTargetName());
            Console.WriteLine("Cleaning level: " + printerStatus.GetCleaningServer(null).GetCleaningLevel());
            if (!Run(module, ModuleStep.Disconnect))
            {
                return 1;
            }

            Console.WriteLine("Server registered: " + (DmmiConnector.GetServer() != null));
            return 0;
        }

        /// <summary>
        /// Each step waits up to five seconds for confirmation. The result feeds the || chains in
        /// Main, so a failed Init skips Register.
        /// </summary>
        private static bool Run(Module module, ModuleStep step)
        {
            bool confirmed = ModuleHost.Run(module, step, TimeSpan.FromSeconds(5));
            Console.WriteLine(step + (confirmed ? " confirmed" : " not confirmed"));
            return confirmed;
        }

        private class PrinterStatusClient : IPrinterStatusClient
        {
            public void PrinterStateChanged(PrintEngineStateInfo printEngineState)
            {
                Console.WriteLine("Printer state: " + printEngineState.State + ", warm-up time: " + (printEngineState.WarmUpTime?.ToString() ?? "none"));
            }
        }
    }
}
