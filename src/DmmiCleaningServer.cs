/*
 * Implements the cleaning interface with fixed behaviour. The level query always returns
 * CleanModeN1, whatever was last set, and every other call returns without doing anything.
 */
namespace Ixvera.dvcprx.DmmiGenericServer
{
    using Ixvera.IFace.Dmmi;

    public class DmmiCleaningServer : ICleaningServer
    {
        public CleanMode GetCleaningLevel()
        {
            return CleanMode.CleanModeN1;
        }

        public void SetCleaningLevel(CleanMode cleanMode)
        {
        }

        public void StartWhiteSheetsSeries()
        {
        }

        public void StopWhiteSheetsSeries()
        {
        }
    }
}
