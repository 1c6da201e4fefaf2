/*
 * Validates stock-domain documents, where NumeroTiers carries a depot identifier as text rather
 * than a tiers number. It parses that value and checks that the depot exists, then checks IdDepot
 * and the NumeroCentraleAchat.
 */
using System;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class DocumentStockChecker
        : AbstractHelperHolderable, IDocumentStockChecker
    {
        #region Properties

        private IExistenceChecker ExistenceChecker
        {
            get { return HelperHolder.ExistenceChecker; }
        }

        #endregion


        #region ctor

        public DocumentStockChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region Interface

        public void CheckInfos(Document document)
        {
            if (document.Domaine != DomaineDocument.Stock)
            {
                throw new Exception(String.Format("Le document n'est pas de type {0}, il ne peut pas être utilisé dans le {1} !", DomaineDocument.Stock, GetType().Name));
            }

            // For depot-to-depot documents, MandatoryFieldsDocumentChecker has already set this to
            // the destination depot id. For example, "12" parses to 12 and is looked up, while
            // "D12" throws ArgumentException.
            var numeroDepot = document.NumeroTiers;
            int idDepot;
            if (Int32.TryParse(numeroDepot, out idDepot))
            {
                ExistenceChecker.GetDepotThrowExceptionIfNotExists(idDepot);
            }
            else
            {
                throw new ArgumentException("Impossible de convertir '" + numeroDepot + "' en identifiant de dépôt !");
            }

            ExistenceChecker.GetDepotThrowExceptionIfNotExists(document.IdDepot);
            HelperHolder.CentraleAchatDocumentChecker.Check(document.NumeroCentraleAchat, document.Domaine);
        }

        #endregion
    }
}
