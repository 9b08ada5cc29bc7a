// Stand-in for the DMMI interface library (Ixvera.IFace.Dmmi), which is not here: the interfaces
// and types that this module's code implements, calls and passes through, with only their members
// that the module implements. The library's own data types are left plain and empty.
namespace Ixvera.IFace.Dmmi
{
    using System.Collections.Generic;

    /// <summary>
    /// The DMMI server that a client reaches through DmmiConnector.
    /// </summary>
    public interface IDmmi
    {
        ICounterServer GetPrinterBillingCounterServer(string name);

        ICounterServer GetScannerBillingCounterServer(string name);

        IErrorServer GetPrinterErrorServer(string name);

        IErrorServer GetScannerErrorServer(string name);

        ISettings GetSettingsServer(string name);

        ITrayServer GetTrayServer(string name);

        IWaitInfoServer GetWaitInfoServer(string client_name);

        IColorCalibrationServer GetColorCalibrationServer(string name);

        IConsumableBlacklistServer GetConsumableBlacklistServer(string name);

        IServerSession RegisterClient(string name);
    }

    /// <summary>
    /// A client's session with the DMMI server.
    /// </summary>
    public interface IServerSession
    {
        IColorCalibration GetColorCalibration();

        IEiServer GetEiServer(string clientName);

        IEngineBackupServer GetEngineBackupServer(IEngineBackupClient client);

        IMaintenanceCounterServer GetMaintenanceCounterServer();

        IOmappServer GetOmappServer();

        IPrinterStatusServer GetPrinterStatus(IPrinterStatusClient client);

        IScannerStatusServer GetScannerStatus(IScannerStatusClient client);

        ISerial GetSerial();

        IServiceServer GetServiceServer(IServiceClient client);

        ISwdlServer GetSwdlServer(ISwdlClient client);

        void SetOfflineModulesToAbsent();

        void SubscribeSessionIdentifierClient(ISessionIdentifierClient client);

        void UnregisterClient();
    }

    public interface IPrinterStatusServer
    {
        void CancelPrepareForAction();

        void ChangeLockState(LockableArea area, bool locked);

        void FlushEngineLogging();

        ICleaningServer GetCleaningServer(ICleaningClient client);

        IConsumableServer GetConsumableServer();

        IFinishingServer GetFinishingServer(IFinishingClient client);

        void NextOrCurrentShutdownIsAForcedShutdown();

        void OpenFrontDoor();

        void PrepareForAction();

        void SetGeneralSettings(GeneralInfo generalInfo);

        void SetPartState(string module, PartStateInfo partState);

        void StartMaintenanceRequest(MaintenanceId id);

        void SubscribeDfdSettings(IDfdClient client);

        void TonerRefilled(Consumable tonerUnit);
    }

    /// <summary>
    /// Told of each change of the print engine's state.
    /// </summary>
    public interface IPrinterStatusClient
    {
        void PrinterStateChanged(PrintEngineStateInfo printEngineState);
    }

    public class PrintEngineStateInfo
    {
        public PrintEngineState State { get; set; }

        /// <summary>
        /// Null where the engine needs no warm-up.
        /// </summary>
        public int? WarmUpTime { get; set; }
    }

    public enum PrintEngineState
    {
        PrintEngineStateOnline,
    }

    public interface ICleaningServer
    {
        CleanMode GetCleaningLevel();

        void SetCleaningLevel(CleanMode cleanMode);

        void StartWhiteSheetsSeries();

        void StopWhiteSheetsSeries();
    }

    public enum CleanMode
    {
        CleanModeN1,
    }

    public interface IConsumableServer
    {
        void OpenTonerBottleCover(Cmyk color, IAsyncResult openResult);

        void ResetWasteTonerCounter();
    }

    public interface IFinishingServer
    {
        void EjectStack(string outputLocation);

        int GetMaxStackerFillHeight();

        int GetMinFillLevel();

        void KeepGlueWarm(bool keepGlueWarm);

        void SetMaxStackerFillHeight(int maxFillHeight);

        void SetMinFillLevel(int minFillLevel);
    }

    public interface IScannerStatusServer
    {
        void SetDoubleSheetDetection(bool doubleSheetDetection);
    }

    public interface IMaintenanceCounterServer
    {
        int GetMaintenanceCounter(string mri, string counterName);

        void SetMaintenanceCounter(string mri, string counterName, int counterValue);
    }

    public interface ISwdlServer
    {
        string GetEngineTargetName();

        void ForceSwdlUnconditional();
    }

    public interface IEngineBackupServer
    {
        void ForceBackup();

        bool GetAutoBackup();

        void SetAutoBackup(bool enabled);
    }

    public interface IErrorServer
    {
        void Subscribe(string clientName, IErrorClient client);

        void Add(Error error);

        void Clear(ErrorType type, OptionalString code);

        void DoAction(string action, List<KeyValuePair> data, IErrorActionMonitor monitor);
    }

    public interface IEiServer
    {
        void SetEiItem(string resource, string item, int value);

        void SetEiItemList(string resource, string item, List<int> values);

        int GetEiItem(string resource, string item);

