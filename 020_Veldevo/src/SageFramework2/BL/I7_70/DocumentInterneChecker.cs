/*
 * Validates documents of the internal domain along two paths chosen by TypeDocument.
 * SaisieDuRealise skips the tiers and reference-data checks and only forbids a
 * NumeroCentraleAchat. Every other internal type needs a configured label row, a Client tiers, and
 * existing souche, tariff category, shipping mode, delivery address and currency. Both paths end
 * with the depot, affaire-code and collaborator checks.
 */
using System;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class DocumentInterneChecker
        : AbstractHelperHolderable, IDocumentInterneChecker
    {
        #region Properties

        /// <summary>
        /// Read through HelperHolder on each access rather than cached.
        /// </summary>
        private IExistenceChecker ExistenceChecker
        {
            get { return HelperHolder.ExistenceChecker; }
        }

        #endregion

        #region ctor

        public DocumentInterneChecker(IHelperHolder helperHolder)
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
            if (document.Domaine != DomaineDocument.DocumentInterne)
            {
                throw new Exception(String.Format("Le document n'est pas de type {0}, il ne peut pas être utilisé dans le {1} !", DomaineDocument.DocumentInterne, GetType().Name));
            }

            if (document.TypeDocument != TypeDocument.SaisieDuRealise)
            {
                // GetDocumentTypeInterneLibelle itself throws for a type with no internal index,
                // and returns null when no P_INTERNE row exists for that index. This branch
                // therefore covers a mapped type that has no configured row.
                if (HelperHolder.DocumentTypeInterneLibelleHelper.GetDocumentTypeInterneLibelle(document.TypeDocument) == null)
                {
                    throw new Exception(String.Format("Le type de document interne '{0}' n'est pas utilisé !", document.TypeDocument));
                }

                // The tiers is resolved first because the payer check receives it; for this domain
                // it must be a Client.
                var tiers = HelperHolder.NumeroTiersDocumentChecker.CheckAndGetTiers(document.NumeroTiers, document.Domaine, document.TypeDocument);
                HelperHolder.TiersPayeurDocumentChecker.CheckOrInitialize(document, tiers);
                // Unlike the vente checker, these Ids are passed to the lookups even when they are
                // zero.
                ExistenceChecker.GetSoucheInterneThrowExceptionIfNotExists(document.IdSouche);
                ExistenceChecker.GetCategorieTarifaireThrowExceptionIfNotExists(document.IdCategorieTarifaire);
                ExistenceChecker.GetModeExpeditionThrowExceptionIfNotExists(document.IdModeExpedition);
                HelperHolder.ConditionLivraisonDocumentChecker.CheckOrInitialize(document);
                ExistenceChecker.ThrowExceptionIfTiersAdresseLivraisonDoesNotExists(document.NumeroTiers, document.IdAdresseLivraison);
                ExistenceChecker.GetDeviseThrowExceptionIfNotExists(document.IdDevise);
                HelperHolder.CentraleAchatDocumentChecker.Check(document.NumeroCentraleAchat, document.Domaine);
            }
            else
            {
                // A whitespace-only NumeroCentraleAchat counts as empty here.
                if (!String.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                {
                    throw new ArgumentException("Il n'est pas possible de définir un numéro de centrale d'achat sur un document interne de type Saisie du réalisé !");
                }
            }


            ExistenceChecker.GetDepotThrowExceptionIfNotExists(document.IdDepot);
            HelperHolder.CodeAffaireChecker.Check(document.SectionAnalytique);
            HelperHolder.CollaborateurDocumentChecker.Check(document.IdCollaborateur, document.Domaine);
        }

        #endregion
    }
}
