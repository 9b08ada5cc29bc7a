/*
 * Ignores backup requests. GetAutoBackup always returns false because SetAutoBackup stores
 * nothing.
 */
namespace Ixvera.dvcprx.DmmiGenericServer
{
    using Ixvera.IFace.Dmmi;

    public class DmmiEngineBackupServer : IEngineBackupServer
    {
        public void ForceBackup()
        {
        }

        public bool GetAutoBackup()
        {
            return false;
        }

        public void SetAutoBackup(bool enabled)
        {
        }
    }
}
