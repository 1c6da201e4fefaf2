/*
 * Validates the third party chosen as paying party of a document: it must be a Client and must not
 * be a prospect, or an ArgumentException is thrown. The messages quote document.NumeroTiersPayeur
 * rather than a field of tiersPayeur.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL._100C_V3
{
    internal class TiersPayeurDocumentVenteChecker : AbstractHelperHolderable, ITiersPayeurDocumentVenteChecker
    {
        #region constructor
        public TiersPayeurDocumentVenteChecker(IHelperHolder helperHolder) : base(helperHolder)
        {

        }
        #endregion

        #region methods

        public void Check(Document document, Tiers tiersPayeur)
        {
            // A null tiersPayeur fails the type test and throws here, so the prospect test never
            // sees null.
            if (!(tiersPayeur is Client))
            {
                throw new ArgumentException("Le tiers '" + document.NumeroTiersPayeur + "' n'est pas un client ! Il ne peut pas être défini comme tiers payeur !");
            }

            if (tiersPayeur.EstProspect)
            {
                throw new ArgumentException("Il n'est pas possible de définir un prospect ('" + document.NumeroTiersPayeur + "') en tant que client payeur !");
            }
        }
        #endregion
    }
}
