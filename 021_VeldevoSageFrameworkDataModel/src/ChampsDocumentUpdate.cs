namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Document header fields that an update may change; values name one field each.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Affaire <- AffaireCodeAnalytique, AffaireNumero, Analytique, Area, CA_Num, SectionAnalytique
    // DateLivraison <- DateLivraisonDocument, DeliveryDate, LivraisonLe
    // Depot <- DO_DEPOT, Deposit, DepotCode
    // Entete1 <- Adresse, AdresseLigne01, ChampsEntete_1, Cloture, CoordonneesGeographiqueLibelle, DO_Reliquat,
    //     DoCoord01, DocCoord01, EnteteCompl1, Header1, InterlocuteurLignesAdress1, LigneCodePostale,
    //     ManualExpeditionStatus, PrixBaseHt, RubriqueEntete1, reliquat
    // Entete2 <- AdresseLigne02, ChampsEntete_2, CodePostal, CoordonneesGeographiqueVille, DO_EcheanceReg,
    //     DoCoord02, DocCoord02, EnteteCompl2, Header2, InterlocuteurLignesAdress2, LigneNom, ModaliteLivraison,
    //     NbColis, RubriqueEntete2, SupprimerProRataTemporis, Transfert
    // Entete3 <- AdresseLigne03, ChampsEntete_3, CodeModePaiement, CoordonneesGeographiqueCodePostal, DoCoord03,
    //     DocCoord03, EnteteCompl3, Header3, InfosLibre, InterlocuteurLignesAdress3, LigneVille, ModeExterne,
    //     Poids, Regle, RubriqueEntete3, Ville
    // Entete4 <- AdresseLigne04, ChampsEntete_4, ConditionReg, CoordonneesGeographiquePays, DevisPriseEnCompte,
    //     DoCoord04, DocCoord04, EnteteCompl4, Header4, InterlocuteurLignesAdress4, LigneAdresse, NumeroContact,
    //     Pays, RubriqueEntete4, StatutImportOL, TrackingInfos
    // Escompte <- DO_Escompte, EscompteGlobal, EscompteLigne, EscompteStr, NetAPayer, RemiseTaux
    // Expedition <- CodeModeExpedition, DocExpedit, ExpeditionNom, ModeExpedition, ModeLivraisonEstimeeDuClient,
    //     TransportMode
    // Reference <- Etat, Intitule, Libelle, ReferenceDocument
    // Representant <- CodeRepresentant, RepresentantAffaire, RepresentantCode, RepresentantLigne, Representative
    // Statut <- QuoteStatut, StatutDevis, StatutDocument, StatutMotifDevis
    // In I7_70/Helper/Gecomaes/DocumentHelper.UpdateDocumentChampsExtensions (CheckChampsValuesConsistency, as the I8_01/_100C twins): Statut <-
    //     MotifDevis; Affaire <- CategorieCompta; Expedition <- ModeExpedition; Reference <- Affaire (the first name of the
    //     unchecked group); Entete1..4 <- CodeImputation, CodeAffectation, MotifReliquat, MotifCloturation
    public enum ChampsDocumentUpdate
    {
        Statut = 0,
        DateLivraison = 1,
        Reference = 2,
        Affaire = 3, 
        Representant = 4,
        Expedition = 5,
        Entete1 = 6,
        Entete2 = 7,
        Entete3 = 8,
        Entete4 = 9,
        Depot = 10,
        Escompte = 11
    }
}
