/*
 * Supplies the commercial file's rounding settings by reading them once through the manager's
 * DossierCommercialManager and caching them on the helper. If that read throws, a default with two
 * decimals for price, quantity and amount is built and cached in their place.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    internal class ArrondiHelper : AbstractSageManagerable
    {
        private Veldevo.SageFramework.Common.Arrondis arrondis;

        internal ArrondiHelper(Veldevo.SageFramework.Common.ISageManager manager) : base(manager)
        {
        }

        internal Veldevo.SageFramework.Common.Arrondis Arrondis
        {
            get
            {
                // Only a null field triggers a read. A null returned by GetArrondis is therefore
                // tried again on the next access, while a thrown error caches the default and is
                // never retried.
                if (arrondis == null)
                {
                    try
                    {
                        arrondis = this.Manager.Gecomaes.DossierCommercialManager.GetArrondis();
                    }
                    catch
                    {
                        arrondis = new Veldevo.SageFramework.Common.Arrondis();
                        arrondis.NombreDecimalesPrix = 2;
                        arrondis.NombreDecimalesQuantite = 2;
                        arrondis.NombreDecimalesMontant = 2;
                    }
                }
                return arrondis;
            }
        }
    }
}
