/*
 * Every counter reads as 0 for any mri and name, and writes are discarded, so a set value never
 * reads back.
 */
namespace Ixvera.dvcprx.DmmiGenericServer
{
    using Ixvera.IFace.Dmmi;

    public class DmmiMaintenanceCounterServer : IMaintenanceCounterServer
    {
        public int GetMaintenanceCounter(string mri, string counterName)
        {
            return 0;
        }

        public void SetMaintenanceCounter(string mri, string counterName, int counterValue)
        {
        }
    }
}
