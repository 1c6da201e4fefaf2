namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Workflow status of a document.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Archive <- Archived, StatutAchat_Archive, StatutBasic_Archive, StatutVente_Archive, stArchive
    // Confirme <- Confirmation, StatutBasic_Confirme, StatutVente_Confirme
    // Perdu <- Lost, StatutVente_Perdu, stPerdu
    // Saisie <- Saisi, StatutBasic_Saisie, StatutVente_Saisie
    // 22 other names (56 references): see the lines below.
    // Also pointed at these members by the OM mappers of 015/017: Saisie <- Brouillard; Confirme <- Valide
    // The status rules of the 020 Bll _100C_V7 (EnumSage.StatutDocument) and _100C_V10 (DocEtat) document
    // helpers, read from their grant logic (entry flag, confirmation flag, otherwise the fallback status):
    // Saisie <- Preparation (V7), Valide (V10); Confirme <- PreparationTerminee (V10); Accepte <- Edite (V7),
    // BonAValider, BonAValiderLimiterVente (V10); Perdu <- Transfere (V10); Archive <- Extrait (V10)
    // The missing DocumentStatut of Bll/_100C_V8, by its DO_Statut values 0-4: Saisie <- OnInput; Confirme <- Cleared; Accepte <- Validated; Perdu <- Lost; Archive <- Archived
    // The missing DocumentStatutSage100c of Bll/_100C_V2, by its grant logic (entry flag, confirmation flag, otherwise the fallback): Saisie <- Suivi; Confirme <- Saisie; Accepte <- Préparation
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Accepte <- Validation, Valide (in SageFramework2/BL/)
    // Archive <- Attente
    // Confirme <- Valide
    // Perdu <- PerduPartiellement, PerduTotalement
    // Saisie <- Aucun, DocumentNonAbouti, EnCours
    // 6 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    // SageFramework2/BL/I7_70/DocumentAchatStatutChecker (the two statuses the _100C_V5 twin reads from
    //     D_Perdu/D_Archive, absent from the I7 P_ORGAACH): Perdu <- Facturation; Archive <- Encaissement
    // Perdu <- Ouvert, Confirme <- Livre (in I7_70/Helper/Gecomaes/DocumentHelper.GetF_DOCENTETEByDomaine CheckStatutPerduMotif, as the
    //     _100C twin)
    // Bll/I8_01/Helper/Gecomaes/DocumentHelper.GetF_DOCENTETEByDomaine (CheckStatutPerduMotif, as the _100C/_100C_V2/_100C_V3 twins):
    // Perdu <- ENCOURSVALIDATION. Dropped: ENCOURSDOCTYPDIF (only _100C has a member there, Confirme, which I8's own status
    //     list accepts)
    // Bll/_100C_V2/Helper/Gecomaes/DocumentHelper.GetF_DOCENTETEByDomaine: Gagne stays dropped (no twin has a second status there)
    // Bll/_100C_V6/Helper/Gecomaes/DocumentHelper.GetF_DOCENTETEInterneAndMapInfoEntete (status rules, the fallback as the _100C_V10/_100C_V7/_100C_V8
    //     twins; the first commit names Archive apart): Accepte <- Attente (overrides Archive <- Attente there)
    // 017_TorveVia/src/StatutMapper by the place of its Sage value (the stand-in's DocumentStatutType): Perdu <-
    //     Transforme (3); Archive <- Associe (4). 015_LibraryOM100CV8/src/StatutMapper: Attente, Valide, Transforme, LivrePartiel,
    //     Reappro (paired with DocumentStatutPaye 6, Annule 5, Lettre 7, Rembourse 8, Reappro 9) stay dropped: no member at 5-9;
    //     read with the 017 twin, Valide is Confirme (mapped there to DocumentStatutValide) and Transforme is Perdu (the twin
    //     pairs it with DocumentStatutTransforme, not Lettre)
    public enum StatutDocument
    {
        Saisie = 0,
        Confirme = 1,
        Accepte = 2,
        Perdu = 3,
        Archive = 4
    }
}
