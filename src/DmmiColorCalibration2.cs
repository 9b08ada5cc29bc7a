/*
 * Answers every colour calibration request without touching any device and without keeping any
 * state. One object stands in for the calibration entry point and for each server it hands out.
 * Every New factory and CreateShadingCorrectionSession returns this same instance, so a caller
 * asking for several servers gets one object seen through different interfaces. The two date
 * queries return a default DateTime, and all other calls return at once. That includes
 * registration and every print, scan and start request. This class calls back no client, and no
 * call order is required.
 */
namespace Ixvera.dvcprx.DmmiGenericServer
{
    using System;
    using System.Collections.Generic;
    using Ixvera.IFace.Dmmi;

    /// <summary>
    /// Implementing all nine interfaces on one type lets the factories return this instead of
    /// building separate objects. Because the class has no fields, sharing the instance across
    /// callers carries nothing between them. Adding a field would make that value shared by every
    /// server handed out.
    /// </summary>
    public class DmmiColorCalibration2 : IColorCalibration,
		IShadingCorrectionSession,
		IAcctProcedureServer,
		IAcctStateServer,
		IAutoGradationAdjustmentProcedureServer,
		IAutoGradationAdjustmentSettingsServer,
		IAutoGradationAdjustmentStateServer,
		IEngineProcedureServer,
		ISemiAutomaticRegistrationProcedureServer
    {
        /// <summary>
        /// The notification is dropped, and slotIndex is not checked, so any value, negative
        /// included, is accepted; the same holds for the notifications below.
        /// </summary>
        public void AcctCalibrationPerformed(int slotIndex)
        {
        }

        public void AcctRegistrationPerformed(int slotIndex)
        {
        }

        public void AutoGradationAdjustmentCalibrationPerformed()
        {
        }

        public void AutoGradationAdjustmentRegistrationPerformed(int slotIndex)
        {
        }

        /// <summary>
        /// The client is neither stored nor called. The session returned is this object, so
        /// sessions created for different clients are one and the same session.
        /// </summary>
        public IShadingCorrectionSession CreateShadingCorrectionSession(IShadingCorrectionClient client)
        {
            return this;
        }

        /// <summary>
        /// new DateTime() equals DateTime.MinValue with Kind Unspecified, so a caller sees the
        /// earliest representable time rather than a missing value.
        /// </summary>
        public DateTime GetDateTimeLastAutoGradationAdjustment()
        {
            return new DateTime();
        }

        /// <summary>
        /// The same DateTime.MinValue comes back on every call, so repeated queries never change.
        /// </summary>
        public DateTime GetDateTimeLastShadingCorrection()
        {
            return new DateTime();
        }

        /// <summary>
        /// Each New factory returns this. The explicitly implemented members further down are
        /// reachable only through an interface-typed reference such as the one returned here.
        /// </summary>
        public IAcctProcedureServer NewAcctProcedureServer()
        {
            return this;
        }

        public IAcctStateServer NewAcctStateServer()
        {
            return this;
        }

        public IAutoGradationAdjustmentProcedureServer NewAutoGradationAdjustmentProcedureServer()
        {
            return this;
        }

        public IAutoGradationAdjustmentSettingsServer NewAutoGradationAdjustmentSettingsServer()
        {
            return this;
        }

        public IAutoGradationAdjustmentStateServer NewAutoGradationAdjustmentStateServer()
        {
            return this;
        }

        /// <summary>
        /// Calling any factory twice yields the same reference, so reference-equality checks
        /// between returned servers succeed.
        /// </summary>
        public IEngineProcedureServer NewEngineProcedureServer()
        {
            return this;
        }

        public ISemiAutomaticRegistrationProcedureServer NewSemiAutomaticRegistrationProcedureServer()
        {
            return this;
        }

        /// <summary>
        /// Settings clients are not kept, so no setting is ever pushed to them from here, and a
        /// null client causes no error.
        /// </summary>
        public void RegisterAcctSettingsClient(IAcctSettingsClient client)
        {
        }

        public void RegisterManualShadingCorrectionSettingsClient(IManualShadingCorrectionSettingsClient client)
        {
        }

        /// <summary>
        /// There is nothing to clear, so calling this before any registration, or twice, has no
        /// effect.
        /// </summary>
        public void UnregisterShadingCorrectionClient()
        {
        }

        /// <summary>
        /// From here on, methods are explicit interface implementations. They cannot be called on a
        /// DmmiColorCalibration2 variable directly, only through the named interface, and each one
        /// returns immediately.
        /// </summary>
        void IEngineProcedureServer.AbortProcedure()
        {
        }

        void IShadingCorrectionSession.CancelProcedure()
        {
        }

        void ISemiAutomaticRegistrationProcedureServer.CommitMediaRegistrationParameters(MediaInfo media, FeedDirection feedDirection)
        {
        }

        /// <summary>
        /// No slot table is kept, so a later inquiry or Use call does not reflect an earlier
        /// CreateAcctMedium or CreateAutoGradationAdjustmentMedium.
        /// </summary>
        void IAcctStateServer.CreateAcctMedium(MediaInfo medium, FeedDirection feedDirection, int slotIndex)
        {
        }

        void IAutoGradationAdjustmentStateServer.CreateAutoGradationAdjustmentMedium(MediaInfo medium, FeedDirection feedDirection, int slotIndex)
        {
        }

        void IAcctStateServer.InquireAcctSlot(int slotIndex)
        {
        }

        void IAutoGradationAdjustmentStateServer.InquireAutoGradationAdjustmentMethodEnabled()
        {
        }

        void IAutoGradationAdjustmentStateServer.InquireAutoGradationAdjustmentSlot(int slotIndex)
        {
        }

        /// <summary>
        /// The inquire methods send no answer through any client, so a caller waiting for a reply
        /// gets none from this class.
        /// </summary>
        void IEngineProcedureServer.InquireScannerInfo()
        {
        }

        void IEngineProcedureServer.InquireSensorInfo()
        {
        }

        void IEngineProcedureServer.InquireSensorOperational()
        {
        }

        /// <summary>
        /// Tray, media size and slot values in the print, scan and start requests are not
        /// range-checked. Zero or negative sizes pass without error.
        /// </summary>
        void IAcctProcedureServer.PrintAcctCalibrationChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection)
        {
        }

