/*
 * Xunit tests that drive a fresh module through ModuleHost step by step and check what a client
 * then reaches through DmmiConnector. They cover the registered server and its single shared
 * session, the other modules' servers handed on unchanged, the printer-status report at Start, the
 * fixed values the session's servers return, and one colour-calibration object standing for every
 * calibration server. Because the connector is static, most tests finish with Disconnect, which
 * the tests expect to unregister the server.
 */
namespace Ixvera.dvcprx.DmmiGenericServer.Tests
{
    using System;
    using System.Collections.Generic;
    using Ixvera.IFace.Dmmi;
    using Ixvera.IFace.Pri2;
    using Module = Ixvera.dvcprx.DmmiGenericServer.Module;
    using Xunit;

    /// <summary>
    /// Each test runs its own module through the stand-in host.
    /// DmmiConnector is static, so the tests stay in this one class and never run in parallel.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Five seconds per step. Only the test that expects a step to fail passes its own shorter
        /// timeout, since WaitForConfirmation returns false only once the whole timeout has passed.
        /// </summary>
        private static bool Run(Module module, ModuleStep step)
        {
            return ModuleHost.Run(module, step, TimeSpan.FromSeconds(5));
        }

        /// <summary>
        /// Asserts both steps were confirmed, then returns whatever server the static connector
        /// holds, which after Register is expected to be this module's.
        /// </summary>
        private static IDmmi InitAndRegister(Module module)
        {
            Assert.True(Run(module, ModuleStep.Init));
            Assert.True(Run(module, ModuleStep.Register));
            return DmmiConnector.GetServer();
        }

        [Fact]
        public void StartUpConfirmsEachStepAndRegistersTheServer()
        {
            var module = new Module();
            Assert.True(Run(module, ModuleStep.Init));
            Assert.True(Run(module, ModuleStep.Register));
            Assert.IsType<DmmiServer>(DmmiConnector.GetServer());
            Assert.True(Run(module, ModuleStep.Connect));
            Assert.True(Run(module, ModuleStep.Start));
            Assert.True(Run(module, ModuleStep.Disconnect));
        }

        [Fact]
        public void DisconnectUnregistersTheServer()
        {
            var module = new Module();
            Assert.NotNull(InitAndRegister(module));
            // Disconnect straight after Register, without Connect or Start, is still expected to
            // be confirmed.
            Assert.True(Run(module, ModuleStep.Disconnect));
            Assert.Null(DmmiConnector.GetServer());
        }

        [Fact]
        public void StartWithoutRegisterIsNotConfirmed()
        {
            var module = new Module();
            Assert.True(Run(module, ModuleStep.Init));
            // Start without Register should get no confirmation: ModuleHost runs Start, then the
            // wait gives up after 500 ms and returns false.
            Assert.False(ModuleHost.Run(module, ModuleStep.Start, TimeSpan.FromMilliseconds(500)));
        }

        [Fact]
        public void EveryClientGetsTheOneSharedSession()
        {
            var module = new Module();
            IDmmi dmmi = InitAndRegister(module);
            IServerSession session = dmmi.RegisterClient("first");
            Assert.IsType<DmmiServerSession>(session);
            // Assert.Same checks identity, so a second client under another name must get the very
            // same session object.
            Assert.Same(session, dmmi.RegisterClient("second"));
            Assert.True(Run(module, ModuleStep.Disconnect));
        }

        [Fact]
        public void HandsOnTheOtherModulesServers()
        {
            var module = new Module();
            IDmmi dmmi = InitAndRegister(module);
            // Each of these eight getters must return exactly the object held by that module's
            // connector.
            Assert.Same(Ixvera.IFace.Dmmiprinterbillingcounter.ServerConnector.Connect().Get(), dmmi.GetPrinterBillingCounterServer("c"));
            Assert.Same(Ixvera.IFace.Dmmiscannerbillingcounter.ServerConnector.Connect().Get(), dmmi.GetScannerBillingCounterServer("c"));
            Assert.Same(Ixvera.IFace.Dmmiprintererror.ServerConnector.Connect().Get(), dmmi.GetPrinterErrorServer("c"));
            Assert.Same(Ixvera.IFace.Dmmisettings.ServerConnector.Connect().Get(), dmmi.GetSettingsServer("c"));
            Assert.Same(Ixvera.IFace.Dmmitray.ServerConnector.Connect().Get(), dmmi.GetTrayServer("c"));
            Assert.Same(Ixvera.IFace.Dmmiwaitinfo.ServerConnector.Connect().Get(), dmmi.GetWaitInfoServer("c"));
            Assert.Same(Ixvera.IFace.Dmmicolorcalibration.ServerConnector.Connect().Get(), dmmi.GetColorCalibrationServer("c"));
            Assert.Same(Ixvera.IFace.Dmmiconsumableblacklist.ServerConnector.Connect().Get(), dmmi.GetConsumableBlacklistServer("c"));
            // Scanner errors are the exception: they come from this module's own
            // DmmiScannerErrorServer rather than from a connector.
            Assert.IsType<DmmiScannerErrorServer>(dmmi.GetScannerErrorServer("c"));
            Assert.True(Run(module, ModuleStep.Disconnect));
        }

