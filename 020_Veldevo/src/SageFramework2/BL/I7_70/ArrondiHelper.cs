/*
 * Supplies the decimal-place settings for prices, quantities and amounts, loading them lazily from
 * the commercial dossier manager on first access and caching them for the lifetime of the helper.
 */
using Veldevo.SageFramework.Common;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArrondiHelper : AbstractHelperHolderable, IArrondiHelper
    {
        /// <summary>
        /// Null until the Arrondis getter first runs, then holds whichever object was obtained.
        /// </summary>
        Arrondis arrondis;
        public ArrondiHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public Arrondis Arrondis
        {
            get
            {
                if (arrondis == null)
                {
                    try
                    {
                        // A successful read is cached, so the dossier is queried at most once per
                        // helper instance.
                        arrondis = HelperHolder.SageManager.Gecomaes.DossierCommercialManager.GetArrondis();
                    }
                    catch
                    {
                        // Any exception is swallowed and replaced by two decimals everywhere. This
                        // fallback is cached too, so later reads never retry the load.
                        arrondis = new Arrondis
                        {
                            NombreDecimalesPrix = 2,
                            NombreDecimalesQuantite = 2,
                            NombreDecimalesMontant = 2
                        };
                    }
                }
                return arrondis;
            }
        }
    }
}
