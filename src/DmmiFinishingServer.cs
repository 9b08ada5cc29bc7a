/*
 * Serves fixed finishing values. The stacker height query returns 100 and the fill level query
 * returns 80, whatever the setters received, since no setter stores its argument.
 */
namespace Ixvera.dvcprx.DmmiGenericServer
{
    using Ixvera.IFace.Dmmi;

    public class DmmiFinishingServer : IFinishingServer
    {
        public void EjectStack(string outputLocation)
        {
        }

        public int GetMaxStackerFillHeight()
        {
            return 100;
        }

        public int GetMinFillLevel()
        {
            return 80;
        }

        public void KeepGlueWarm(bool keepGlueWarm)
        {
        }

        public void SetMaxStackerFillHeight(int maxFillHeight)
        {
        }

        public void SetMinFillLevel(int minFillLevel)
        {
        }
    }
}
