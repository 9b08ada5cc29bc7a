// Stand-ins for the servers of the controller's other modules (billing counters, printer errors,
// wait info, colour calibration, consumable blacklist, settings and trays), which are not here:
// each connector hands out its module's one server, which holds nothing.
namespace Ixvera.IFace.Dmmi
{
    using System.Collections.Generic;

    /// <summary>
    /// A connection to another module's server.
    /// </summary>
    public class ServerConnection<TServer>
    {
        private readonly TServer server;

        public ServerConnection(TServer server)
        {
            this.server = server;
        }

        public TServer Get()
        {
            return this.server;
        }
    }

    /// <summary>
    /// Another module's server: it keeps nothing that it is given.
    /// </summary>
    public class OtherModuleServer : ICounterServer, IErrorServer, ISettings, ITrayServer, IWaitInfoServer, IColorCalibrationServer, IConsumableBlacklistServer
    {
        public void Subscribe(string clientName, IErrorClient client)
        {
        }

        public void Add(Error error)
        {
        }

        public void Clear(ErrorType type, OptionalString code)
        {
        }

        public void DoAction(string action, List<KeyValuePair> data, IErrorActionMonitor monitor)
        {
        }
    }

    /// <summary>
    /// The connector to another module. TConnector is the connector class itself, so that each
    /// connector has its own module's one server, even where two share a server interface.
    /// </summary>
    public abstract class OtherModuleConnector<TConnector, TServer>
        where TServer : class
    {
        private static readonly ServerConnection<TServer> Connection = new ServerConnection<TServer>(new OtherModuleServer() as TServer);

        public static ServerConnection<TServer> Connect()
        {
            return Connection;
        }
    }
}

namespace Ixvera.IFace.Dmmiprinterbillingcounter
{
    using Ixvera.IFace.Dmmi;

    public class ServerConnector : OtherModuleConnector<ServerConnector, ICounterServer>
    {
    }
}

namespace Ixvera.IFace.Dmmiscannerbillingcounter
{
    using Ixvera.IFace.Dmmi;

    public class ServerConnector : OtherModuleConnector<ServerConnector, ICounterServer>
    {
    }
}

namespace Ixvera.IFace.Dmmiprintererror
{
    using Ixvera.IFace.Dmmi;

    public class ServerConnector : OtherModuleConnector<ServerConnector, IErrorServer>
    {
    }
}

namespace Ixvera.IFace.Dmmiwaitinfo
{
    using Ixvera.IFace.Dmmi;

    public class ServerConnector : OtherModuleConnector<ServerConnector, IWaitInfoServer>
    {
    }
}

namespace Ixvera.IFace.Dmmicolorcalibration
{
    using Ixvera.IFace.Dmmi;

    public class ServerConnector : OtherModuleConnector<ServerConnector, IColorCalibrationServer>
    {
    }
}

namespace Ixvera.IFace.Dmmiconsumableblacklist
{
    using Ixvera.IFace.Dmmi;

    public class ServerConnector : OtherModuleConnector<ServerConnector, IConsumableBlacklistServer>
    {
    }
}

namespace Ixvera.IFace.Dmmisettings
{
    using Ixvera.IFace.Dmmi;

    public class ServerConnector : OtherModuleConnector<ServerConnector, ISettings>
    {
    }
}

namespace Ixvera.IFace.Dmmitray
{
    using Ixvera.IFace.Dmmi;

    public class ServerConnector : OtherModuleConnector<ServerConnector, ITrayServer>
    {
    }
}
