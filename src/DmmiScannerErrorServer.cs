/*
 * Accepts error subscriptions, additions, clears and actions, and discards them all. The action
 * monitor is never called, so no action reports progress or completion.
 */
namespace Ixvera.dvcprx.DmmiGenericServer {
    using Ixvera.IFace.Dmmi;
    using System.Collections.Generic;

    public class DmmiScannerErrorServer : IErrorServer {

        public void Subscribe(string clientName, IErrorClient client) {
        }

        public void Add(Error error) {
        }

        public void Clear(ErrorType type, OptionalString code) {
        }

        public void DoAction(string action, List<KeyValuePair> data, IErrorActionMonitor monitor) {
        }
    }
}