        List<int> GetEiItemList(string resource, string item);
    }

    public interface ISerial
    {
        List<SerialBilling> GetSerialAndBillingInfo();

        void ResetSerial(Units unit);

        void SetSerial(int serial);
    }

    public interface IServiceServer
    {
        void GenerateEngineReports();

        void ListEngineReportsRequest();

        void GetEngineReport(string reportFile, string targetFile);

        void GotoDownloadMode();

        void UpgradeEngineFirmware(string filepath, SwdlUpgradeType upgradeType);

        void RebootEngine();

        void ShutdownEngine();

        void BackupEngineData();

        void RestoreEngineData();

        void FormatEngineHardDiskDrive(EngineFormatPartitionType partition);

        void EnableAccess();

        void DisableAccess();

        bool IsAccessible();
    }

    public interface IOmappServer
    {
    }

    public interface IColorCalibration
    {
        void AcctCalibrationPerformed(int slotIndex);

        void AcctRegistrationPerformed(int slotIndex);

        void AutoGradationAdjustmentCalibrationPerformed();

        void AutoGradationAdjustmentRegistrationPerformed(int slotIndex);

        IShadingCorrectionSession CreateShadingCorrectionSession(IShadingCorrectionClient client);

        System.DateTime GetDateTimeLastAutoGradationAdjustment();

        System.DateTime GetDateTimeLastShadingCorrection();

        IAcctProcedureServer NewAcctProcedureServer();

        IAcctStateServer NewAcctStateServer();

        IAutoGradationAdjustmentProcedureServer NewAutoGradationAdjustmentProcedureServer();

        IAutoGradationAdjustmentSettingsServer NewAutoGradationAdjustmentSettingsServer();

        IAutoGradationAdjustmentStateServer NewAutoGradationAdjustmentStateServer();

        IEngineProcedureServer NewEngineProcedureServer();

        ISemiAutomaticRegistrationProcedureServer NewSemiAutomaticRegistrationProcedureServer();

        void RegisterAcctSettingsClient(IAcctSettingsClient client);

        void RegisterManualShadingCorrectionSettingsClient(IManualShadingCorrectionSettingsClient client);

        void UnregisterShadingCorrectionClient();
    }

    public interface IShadingCorrectionSession
    {
        void CancelProcedure();

        void PrintMeasurementChart();

        void ResetProcedure();

        void SetShadingCorrectionData(ColorChannel colorChannel, List<int> calibrationData);

        void StartProcedure();

        void StoreAndFinish();
    }

    public interface IEngineProcedureServer
    {
        void AbortProcedure();

        void InquireScannerInfo();

        void InquireSensorInfo();

        void InquireSensorOperational();

        void RegisterEngineProcedureClient(IEngineProcedureClient client, string clientName);

        void UnregisterEngineProcedureClient();
    }

    public interface ISemiAutomaticRegistrationProcedureServer
    {
        void CommitMediaRegistrationParameters(MediaInfo media, FeedDirection feedDirection);

        void PrintSemiAutomaticRegistrationMeasurementCharts(int nrOfSheets, int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection);

        void RegisterSemiAutomaticRegistrationProcedureClient(ISemiAutomaticRegistrationProcedureClient client, string clientName);

        void ScanSemiAutomaticRegistrationMeasurementChart(int sheetNr, int positionNr, int nrOfSheets, int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection);

        void UnregisterSemiAutomaticRegistrationProcedureClient();
    }

    public interface IAcctStateServer
    {
        void CreateAcctMedium(MediaInfo medium, FeedDirection feedDirection, int slotIndex);

        void InquireAcctSlot(int slotIndex);

        void RegisterAcctStateClient(IAcctStateClient client, string clientName);

        void TurnOffAcct();

        void TurnOnAcct();

        void UnregisterAcctStateClient();

        void UnuseAcctMedium(MediaInfo medium, FeedDirection feedDirection, int slotIndex);

        void UseAcctMedium(MediaInfo medium, FeedDirection feedDirection, int slotIndex);
    }

    public interface IAutoGradationAdjustmentStateServer
    {
        void CreateAutoGradationAdjustmentMedium(MediaInfo medium, FeedDirection feedDirection, int slotIndex);

        void InquireAutoGradationAdjustmentMethodEnabled();

        void InquireAutoGradationAdjustmentSlot(int slotIndex);

        void RegisterAutoGradationAdjustmentStateClient(IAutoGradationAdjustmentStateClient client, string clientName);

        void UnregisterAutoGradationAdjustmentStateClient();

        void UnuseAutoGradationAdjustmentMedium(MediaInfo medium, FeedDirection feedDirection, int slotIndex);

        void UseAutoGradationAdjustmentMedium(MediaInfo medium, FeedDirection feedDirection, int slotIndex);
    }

    public interface IAcctProcedureServer
    {
        void PrintAcctCalibrationChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection);

