/*
 * Ignores the double sheet detection setting, and the constructor does nothing.
 */
namespace Ixvera.dvcprx.DmmiGenericServer
{
    using Ixvera.IFace.Dmmi;

	public class DmmiScannerStatusServer : IScannerStatusServer
	{
		public void SetDoubleSheetDetection(bool doubleSheetDetection)
		{
		}

		public DmmiScannerStatusServer()
		{
		}
	}
}
