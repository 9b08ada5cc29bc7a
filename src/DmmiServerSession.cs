/*
 * Holds one session that DmmiServer gives to every client, and hands out sub-servers built once in
 * the constructor. Several interfaces are served by this object itself, so their getters return
 * this. Only the printer status getter has a side effect: it subscribes the caller so that Start
 * can send it the online notice. The Ei, serial and service calls return fixed values or do
 * nothing.
 */
namespace Ixvera.dvcprx.DmmiGenericServer
{
	using System.Collections.Generic;
    using Ixvera.IFace.Dmmi;

    public class DmmiServerSession :  IServerSession, IEiServer, ISerial, IServiceServer, IOmappServer
    {
        /// <summary>
        /// This field is typed as the concrete class, so the session can call Subscribe and Start
        /// on it directly.
        /// </summary>
        private DmmiPrinterStatusServer printerStatusServer;
        private IScannerStatusServer scannerStatusServer;
        private IMaintenanceCounterServer maintenanceCounterServer;
        private ISwdlServer swdlServer;
        private IEngineBackupServer engineBackupServer;
		private IColorCalibration colorCalibration;

		public DmmiServerSession()
		{
            this.printerStatusServer = new DmmiPrinterStatusServer();
            this.scannerStatusServer = new DmmiScannerStatusServer();
            this.maintenanceCounterServer = new DmmiMaintenanceCounterServer();
            this.swdlServer = new DmmiSwdlServer();
            this.engineBackupServer = new DmmiEngineBackupServer();
            this.colorCalibration = new DmmiColorCalibration2();
		}

		/// <summary>
		/// Only the printer status server is started. Calling Start again re-sends the online
		/// notice to every subscribed client.
		/// </summary>
		public void Start()
		{
            this.printerStatusServer.Start();
		}

		public IColorCalibration GetColorCalibration()
		{
			return this.colorCalibration;
		}

		public IEiServer GetEiServer(string clientName)
		{
			return this;
		}

		public IEngineBackupServer GetEngineBackupServer(IEngineBackupClient client)
		{
			return this.engineBackupServer;
		}

		public IMaintenanceCounterServer GetMaintenanceCounterServer()
		{
			return this.maintenanceCounterServer;
		}

		public IOmappServer GetOmappServer()
		{
			return this;
		}

        /// <summary>
        /// Each call subscribes the client again, so a client calling this twice receives each
        /// status notice twice.
        /// </summary>
        public IPrinterStatusServer GetPrinterStatus(IPrinterStatusClient client)
		{
			this.printerStatusServer.Subscribe(client);
			return this.printerStatusServer;
		}

		/// <summary>
		/// Unlike the printer status getter, this one keeps no reference to the client, so scanner
		/// status clients are never notified.
		/// </summary>
		public IScannerStatusServer GetScannerStatus(IScannerStatusClient client)
		{
			return this.scannerStatusServer;
		}

		public ISerial GetSerial()
		{
			return this;
		}

		public IServiceServer GetServiceServer(IServiceClient client)
		{
			return this;
		}

		public ISwdlServer GetSwdlServer(ISwdlClient client)
		{
			return this.swdlServer;
		}

		public void SetOfflineModulesToAbsent()
		{
		}

		public void SubscribeSessionIdentifierClient(ISessionIdentifierClient client)
		{
		}

		public void UnregisterClient()
		{
		}

        #region IEiServer

        void IEiServer.SetEiItem(string resource, string item, int value)
        {
        }

        void IEiServer.SetEiItemList(string resource, string item, List<int> values)
        {
        }

		/// <summary>
		/// Every resource and item reads as 100 whatever SetEiItem was given, since the setters
		/// store nothing.
		/// </summary>
		int IEiServer.GetEiItem(string resource, string item)
		{
			return 100;
		}

		/// <summary>
		/// A new empty list is built on each call, so a caller may change it without affecting
		/// later results.
		/// </summary>
		List<int> IEiServer.GetEiItemList(string resource, string item)
		{
			return new List<int>();
		}

        #endregion

        #region ISerial

        /// <summary>
        /// This also returns a fresh empty list on each call, and a serial set through SetSerial
        /// never appears in it.
        /// </summary>
        List<SerialBilling> ISerial.GetSerialAndBillingInfo()
        {
            return new List<SerialBilling>();
        }

        void ISerial.ResetSerial(Units unit)
        {
        }

        void ISerial.SetSerial(int serial)
        {
        }

        #endregion

        #region IServiceServer
        public void GenerateEngineReports()
        {
        }

        public void ListEngineReportsRequest()
        {
        }

        public void GetEngineReport(string reportFile, string targetFile)
        {
        }

        public void GotoDownloadMode()
        {
        }

        public void UpgradeEngineFirmware(string filepath, SwdlUpgradeType upgradeType)
        {
        }

        public void RebootEngine()
        {
        }

        public void ShutdownEngine()
        {
        }

        public void BackupEngineData()
        {
        }

        public void RestoreEngineData()
        {
        }

        public void FormatEngineHardDiskDrive(EngineFormatPartitionType partition)
        {
        }

        public void EnableAccess()
        {
        }

        public void DisableAccess()
        {
        }
        
        /// <summary>
        /// Reports no access even after EnableAccess, because neither EnableAccess nor
        /// DisableAccess keeps a flag.
        /// </summary>
        public bool IsAccessible()
        {

            return false;
        }
        #endregion

    }
}