        void PrintAcctRegistrationChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int slotIndex);

        void RegisterAcctProcedureClient(IAcctProcedureClient client, string clientName);

        void ScanAcctCalibrationChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection);

        void ScanAcctRegistrationChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int slotIndex);

        void SelectAcctCalibrationSlot(int slotIndex);

        void StartAutomaticAcctCalibration(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection);

        void StartAutomaticAcctRegistration(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int slotIndex);

        void UnregisterAcctProcedureClient();
    }

    public interface IAutoGradationAdjustmentProcedureServer
    {
        void PrintAutoGradationAdjustmentCalibrationChart(int chartNr, AutoGradationAdjustmentProcessSpeed processSpeed, int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int nrOfSheets);

        void PrintAutoGradationAdjustmentRegistrationReferenceChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection);

        void PrintAutoGradationAdjustmentRegistrationTargetChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int slotIndex);

        void RegisterAutoGradationAdjustmentProcedureClient(IAutoGradationAdjustmentProcedureClient client, string clientName);

        void ScanAutoGradationAdjustmentCalibrationChart(int chartNr, AutoGradationAdjustmentProcessSpeed processSpeed, int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int nrOfSheets);

        void ScanAutoGradationAdjustmentRegistrationReferenceChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection);

        void ScanAutoGradationAdjustmentRegistrationTargetChart(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int slotIndex);

        void SelectCustomAutoGradationAdjustmentCalibrationTarget(AutoGradationAdjustmentProcedureType procedureType, int slotIndex);

        void SelectDefaultAutoGradationAdjustmentCalibrationTarget(AutoGradationAdjustmentProcedureType procedureType);

        void SetAutoGradationAdjustmentInitProcedure(AutoGradationAdjustmentInitProcedure procedure);

        void SetAutoGradationAdjustmentLevel(AutoGradationAdjustmentLevel level);

        void StartFullAutoGradationAdjustmentCalibration(AutoGradationAdjustmentProcessSpeed processSpeed, int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int nrOfSheets);

        void StartFullAutoGradationAdjustmentRegistrationReferenceAnalysis(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection);

        void StartFullAutoGradationAdjustmentRegistrationTargetAnalysis(int trayId, int mediaWidth, int mediaLength, FeedDirection feedDirection, int slotIndex);

        void StartQuickAutoGradationAdjustment(AutoGradationAdjustmentProcessSpeed processSpeed);

        void UnregisterAutoGradationAdjustmentProcedureClient();
    }

    public interface IAutoGradationAdjustmentSettingsServer
    {
        void RegisterAutoGradationAdjustmentSettingsClient(IAutoGradationAdjustmentSettingsClient client, string clientName);

        void UnregisterAutoGradationAdjustmentSettingsClient();
    }

    // The other modules' servers, which this module only hands on.
    public interface ICounterServer
    {
    }

    public interface ISettings
    {
    }

    public interface ITrayServer
    {
    }

    public interface IWaitInfoServer
    {
    }

    public interface IColorCalibrationServer
    {
    }

    public interface IConsumableBlacklistServer
    {
    }

    // The clients that callers hand in; the module calls none of them back.
    public interface IScannerStatusClient
    {
    }

    public interface IEngineBackupClient
    {
    }

    public interface IServiceClient
    {
    }

    public interface ISwdlClient
    {
    }

    public interface ISessionIdentifierClient
    {
    }

    public interface ICleaningClient
    {
    }

    public interface IFinishingClient
    {
    }

    public interface IDfdClient
    {
    }

    public interface IErrorClient
    {
    }

    public interface IErrorActionMonitor
    {
    }

    public interface IAsyncResult
    {
    }

    public interface IShadingCorrectionClient
    {
    }

    public interface IAcctSettingsClient
    {
    }

    public interface IManualShadingCorrectionSettingsClient
    {
    }

    public interface IAcctProcedureClient
    {
    }

    public interface IAcctStateClient
    {
    }

    public interface IAutoGradationAdjustmentProcedureClient
    {
    }

    public interface IAutoGradationAdjustmentSettingsClient
    {
    }

    public interface IAutoGradationAdjustmentStateClient
    {
    }

    public interface IEngineProcedureClient
    {
    }

    public interface ISemiAutomaticRegistrationProcedureClient
    {
    }

    // The data the module passes through without reading it.
    public class KeyValuePair
    {
    }

    public class OptionalString
    {
    }

    public class Error
    {
    }

    public class MediaInfo
    {
    }

    public class SerialBilling
    {
    }

    public class GeneralInfo
    {
    }

    public class PartStateInfo
    {
    }

    public class Consumable
    {
    }

    public enum Cmyk
    {
    }

    public enum ErrorType
    {
    }

    public enum FeedDirection
    {
    }

    public enum Units
    {
    }

    public enum SwdlUpgradeType
    {
    }

    public enum EngineFormatPartitionType
    {
    }

    public enum LockableArea
    {
    }

    public enum MaintenanceId
    {
    }

    public enum ColorChannel
    {
    }

    public enum AutoGradationAdjustmentProcessSpeed
    {
    }

    public enum AutoGradationAdjustmentProcedureType
    {
    }

    public enum AutoGradationAdjustmentInitProcedure
    {
    }

    public enum AutoGradationAdjustmentLevel
    {
    }
}

