/*
 * Supplies the write-side item actors for accounting entries, analytic entries, revision
 * registers, documents and lines, third parties, general and analytic accounts, collaborators,
 * banks, contacts and delivery addresses. Each of the 25 methods takes an IHelperHolder and
 * returns one actor interface, so every actor is created from a holder the caller supplies. Every
 * returned interface extends IDisposable, so the caller owns the actor and should dispose it after
 * use.
 */
using Veldevo.SageFramework.Common.ItemActors;

namespace SageFramework.Common.Interfaces
{
    internal interface IActorsFactory
    {
        /// <summary>
        /// The entry, analytic-entry and revision-register actors come first; their insert methods
        /// take an optional creator Guid.
        /// </summary>
        IEcritureComptableInsertor GetNewEcritureComptableInsertor(IHelperHolder helperHolder);
        IEcritureAnalytiqueInsertor GetNewEcritureAnalytiqueInsertor(IHelperHolder helperHolder);
        IRegistreRevisionInsertor GetNewRegistreRevisionInsertor(IHelperHolder helperHolder);
        IRegistreRevisionDeletor GetNewRegistreRevisionDeletor(IHelperHolder helperHolder);
        /// <summary>
        /// The payment-mode updater and the lettering actor are internal interfaces, so only code
        /// inside this assembly can use them.
        /// </summary>
        IModeReglementUpdator GetNewModeReglementUpdator(IHelperHolder helperHolder);
        IEcritureLettrator GetNewEcritureLettrator(IHelperHolder helperHolder);
        IDocumentTransformator GetNewDocumentTransformator(IHelperHolder helperHolder);
        /// <summary>
        /// Document insertion, line insertion and both deletors are separate actors, so a caller
        /// needing several steps asks for several instances.
        /// </summary>
        IDocumentInsertor GetNewDocumentInsertor(IHelperHolder helperHolder);
        IDocumentLineInsertor GetNewDocumentLineInsertor(IHelperHolder helperHolder);
        IDocumentDeletor GetNewDocumentDeletor(IHelperHolder helperHolder);
        IDocumentLineDeletor GetNewDocumentLineDeletor(IHelperHolder helperHolder);
        ITiersInsertor GetNewTiersInsertor(IHelperHolder helperHolder);
        ITiersDeletor GetNewTiersDeletor(IHelperHolder helperHolder);
        ICompteGeneralInsertor GetNewCompteGeneralInsertor(IHelperHolder helperHolder);
        ICompteGeneralInfoLibresUpdator GetNewCompteGeneralInfoLibresUpdator(IHelperHolder helperHolder);
        ICompteAnalytiqueInsertor GetNewCompteAnalytiqueInsertor(IHelperHolder helperHolder);
        ICompteAnalytiqueUpdator GetNewCompteAnalytiqueUpdator(IHelperHolder helperHolder);
        ICollaborateurInsertor GetNewCollaborateurInsertor(IHelperHolder helperHolder);
        ICollaborateurUpdator GetNewCollaborateurUpdator(IHelperHolder helperHolder);
        ICollaborateurDeletor GetNewCollaborateurDeletor(IHelperHolder helperHolder);
        IBanqueInsertor GetNewBanqueInsertor(IHelperHolder helperHolder);
        IBanqueUpdator GetNewBanqueUpdator(IHelperHolder helperHolder);
        IBanqueDeletor GetNewBanqueDeletor(IHelperHolder helperHolder);
        IContactTiersInsertor GetNewContactTiersInsertor(IHelperHolder helperHolder);
        /// <summary>
        /// The method is named for delivery addresses but returns the general IAdresseInsertor,
        /// whose Insert takes an AdresseLivraison and returns one.
        /// </summary>
        IAdresseInsertor GetNewAdresseLivraisonInsertor(IHelperHolder helperHolder);
    }
}
