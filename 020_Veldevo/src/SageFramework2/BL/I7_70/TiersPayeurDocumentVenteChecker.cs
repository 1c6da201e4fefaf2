/*
 * Checks the paying third party of a sales document: it must be a Client, otherwise an
 * ArgumentException names the document's NumeroTiersPayeur.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class TiersPayeurDocumentVenteChecker : AbstractHelperHolderable, ITiersPayeurDocumentVenteChecker, IDisposable
    {
        public TiersPayeurDocumentVenteChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void Check(Document document, Tiers tiersPayeur)
        {
            // Only the payer's type is tested; none of its fields are read.
            if (!(tiersPayeur is Client))
            {
                throw new ArgumentException("Le tiers '" + document.NumeroTiersPayeur + "' n'est pas un client ! Il ne peut pas être défini comme tiers payeur !");
            }
        }
    }
}
