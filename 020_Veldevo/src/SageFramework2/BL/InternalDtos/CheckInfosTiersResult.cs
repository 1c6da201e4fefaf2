/*
 * Carries one flag, ClearTarifTiersIfExists, that only this assembly can set.
 */
namespace SageFramework2.BL.InternalDtos
{
    internal class CheckInfosTiersResult
    {
        public bool ClearTarifTiersIfExists { get; internal set; }
    }
}
