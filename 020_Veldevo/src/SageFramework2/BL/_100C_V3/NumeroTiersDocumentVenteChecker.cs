using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL._100C_V3
{
    /// <summary>
    /// Tiers ne pouant être affecté directement à un document de vente
    /// </summary>
    internal class NumeroTiersDocumentVenteChecker : AbstractHelperHolderable, INumeroTiersDocumentVenteChecker
    {
        #region constructor
        public NumeroTiersDocumentVenteChecker(IHelperHolder helperHolder) : base(helperHolder)
        {

        }
        #endregion

        #region methods
        /// <summary>
        /// Only clients may be placed on a sales document, and a prospect only on the type
        /// TypeDocument.DevisVente.
        /// </summary>
        public void Check(Tiers tiers, TypeDocument typeDocument)
        {
            if (!(tiers is Client))
            {
                throw new ArgumentException("Le tiers '" + tiers.NumeroTiers + "' n'est pas un client !");
            }

            // A non-prospect client passes for any document type.
            if (tiers.EstProspect &&
                typeDocument != TypeDocument.DevisVente)
            {
                throw new ArgumentException($"Le client '{tiers.NumeroTiers}' est un prospect mais il n'est pas possible d'affecter un prospect à un document de type '{typeDocument}' !");
            }
        }
        #endregion
    }
}