        void IAcctProcedureServer.PrintAcctRegistrationChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int slotIndex)
        {
        }

        /// <summary>
        /// chartNr, processSpeed and nrOfSheets are ignored too, so a sheet count of zero raises
        /// nothing.
        /// </summary>
        void IAutoGradationAdjustmentProcedureServer.PrintAutoGradationAdjustmentCalibrationChart(int chartNr, AutoGradationAdjustmentProcessSpeed processSpeed, int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int nrOfSheets)
        {
        }

        void IAutoGradationAdjustmentProcedureServer.PrintAutoGradationAdjustmentRegistrationReferenceChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection)
        {
        }

        void IAutoGradationAdjustmentProcedureServer.PrintAutoGradationAdjustmentRegistrationTargetChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int slotIndex)
        {
        }

        void IShadingCorrectionSession.PrintMeasurementChart()
        {
        }

        void ISemiAutomaticRegistrationProcedureServer.PrintSemiAutomaticRegistrationMeasurementCharts(int nrOfSheets, int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection)
        {
        }

        /// <summary>
        /// Neither the client nor the name is kept, so a repeated name or a repeated registration
        /// causes no conflict.
        /// </summary>
        void IAcctProcedureServer.RegisterAcctProcedureClient(IAcctProcedureClient client, string clientName)
        {
        }

        void IAcctStateServer.RegisterAcctStateClient(IAcctStateClient client, string clientName)
        {
        }

        void IAutoGradationAdjustmentProcedureServer.RegisterAutoGradationAdjustmentProcedureClient(IAutoGradationAdjustmentProcedureClient client, string clientName)
        {
        }

        void IAutoGradationAdjustmentSettingsServer.RegisterAutoGradationAdjustmentSettingsClient(IAutoGradationAdjustmentSettingsClient client, string clientName)
        {
        }

        void IAutoGradationAdjustmentStateServer.RegisterAutoGradationAdjustmentStateClient(IAutoGradationAdjustmentStateClient client, string clientName)
        {
        }

        void IEngineProcedureServer.RegisterEngineProcedureClient(IEngineProcedureClient client, string clientName)
        {
        }

        void ISemiAutomaticRegistrationProcedureServer.RegisterSemiAutomaticRegistrationProcedureClient(ISemiAutomaticRegistrationProcedureClient client, string clientName)
        {
        }

        /// <summary>
        /// The shading session steps (start, reset, cancel, store) may be called in any order,
        /// since none tracks whether a procedure is running.
        /// </summary>
        void IShadingCorrectionSession.ResetProcedure()
        {
        }

        void IAcctProcedureServer.ScanAcctCalibrationChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection)
        {
        }

        void IAcctProcedureServer.ScanAcctRegistrationChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int slotIndex)
        {
        }

        void IAutoGradationAdjustmentProcedureServer.ScanAutoGradationAdjustmentCalibrationChart(int chartNr, AutoGradationAdjustmentProcessSpeed processSpeed, int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int nrOfSheets)
        {
        }

        void IAutoGradationAdjustmentProcedureServer.ScanAutoGradationAdjustmentRegistrationReferenceChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection)
        {
        }

        void IAutoGradationAdjustmentProcedureServer.ScanAutoGradationAdjustmentRegistrationTargetChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int slotIndex)
        {
        }

        void ISemiAutomaticRegistrationProcedureServer.ScanSemiAutomaticRegistrationMeasurementChart(int sheetNr, int positionNr, int nrOfSheets, int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection)
        {
        }

        void IAcctProcedureServer.SelectAcctCalibrationSlot(int slotIndex)
        {
        }

        void IAutoGradationAdjustmentProcedureServer.SelectCustomAutoGradationAdjustmentCalibrationTarget(AutoGradationAdjustmentProcedureType procedureType, int slotIndex)
        {
        }

        void IAutoGradationAdjustmentProcedureServer.SelectDefaultAutoGradationAdjustmentCalibrationTarget(AutoGradationAdjustmentProcedureType procedureType)
        {
        }

        void IAutoGradationAdjustmentProcedureServer.SetAutoGradationAdjustmentInitProcedure(AutoGradationAdjustmentInitProcedure procedure)
        {
        }

        void IAutoGradationAdjustmentProcedureServer.SetAutoGradationAdjustmentLevel(AutoGradationAdjustmentLevel level)
        {
        }

        /// <summary>
        /// calibrationData is not read or copied, so a null list or one of any length is accepted
        /// for any channel.
        /// </summary>
        void IShadingCorrectionSession.SetShadingCorrectionData(ColorChannel colorChannel, List<int> calibrationData)
        {
        }

        void IAcctProcedureServer.StartAutomaticAcctCalibration(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection)
        {
        }

        void IAcctProcedureServer.StartAutomaticAcctRegistration(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int slotIndex)
        {
        }

        void IAutoGradationAdjustmentProcedureServer.StartFullAutoGradationAdjustmentCalibration(AutoGradationAdjustmentProcessSpeed processSpeed, int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int nrOfSheets)
        {
        }

        void IAutoGradationAdjustmentProcedureServer.StartFullAutoGradationAdjustmentRegistrationReferenceAnalysis(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection)
        {
        }

        void IAutoGradationAdjustmentProcedureServer.StartFullAutoGradationAdjustmentRegistrationTargetAnalysis(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int slotIndex)
        {
        }

        void IShadingCorrectionSession.StartProcedure()
        {
        }

        void IAutoGradationAdjustmentProcedureServer.StartQuickAutoGradationAdjustment(AutoGradationAdjustmentProcessSpeed processSpeed)
        {
        }

        void IShadingCorrectionSession.StoreAndFinish()
        {
        }

        /// <summary>
        /// Turning Acct on or off changes nothing a later call could observe.
        /// </summary>
        void IAcctStateServer.TurnOffAcct()
        {
        }

        void IAcctStateServer.TurnOnAcct()
        {
        }

        /// <summary>
        /// Unregistering without a prior registration is harmless, since there is no client list to
        /// remove from.
        /// </summary>
        void IAcctProcedureServer.UnregisterAcctProcedureClient()
        {
        }

        void IAcctStateServer.UnregisterAcctStateClient()
        {
        }

        void IAutoGradationAdjustmentProcedureServer.UnregisterAutoGradationAdjustmentProcedureClient()
        {
        }

        void IAutoGradationAdjustmentSettingsServer.UnregisterAutoGradationAdjustmentSettingsClient()
        {
        }

        void IAutoGradationAdjustmentStateServer.UnregisterAutoGradationAdjustmentStateClient()
        {
        }

        void IEngineProcedureServer.UnregisterEngineProcedureClient()
        {
        }

        void ISemiAutomaticRegistrationProcedureServer.UnregisterSemiAutomaticRegistrationProcedureClient()
        {
        }

        /// <summary>
        /// Use and Unuse are not counted or paired, so Unuse for a medium that was never used is
        /// accepted.
        /// </summary>
        void IAcctStateServer.UnuseAcctMedium(MediaInfo medium, FeedDirection feedDirection, int slotIndex)
        {
        }

        void IAutoGradationAdjustmentStateServer.UnuseAutoGradationAdjustmentMedium(MediaInfo medium, FeedDirection feedDirection, int slotIndex)
        {
        }

        void IAcctStateServer.UseAcctMedium(MediaInfo medium, FeedDirection feedDirection, int slotIndex)
        {
        }

        void IAutoGradationAdjustmentStateServer.UseAutoGradationAdjustmentMedium(MediaInfo medium, FeedDirection feedDirection, int slotIndex)
        {
        }
	}
}
