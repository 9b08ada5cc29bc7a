/*
 * Accepts the toner cover and waste counter requests and returns without acting on either.
 */
namespace Ixvera.dvcprx.DmmiGenericServer
{
    using Ixvera.IFace.Dmmi;

    public class DmmiConsumableServer : IConsumableServer
    {
        public void OpenTonerBottleCover(Cmyk color, IAsyncResult openResult)
        {
        }

        public void ResetWasteTonerCounter()
        {
        }
    }
}
