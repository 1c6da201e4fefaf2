/*
 * Runs the full chain of checks for an Achat document, delegating each field to a dedicated
 * checker reached through HelperHolder. It first refuses other domains, then resolves the tiers
 * from NumeroTiers and hands it to the tiers payeur check. It continues through the optional
 * reference ids and the other field checkers, ending with the status. Each checker throws on
 * failure, so the first invalid field stops the chain; ConditionLivraisonDocumentChecker may also
 * write a default into the document.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
    internal class DocumentAchatChecker : SageFramework2.BL.ItemActors.AbstractHelperHolderable, SageFramework.Common.Interfaces.IDocumentAchatChecker
    {
        /// <summary>
        /// Shortcut to the shared existence checker, read from HelperHolder on each access.
        /// </summary>
        private SageFramework.Common.Interfaces.IExistenceChecker ExistenceChecker { get { return this.HelperHolder.ExistenceChecker; } }

        public DocumentAchatChecker(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #region "Methods"
        public void CheckInfos(Document document)
        {
            if (document.Domaine != DomaineDocument.Achat)
                throw new Exception(string.Format("Le document n'est pas de type {0}, il ne peut pas être utilisé dans le {1} !", DomaineDocument.Achat, "DocumentAchatChecker"));

            // The tiers returned here is passed to the next step, so this call has to come first.
            Tiers tiersfournisseur = this.HelperHolder.NumeroTiersDocumentChecker.CheckAndGetTiers(document.NumeroTiers, document.Domaine, document.TypeDocument);

            this.HelperHolder.TiersPayeurDocumentChecker.CheckOrInitialize(document, tiersfournisseur);

            // Since the domain is Achat at this point, any non-empty NumeroCentraleAchat throws.
            this.HelperHolder.CentraleAchatDocumentChecker.Check(document.NumeroCentraleAchat, document.Domaine);

            // An id of 0 means not set and skips the lookup; the same rule applies to the other
            // optional ids below.
            if (document.IdSouche != (short)0)
                this.ExistenceChecker.GetSoucheAchatThrowExceptionIfNotExists(document.IdSouche);

            if(document.IdCategorieTarifaire != (short)0)
                this.ExistenceChecker.GetCategorieTarifaireThrowExceptionIfNotExists(document.IdCategorieTarifaire);

            if (document.IdCategorieComptable != (short)0)
                this.ExistenceChecker.GetCategorieComptableAchatThrowExceptionIfNotExists(document.IdCategorieComptable);
                        
            if (document.IdModeExpedition != (short)0)
                this.ExistenceChecker.GetModeExpeditionThrowExceptionIfNotExists(document.IdModeExpedition);
           
            this.HelperHolder.ConditionLivraisonDocumentChecker.CheckOrInitialize(document);

            this.HelperHolder.ModeleReglementChecker.Check(document.IdModeleReglement);

            this.HelperHolder.DepotChecker.Check(document.IdDepot);

            this.HelperHolder.CodeAffaireChecker.Check(document.SectionAnalytique);

            this.HelperHolder.CollaborateurDocumentChecker.Check(document.IdCollaborateur, document.Domaine);

            if(document.IdDevise != (short)0)
                this.ExistenceChecker.GetDeviseThrowExceptionIfNotExists(document.IdDevise);
         
            this.HelperHolder.FraisPortDocumentChecker.CheckFraisPortData(document);

            this.HelperHolder.DocumentAchatStatutChecker.Check(document.TypeDocument, document.Statut);
        }
        #endregion
    }
}
