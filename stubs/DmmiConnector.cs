// Stand-in for the DMMI connector of the interface library and the controller's host, which are
// not here: it holds the one registered IDmmi server and hands it to the clients that ask for it.
namespace Ixvera.IFace.Dmmi
{
    public static class DmmiConnector
    {
        private static volatile IDmmi server;

        /// <summary>
        /// Makes the server reachable by clients, in place of any registered before.
        /// </summary>
        public static void RegisterServer(IDmmi dmmi)
        {
            server = dmmi;
        }

        public static void UnregisterServer()
        {
            server = null;
        }

        /// <summary>
        /// The registered server, as a client reaches it; null while none is registered.
        /// </summary>
        public static IDmmi GetServer()
        {
            return server;
        }
    }
}
