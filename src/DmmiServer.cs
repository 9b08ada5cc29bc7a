/*
 * Serves as the top-level entry point: it fills its server fields, registers itself with
 * DmmiConnector and hands those servers out. The constructor sets only the scanner error server.
 * RegisterServer connects the rest through their ServerConnector classes and creates the session,
 * so every other getter returns null until it has run. Start must follow RegisterServer, because
 * it starts the session built there. Each getter ignores its name argument, so all callers share
 * the same instances.
 */
namespace Ixvera.dvcprx.DmmiGenericServer
{
	using Ixvera.IFace.Dmmi;

	public class DmmiServer : IDmmi
	{
		private ICounterServer printerCounterServer;
		private ICounterServer scannerCounterServer;
		private IErrorServer printerErrorServer;
		private IErrorServer scannerErrorServer;
		private ISettings settingsServer;
		private ITrayServer trayServer;
		private DmmiServerSession  serverSession;
		private IWaitInfoServer waitInfoServer;
		private IColorCalibrationServer colorCalibrationServer;
        private IConsumableBlacklistServer consumableBlacklistServer;

		public DmmiServer()
		{
			this.scannerErrorServer = new  DmmiScannerErrorServer();
		}

		public ICounterServer GetPrinterBillingCounterServer(string name)
		{
			return this.printerCounterServer;
		}

		public ICounterServer GetScannerBillingCounterServer(string name)
		{
			return this.scannerCounterServer;
		}

		public IErrorServer GetPrinterErrorServer(string name)
		{
			return this.printerErrorServer;
		}

		public IErrorServer GetScannerErrorServer(string name)
		{
			return this.scannerErrorServer;
		}

		public ISettings GetSettingsServer(string name)
		{
			return this.settingsServer;
		}

		public ITrayServer GetTrayServer(string name)
		{
			return this.trayServer;
		}

		public IWaitInfoServer GetWaitInfoServer(string client_name)
		{
			return this.waitInfoServer;
		}

		public IColorCalibrationServer GetColorCalibrationServer(string name)
		{
			return this.colorCalibrationServer;
		}

        public IConsumableBlacklistServer GetConsumableBlacklistServer(string name)
        {
            return this.consumableBlacklistServer;
        }

		/// <summary>
		/// Every name receives the same session object, and nothing is tracked per client.
		/// </summary>
		public IServerSession RegisterClient(string name)
		{
			return this.serverSession;
		}

		public void RegisterServer()
		{
			// These assignments run in order. If one call throws, the later fields stay null and
			// DmmiConnector.RegisterServer is never reached.
			this.printerCounterServer =Ixvera.IFace.Dmmiprinterbillingcounter.ServerConnector.Connect().Get();
			this.scannerCounterServer =Ixvera.IFace.Dmmiscannerbillingcounter.ServerConnector.Connect().Get();
			this.printerErrorServer = Ixvera.IFace.Dmmiprintererror.ServerConnector.Connect().Get();
			this.waitInfoServer = Ixvera.IFace.Dmmiwaitinfo.ServerConnector.Connect().Get();
			this.serverSession = new DmmiServerSession();
			this.colorCalibrationServer = Ixvera.IFace.Dmmicolorcalibration.ServerConnector.Connect().Get();
			this.consumableBlacklistServer = Ixvera.IFace.Dmmiconsumableblacklist.ServerConnector.Connect().Get();
			this.settingsServer = Ixvera.IFace.Dmmisettings.ServerConnector.Connect().Get();
			this.trayServer = Ixvera.IFace.Dmmitray.ServerConnector.Connect().Get();

			// Registration comes last, so the server is published only after every field it hands
			// out has been set.
			DmmiConnector.RegisterServer(this);
		}

		public void Connect()
		{
		}

		public void Start()
		{
			this.serverSession.Start();
		}

		public void UnregisterServer()
		{
			DmmiConnector.UnregisterServer();
		}
	}
}
