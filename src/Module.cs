/*
 * Drives a DmmiServer through the module lifecycle. Each phase schedules its server call on one
 * active object and confirms the phase from inside that scheduled action, only after the call
 * returns.
 */
namespace Ixvera.dvcprx.DmmiGenericServer
{
	using Ixvera.Proglibs.AO;
	using Ixvera.IFace.Dmmi;

	public  class Module : Ixvera.IFace.Pri2.Module
	{
		/// <summary>
		/// Register and every later phase use the DmmiServer field that Init's action sets, so they
		/// rely on that action having run first; otherwise they would dereference null.
		/// </summary>
		IActiveObject ActiveObject = ActiveObjectFactory.CreateActiveObject();
		private DmmiServer DmmiServer;

		protected override  void Init()
		{
			ActiveObject.Schedule(() =>
				{
					this.DmmiServer = new DmmiServer();

					ConfirmInit();
				});
		}

		protected override  void Register()
		{
			ActiveObject.Schedule(() =>
				{
					this.DmmiServer.RegisterServer();
					ConfirmRegister();
				});
		}

		protected override  void Connect()
		{
			ActiveObject.Schedule(() =>
				{
					this.DmmiServer.Connect();
					ConfirmConnect();
				});
		}

		protected override  void Start()
		{
			ActiveObject.Schedule(() =>
				{
					this.DmmiServer.Start();
					ConfirmStart();
				});
		}

		protected override  void Disconnect()
		{
			ActiveObject.Schedule(() =>
				{
					this.DmmiServer.UnregisterServer();
					ConfirmDisconnect();
				});
		}

	}
}
