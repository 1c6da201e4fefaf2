/*
 * Carries a single boolean flag whose setter is limited to this assembly.
 */
namespace ZALVOTRA.SageFramework2.BL.InternalDtos
{
    internal class CheckInfosTiersResult
    {
        public bool ClearTarifTiersIfExists { get; internal set; }
    }
}
