/*
 * Returns the fixed engine target name "Stub", and ForceSwdlUnconditional does nothing.
 */
namespace Ixvera.dvcprx.DmmiGenericServer
{
    using Ixvera.IFace.Dmmi;

    public class DmmiSwdlServer : ISwdlServer
    {
        public string GetEngineTargetName()
        {
            return "Stub";
        }

        public void ForceSwdlUnconditional()
        {
        }
    }
}
