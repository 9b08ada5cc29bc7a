/*
 * Keeps a list of printer status clients and, when started, tells each of them that the engine is
 * online. The cleaning, consumable and finishing servers are built once in the constructor. The
 * same instances go to every caller, whatever client it passes. A client that subscribes after
 * Start has taken its snapshot gets no online notice until Start runs again. All other requests
 * return without effect.
 */
namespace Ixvera.dvcprx.DmmiGenericServer
{
    using Ixvera.IFace.Dmmi;
    using System.Collections.Generic;

    public class DmmiPrinterStatusServer : IPrinterStatusServer
    {
        private ICleaningServer cleaningServer;
        private IConsumableServer consumableServer;
        private IFinishingServer finishingServer;
        /// <summary>
        /// Access is guarded by locking the list itself. Duplicates are not filtered, so a client
        /// subscribed twice gets each notice twice.
        /// </summary>
        private List<IPrinterStatusClient> clients = new List<IPrinterStatusClient>();

        public DmmiPrinterStatusServer()
        {
            this.cleaningServer = new DmmiCleaningServer();
            this.consumableServer = new DmmiConsumableServer();
            this.finishingServer = new DmmiFinishingServer();
        }

        public void Subscribe(IPrinterStatusClient client)
        {
            lock (this.clients)
            {
                this.clients.Add(client);
            }
        }

        public void Start()
        {
            // WarmUpTime is null, so subscribers get an online state with no warm-up time, and all
            // of them receive this one object.
            PrintEngineStateInfo printEngineState = new PrintEngineStateInfo { State = PrintEngineState.PrintEngineStateOnline, WarmUpTime = null };
            // Clients may subscribe from their own threads, or from a callback, while this runs, so
            // the notice goes to a copy taken under the lock.
            IPrinterStatusClient[] subscribers;
            lock (this.clients)
            {
                subscribers = this.clients.ToArray();
            }
            foreach(var client in subscribers)
            {
                client.PrinterStateChanged(printEngineState);
            }

        }

        public void CancelPrepareForAction()
        {
        }

        public void ChangeLockState(LockableArea area, bool locked)
        {
        }

        public void FlushEngineLogging()
        {
        }

        /// <summary>
        /// The client argument is ignored, so every caller gets the single instance built in the
        /// constructor; the two getters below work the same way.
        /// </summary>
        public ICleaningServer GetCleaningServer(ICleaningClient client)
        {
            return this.cleaningServer;
        }

        public IConsumableServer GetConsumableServer()
        {
            return this.consumableServer;
        }

        public IFinishingServer GetFinishingServer(IFinishingClient client)
        {
            return this.finishingServer;
        }

        public void NextOrCurrentShutdownIsAForcedShutdown()
        {
        }

        public void OpenFrontDoor()
        {
        }

        public void PrepareForAction()
        {
        }

        public void SetGeneralSettings(GeneralInfo generalInfo)
        {
        }

        public void SetPartState(string module, PartStateInfo partState)
        {
        }

        public void StartMaintenanceRequest(MaintenanceId id)
        {
        }

        public void SubscribeDfdSettings(IDfdClient client)
        {
        }

        public void TonerRefilled(Consumable tonerUnit)
        {
        }
    }
}
