/*
 * Validates sales-domain documents and fills in a default delivery address. After the domain
 * guard, it resolves the tiers and checks the payer and NumeroCentraleAchat. It then checks each
 * optional reference only when its Id is non-zero, treating zero as unset. It finishes by
 * normalising the shipping-cost fields through FraisPortDocumentChecker and checking the status
 * against the document type.
 */
using System;
using System.Linq;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class DocumentVenteChecker
        : AbstractHelperHolderable, IDocumentVenteChecker
    {
        #region Properties

        /// <summary>
        /// Re-read from HelperHolder on every access.
        /// </summary>
        private IExistenceChecker ExistenceChecker
        {
            get { return HelperHolder.ExistenceChecker; }
        }

        #endregion

        #region ctor

        public DocumentVenteChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region Interface

        /// <summary>
        /// A document from another domain throws before any check runs, and the message names this
        /// class.
        /// </summary>
        public void CheckInfos(Document document)
        {
            if (document.Domaine != DomaineDocument.Vente)
            {
                throw new Exception(String.Format("Le document n'est pas de type {0}, il ne peut pas être utilisé dans le {1} !", DomaineDocument.Vente, GetType().Name));
            }
            // The tiers must be resolved before the payer check, which receives it; the
            // sales-specific tiers rules are applied inside NumeroTiersDocumentChecker.
            var tiers = HelperHolder.NumeroTiersDocumentChecker.CheckAndGetTiers(document.NumeroTiers, document.Domaine, document.TypeDocument);

            HelperHolder.TiersPayeurDocumentChecker.CheckOrInitialize(document, tiers);

            HelperHolder.CentraleAchatDocumentChecker.Check(document.NumeroCentraleAchat, document.Domaine);
            // Each block below skips its lookup when the Id is 0, so a zero leaves that field
            // unchecked instead of failing.
            if (document.IdSouche != 0)
            {
                ExistenceChecker.GetSoucheVenteThrowExceptionIfNotExists(document.IdSouche);
            }
            if (document.IdCategorieTarifaire != 0)
            {
                ExistenceChecker.GetCategorieTarifaireThrowExceptionIfNotExists(document.IdCategorieTarifaire);
            }
            if (document.IdCategorieComptable != 0)
            {
                ExistenceChecker.GetCategorieComptableVenteThrowExceptionIfNotExists(document.IdCategorieComptable);
            }
            if (document.IdModeExpedition != 0)
            {
                ExistenceChecker.GetModeExpeditionThrowExceptionIfNotExists(document.IdModeExpedition);
            }
            if (document.IdConditionLivraison != 0)
            {
                ExistenceChecker.GetConditionLivraisonThrowExceptionIfNotExists(document.IdConditionLivraison);
            }
            // This runs whatever IdConditionLivraison holds, including 0, after the conditional
            // existence check above.
            HelperHolder.ConditionLivraisonDocumentChecker.CheckOrInitialize(document);
            if (document.IdModeleReglement != 0)
            {
                HelperHolder.ModeleReglementChecker.Check(document.IdModeleReglement);
            }
            if (document.IdDepot != 0)
            {
                HelperHolder.DepotChecker.Check(document.IdDepot);
            }
            // Whitespace-only sections are skipped, as are null or empty ones.
            if (!String.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                HelperHolder.CodeAffaireChecker.Check(document.SectionAnalytique);
            }
            if (document.IdCollaborateur != 0)
            {
                HelperHolder.CollaborateurDocumentChecker.Check(document.IdCollaborateur, document.Domaine);
            }
            if (document.IdDevise != 0)
            {
                ExistenceChecker.GetDeviseThrowExceptionIfNotExists(document.IdDevise);
            }
            // When no delivery address is given, the tiers' principal address is looked up and
            // stored in the document. If the tiers has none, the field stays 0.
            if (document.IdAdresseLivraison != 0)
            {
                ExistenceChecker.ThrowExceptionIfTiersAdresseLivraisonDoesNotExists(document.NumeroTiers, document.IdAdresseLivraison);
            }
            else
            {
                document.IdAdresseLivraison = GetAdressePrincipale(document.NumeroTiers);
            }

            // Shipping-cost normalisation may rewrite TypeFraisExpedition, FrancoDePort and the
            // franco fields before the status check runs.
            HelperHolder.FraisPortDocumentChecker.CheckFraisPortData(document);
            HelperHolder.DocumentVenteStatutChecker.Check(document.TypeDocument, document.Statut);
        }

        /// <summary>
        /// Builds the criteria NumeroTiers equals numeroTiers AND EstPrincipale equals true. It
        /// returns the Id of the first matching delivery address, or 0 when none matches.
        /// </summary>
        private int GetAdressePrincipale(string numeroTiers)
        {
            Criteria numeroTiersCrit = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            Criteria principaleCrit = new CriteriaComparison("EstPrincipale", ComparisonOperator.Equals, true);

            Criteria crit = new CriteriaLogical(LogicalOperator.And, new[] { numeroTiersCrit, principaleCrit });
            var adr = HelperHolder.AdresseLivraisonMapper.GetList(crit).FirstOrDefault();
            if (adr != null)
            {
                return adr.Id;
            }
            return 0;
        }

        #endregion


    }
}
