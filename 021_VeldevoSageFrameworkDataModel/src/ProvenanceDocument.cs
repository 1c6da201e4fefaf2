namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Origin of a document, such as a return, credit note or correction.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // FactureAvoir <- AVOIR, Avoir, AvoirFinancier
    // FactureDeRetour <- BonDeRetour, NormaleRetour, RETOUR, Retour
    // Normale <- Classique, NORMALE, Normal, Standard, normal
    // Rectificatif <- Rectification
    // 156 other names (637 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // FactureAvoir <- AvoirDisponible, AvoirDocOrigine
    // FactureDeRetour <- RetourDevisFactorise
    // Normale <- Aucune, Cial, Creation, Direct, Enregistre, Flux, Gecoma, Insert, Interne (in AbonnementHelper),
    //     Manuel, ManuelDocument, Manuelle, Neutre, Premiere, Regroupement, Saisi, Saisie, Undefined,
    //     VenteClassique
    // Names read by their value position (invoice cases of the lot/serie functions, per their twins):
    // FactureAvoir <- Casse, Fournisseur (EstTypeDocumentInterdisantNumLotSerie)
    // Normale <- Client, Sage, Vente (EstTypeDocumentPermettantEntreeEnStockLotSerie)
    // 122 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    // GetQuantiteEffective (as the twins): FactureDeRetour <- eCommerce300 (in I8_01/), Achat (in _100C_V2/);
    //     FactureAvoir <- Internet (in I8_01/), Import (in _100C_V2/)
    // The _100C_V10 helpers read by position against their V5/V6/V7/V8 twins (these files'
    // own names; they override the lines above there, path under Bll/_100C_V10/Helper/Gecomaes):
    // Normale <- Classique (DocumentLigneHelper.5), Gecomaes (DocumentLigneCheckerHelper), Normal
    //     (DocumentLigneStaticFunctionHelper), Utilisateur (DocumentLigneStockHelper)
    // FactureDeRetour <- Client (DocumentLigneStaticFunctionHelper), Comptabilise (DocumentHelper.F_DOCREGLAndDocCurrentPiece), ErpOrigine
    //     (DocumentLigneStockHelper), Gecomaee (DocumentLigneCheckerHelper), Generee (DocumentHelper.CanUpdateChamps), Intersite
    //     (DocumentLigneHelper.5)
    // FactureAvoir <- ApsOrigine (DocumentLigneStockHelper), AuPoid (DocumentLigneHelper.5), ComptabiliseExterne
    //     (DocumentHelper.F_DOCREGLAndDocCurrentPiece), Fournisseur (DocumentLigneStaticFunctionHelper)
    // Rectificatif <- Refacturation (DocumentLigneHelper.7), supprime_OutilTransformation
    //     (DocumentLigneStaticFunctionHelper)
    // Path under 020_Veldevo/src/SageFramework2/BL:
    // _100C_V5/Helpers/PeppolHelper2 (GetMultiplicator): FactureAvoir <- Avoir; FactureDeRetour <- DossierSPC (the two
    //     provenances the GetQuantiteEffective twins negate)
    // _100C_V5/TrackingHelper: FactureAvoir <- AvoirDisponible; FactureDeRetour <- Retour; Normale <- Classique (unchanged)
    // SageFramework2/BL/I7_70 (path under it):
    // DocumentLigneStaticFunctionHelper (as the _100C_V10 twin): Normale <- Client; FactureDeRetour <- Interne;
    //     FactureAvoir <- Fournisseur; Rectificatif <- Transport
    // LigneArticleInsertOrUpdateChecker (transit location, V2/V8/V10 twins): FactureDeRetour <- Vente; Normale <- Achat
    // LigneArticleQuantiteChecker (GetQuantiteEffective twins): FactureDeRetour <- Vente; FactureAvoir <- Achat
    // SensQuantiteLigneArticleChecker: Normale <- Direct; FactureAvoir <- De_liaison; FactureDeRetour <- De_Preparation
    // Bll/I7_70 by position (path under Bll/I7_70/Helper/Gecomaes):
    // Normale <- Piece (DocumentLigneStockHelper), Client (DocumentLigneCheckerHelper), Creation (DocumentLigneHelper),
    //     Classique (SensQuantiteLigneArticleChecker)
    // FactureDeRetour <- Imei (DocumentLigneStockHelper), Sage (DocumentLigneCheckerHelper), Transformation
    //     (DocumentLigneHelper), DocVersFacture (DocumentHelper.DocCurrentPieceAndDocumentTypeLibelle), Inegoce (DocumentHelper.CanUpdateChamps), Stock
    //     (SensQuantiteLigneArticleChecker), BordereauLivraison (Generals/PoidsHelper, as ConvertToGrammes)
    // FactureAvoir <- Devis (DocumentLigneStockHelper), Duplication (DocumentLigneHelper), DocVersFactureROC (DocumentHelper.DocCurrentPieceAndDocumentTypeLibelle),
    //     BonSortie (SensQuantiteLigneArticleChecker), Facture (Generals/PoidsHelper)
    // Rectificatif <- Modification (DocumentLigneHelper GetTypePL, as the _100C_V10 twin)
    // Stay dropped: FactureAcompte, FactureNonVentilable (DocumentHelper.GetF_DOCENTETEByDomaine; every twin dropped its two excluded origins there)
    // Bll/I8_01 read by position against the _100C_V10 twin (path under Bll/I8_01):
    // Normale <- Gecom (DocumentLigneStockHelper), Sage (DocumentLigneStaticFunctionHelper), Proforma
    //     (DocumentLigneCheckerHelper), LOCAL (DocumentHelper.GetF_DOCENTETEByDomaine), Normal (DocumentHelper.DocCurrentPieceAndDocumentTypeLibelle)
    // FactureDeRetour <- GecomXrp (DocumentLigneStockHelper), Internet (DocumentLigneStaticFunctionHelper; this overrides the
    //     GetQuantiteEffective "FactureAvoir <- Internet (in I8_01/)" line, read from a symmetric ||), Manuelle
    //     (DocumentLigneCheckerHelper), SageAlite (DocumentHelper.CanUpdateChamps), ONLINE (DocumentHelper.GetF_DOCENTETEByDomaine), AvoirDocOrigine (DocumentHelper.DocCurrentPieceAndDocumentTypeLibelle)
    // FactureAvoir <- Generation (DocumentLigneStockHelper), eCommerce300 (DocumentLigneStaticFunctionHelper; overrides
    //     "FactureDeRetour <- eCommerce300 (in I8_01/)"), AVOIR (DocumentHelper.GetF_DOCENTETEByDomaine), AcompteDocOrigine (DocumentHelper.DocCurrentPieceAndDocumentTypeLibelle)
    // Dropped as in the twin (its Logiciel/Autre): GECOMAEBOXE, ZCOMMERCIALE (DocumentHelper.GetF_DOCENTETEByDomaine, the != operands)
    // Bll/_100C (path under Bll/_100C/Helper/Gecomaes):
    // Normale <- Standard (DocumentLigneStockHelper), Neutre (DocumentHelper.GetF_DOCENTETEByDomaine), Comptabilisation (DocumentLigneCheckerHelper)
    // FactureDeRetour <- CblPeriode (DocumentLigneStockHelper), Acquisition (DocumentHelper.GetF_DOCENTETEByDomaine), Web (DocumentHelper.CanUpdateChamps, the
    //     depot rule), echeance (DocumentHelper.DocCurrentPieceAndDocumentTypeLibelle), Livraison (DocumentLigneCheckerHelper)
    // FactureAvoir <- ReceptionFournisseur (DocumentLigneStockHelper), Avoir (DocumentHelper.GetF_DOCENTETEByDomaine), prelevement (DocumentHelper.DocCurrentPieceAndDocumentTypeLibelle)
    // Rectificatif <- Refacturation (DocumentLigneHelper GetTypePL, 3)
    // Evolution, Automatique (DocumentHelper.GetF_DOCENTETEByDomaine, the provenances not kept on an invoice): dropped as in every twin
    // Bll/_100C_V2 (path under Bll/_100C_V2/Helper/Gecomaes):
    // Normale <- Undefined (DocumentLigneStockHelper), Vente (DocumentLigneStaticFunctionHelper), Saisi (DocumentLigneHelper),
    //     Cial (DocumentHelper.GetF_DOCENTETEByDomaine)
    // FactureDeRetour <- InitStock (DocumentLigneStockHelper), Achat (DocumentLigneStaticFunctionHelper), Gere
    //     (DocumentLigneHelper), Interchange (DocumentHelper.CanUpdateChamps), Teleprospect (DocumentHelper.GetF_DOCENTETEByDomaine), Sage50C (DocumentHelper.DocCurrentPieceAndDocumentTypeLibelle)
    // FactureAvoir <- InventAvant (DocumentLigneStockHelper), Import (DocumentLigneStaticFunctionHelper), Importee
    //     (DocumentLigneHelper), Gpao (DocumentHelper.GetF_DOCENTETEByDomaine), Externe (DocumentHelper.DocCurrentPieceAndDocumentTypeLibelle)
    // Rectificatif <- Abonnement (DocumentLigneHelper GetTypePL, as the V10 twin's Refacturation)
    // Dropped: Un, WorkFlow (DocumentLigneStockHelper, no-op cases no twin has); TeleVente, Internet (DocumentHelper.GetF_DOCENTETEByDomaine, the two
    //     excluded provenances every twin dropped)
    // Bll/_100C_V3 read by position against its _100C_V10 twins (path under Bll/_100C_V3/Helper/Gecomaes):
    // FactureDeRetour <- Windev (DocumentHelper.CanUpdateChamps), CommercialDocument (DocumentHelper.GetF_DOCENTETEByDomaine), Reapprovisionnement
    //     (DocumentHelper.DocCurrentPieceAndDocumentTypeLibelle), GestionAvancee (DocumentLigneHelper), ModuleCommercial (DocumentLigneStockHelper)
    // FactureAvoir <- Supprimee (DocumentHelper.GetF_DOCENTETEByDomaine), CBAlimentation (DocumentHelper.DocCurrentPieceAndDocumentTypeLibelle), Comptanalyse (DocumentLigneHelper),
    //     Maintenance (DocumentLigneStockHelper)
    // Normale <- ManuelDocument (DocumentHelper.GetF_DOCENTETEByDomaine), Saisie (DocumentLigneHelper), Comptable (DocumentLigneStockHelper)
    // Rectificatif <- Connecteur (DocumentLigneHelper GetTypePL, 3)
    // ListeDePrestation, Prestation (DocumentHelper.GetF_DOCENTETEByDomaine, the provenances not kept on an invoice): dropped as in the V10 twin
    // Bll/_100C_V5 (path under Bll/_100C_V5/Helper/Gecomaes):
    // Normale <- Externe; FactureDeRetour <- Interne; FactureAvoir <- Reappro (DocumentLigneStockHelper, RCC/RLC/RPC and
    //     AFC/AFT, as the V10 twin)
    // FactureDeRetour <- Bdc (DocumentLigneCheckerHelper, transit location); FactureDeRetour <- CommandeImmediate
    //     (DocumentHelper.CanUpdateChamps, depot rule); Rectificatif <- Refacturation (DocumentLigneHelper.6, GetTypePL 3)
    // Chainage, Copie (DocumentHelper.MapUpdateChampsAndGetF_DOCENTETE, provenance kept on invoices): the V10 twin and the other folders dropped theirs,
    //     dropped
    // Bll/_100C_V6 (path under Bll/_100C_V6/Helper/Gecomaes):
    // FactureDeRetour <- Tactile (DocumentHelper.CanUpdateChamps CanUpdateChampsDepot), Immo (DocumentHelper.F_DOCREGLAndDocCurrentPiece), SaisieRapide
    //     (DocumentLigneHelper.5), ParReceptionMarchandise (DocumentLigneHelper.7), PrepaCommande (DocumentLigneHelper.8),
    //     Avoir (DocumentLigneStaticFunctionHelper: every invoice case, by the twin's bodies; overrides FactureAvoir <- Avoir there)
    // FactureAvoir <- Contrat (DocumentHelper.F_DOCREGLAndDocCurrentPiece), SaisieParLot (DocumentLigneHelper.5), ParPreparationAchatVente
    //     (DocumentLigneHelper.7), ConvertAchats (DocumentLigneHelper.8), Casse (DocumentLigneStaticFunctionHelper, all cases)
    // Normale <- Manuelle (DocumentHelper.F_DOCREGLAndDocCurrentPiece), Manuel (DocumentLigneHelper.5), Normal (DocumentLigneHelper.8), Undefined
    //     (DocumentLigneStaticFunctionHelper)
    // Rectificatif <- ParPreparationPiece (DocumentLigneHelper.7 GetTypePL, 3)
    // SousTraitance, VenteALaCommande (DocumentHelper.MapUpdateChampsAndGetF_DOCENTETE, the provenances not kept on an invoice): dropped as in the
    //     _100C_V10/_100C_V5/_100C twins and the V3/I7_70 helpers
    // DocumentLigneCheckerHelper: FactureDeRetour <- DocumentStock; Normale <- DocumentCommande (transit location)
    // DocumentLigneStockHelper: Normale <- Auto; FactureDeRetour <- Accessoire; FactureAvoir <- Precommande
    // DocumentLigneStaticFunctionHelper: Normale <- Standard; FactureDeRetour <- Externe; FactureAvoir <- Interne;
    //     Rectificatif <- Magasinier
    // DocumentLigneHelper.3 (shipping fee without a shipping method, as V10): Normale <- ManuelWithInventory;
    //     FactureDeRetour <- AvoirFinancier; FactureAvoir <- AvoirPeriodique
    // DocumentHelper.CanUpdateChamps: FactureDeRetour <- ECommerce (CanUpdateChampsDepot)
    // DocumentHelper.F_DOCREGLAndDocCurrentPiece: Normale <- Normal; FactureDeRetour <- Magasin; FactureAvoir <- Transfert
    // _100C_V7 DocumentHelper.GetF_DOCENTETEByDomaine: BonDeRetour, ChiffrageCommandeMater (the "!=" operands of the invoice provenance test) stay
    //     dropped, as the V5/V8/V10 twins dropped theirs (the earlier pass had pointed them at FactureDeRetour/FactureAvoir,
    //     which reset every return and credit-note invoice to Normale)
    // Bll/_100C_V8/Helper/Gecomaes read by position against the _100C_V10 twins:
    // Normale <- Aucune (DocumentHelper.MapUpdateChampsAndGetF_DOCENTETE), Normal (DocumentHelper.F_DOCREGLAndDocCurrentPiece, DocumentLigneHelper.8)
    // FactureDeRetour <- NonSaisie (DocumentHelper.MapUpdateChampsAndGetF_DOCENTETE), Abonnement (DocumentHelper.F_DOCREGLAndDocCurrentPiece), NormaleRetour (DocumentLigneHelper.5),
    //     Gecobi (DocumentLigneHelper.8), Retour (DocumentLigneHelper.3)
    // FactureAvoir <- QteEn (DocumentHelper.MapUpdateChampsAndGetF_DOCENTETE), PointLIgneInterfacee (DocumentHelper.F_DOCREGLAndDocCurrentPiece), ReliquatSysteme (DocumentLigneHelper.5),
    //     Service (DocumentLigneHelper.8), RetourDevisFactorise (DocumentLigneHelper.3; this overrides "FactureDeRetour <-
    //     RetourDevisFactorise" there)
    // QteSan, Expedition (DocumentHelper.MapUpdateChampsAndGetF_DOCENTETE, the != operands of the provenance-kept test): dropped as in the V10/V3/V5 twins
    // 017_TorveVia/src/ProvenanceDocumentMapper (the stand-in's curDocProv* 0-4): Normale <- DocumentProvenanceVente;
    //     FactureDeRetour <- DocumentProvenanceAchat; FactureAvoir <- DocumentProvenanceStock; Ticket <- DocumentProvenanceCaisse;
    //     Rectificatif <- DocumentProvenanceTresorerie: the keys and Sage values of the entries already there, left commented
    public enum ProvenanceDocument
    {
        Normale = 0,
        FactureDeRetour = 1,
        FactureAvoir = 2,
        Ticket = 3,
        Rectificatif = 4,
    }
}