        [Fact]
        public void PrinterStatusReportsOnlineOnceOnStart()
        {
            var module = new Module();
            IServerSession session = InitAndRegister(module).RegisterClient("c");
            var client = new PrinterStatusClient();
            IPrinterStatusServer printerStatus = session.GetPrinterStatus(client);
            // The client is subscribed before Connect, and Connect alone must report no state yet.
            Assert.True(Run(module, ModuleStep.Connect));
            Assert.Empty(client.States);
            Assert.True(Run(module, ModuleStep.Start));

            // Assert.Single fails unless Start produced exactly one report, which must say online
            // with no warm-up time.
            PrintEngineStateInfo state = Assert.Single(client.States);
            Assert.Equal(PrintEngineState.PrintEngineStateOnline, state.State);
            Assert.Null(state.WarmUpTime);
            Assert.Equal(CleanMode.CleanModeN1, printerStatus.GetCleaningServer(null).GetCleaningLevel());
            Assert.IsType<DmmiConsumableServer>(printerStatus.GetConsumableServer());
            IFinishingServer finishing = printerStatus.GetFinishingServer(null);
            // The finishing server is expected to give fixed values: 100 for the maximum stacker
            // fill height and 80 for the minimum fill level.
            Assert.Equal(100, finishing.GetMaxStackerFillHeight());
            Assert.Equal(80, finishing.GetMinFillLevel());
            Assert.True(Run(module, ModuleStep.Disconnect));
        }

        [Fact]
        public void SessionHandsOnItsServers()
        {
            var module = new Module();
            IServerSession session = InitAndRegister(module).RegisterClient("c");
            Assert.IsType<DmmiScannerStatusServer>(session.GetScannerStatus(null));
            // Fixed answers are expected here: maintenance counter 0, engine target name Stub,
            // auto backup off.
            Assert.Equal(0, session.GetMaintenanceCounterServer().GetMaintenanceCounter("mri", "counter"));
            Assert.Equal("Stub", session.GetSwdlServer(null).GetEngineTargetName());
            Assert.False(session.GetEngineBackupServer(null).GetAutoBackup());
            IEiServer ei = session.GetEiServer("c");
            // The session itself serves as the Ei server, and below as the Omapp server; the item
            // asked for reads 100 and its list is empty.
            Assert.Same(session, ei);
            Assert.Equal(100, ei.GetEiItem("resource", "item"));
            Assert.Empty(ei.GetEiItemList("resource", "item"));
            Assert.Empty(session.GetSerial().GetSerialAndBillingInfo());
            Assert.False(session.GetServiceServer(null).IsAccessible());
            Assert.Same(session, session.GetOmappServer());
            Assert.True(Run(module, ModuleStep.Disconnect));
        }

        [Fact]
        public void ColourCalibrationIsOneObjectNeverPerformed()
        {
            var module = new Module();
            IColorCalibration calibration = InitAndRegister(module).RegisterClient("c").GetColorCalibration();
            Assert.IsType<DmmiColorCalibration2>(calibration);
            // Every New...Server call and CreateShadingCorrectionSession must return the
            // calibration object itself, not a new server.
            Assert.Same(calibration, calibration.NewAcctProcedureServer());
            Assert.Same(calibration, calibration.NewAcctStateServer());
            Assert.Same(calibration, calibration.NewAutoGradationAdjustmentProcedureServer());
            Assert.Same(calibration, calibration.NewAutoGradationAdjustmentSettingsServer());
            Assert.Same(calibration, calibration.NewAutoGradationAdjustmentStateServer());
            Assert.Same(calibration, calibration.NewEngineProcedureServer());
            Assert.Same(calibration, calibration.NewSemiAutomaticRegistrationProcedureServer());
            Assert.Same(calibration, calibration.CreateShadingCorrectionSession(null));
            // Both last-performed dates are expected at DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, calibration.GetDateTimeLastAutoGradationAdjustment());
            Assert.Equal(DateTime.MinValue, calibration.GetDateTimeLastShadingCorrection());
            Assert.True(Run(module, ModuleStep.Disconnect));
        }

        private class PrinterStatusClient : IPrinterStatusClient
        {
            /// <summary>
            /// Keeps each reported state in arrival order so tests can count the reports after each
            /// step.
            /// </summary>
            public List<PrintEngineStateInfo> States { get; } = new List<PrintEngineStateInfo>();

            public void PrinterStateChanged(PrintEngineStateInfo printEngineState)
            {
                this.States.Add(printEngineState);
            }
        }
    }
}
