// Stands in for the enumerations of Sage's Objets Métiers interop, with every spelling the project uses; spellings of
// one Sage value share its number (the number Sage stores in the matching table column). Names with no Sage value of
// their own get numbers of their own.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{

    public enum DomaineType
    {
        DomaineTypeVente = 0,
        DomaineTypeAchat = 1,
        DomaineAchat = 1,
        DomaineTypeStock = 2,
        DomaineStock = 2,
        DomaineTypeTicket = 3,
        DomaineTypeInterne = 4,
        DomaineInterne = 4,
    }

    public enum CompteADomaineType
    {
        CompteADomaineGeneral = 0,
        aDomaineStandard = 0,
        CompteADomaineTravaux = 1,
        aDomaineLitige = 1,
        CompteADomaineServices = 2,
        aDomaineSinistre = 2,
    }

    public enum CompteAStatutType
    {
        CompteAStatutAffaire = 0,
        aStatutEnPrepa = 0,
        CompteAStatutPersonnel = 1,
        aStatutCree = 1,
        CompteAStatutProspection = 2,
        aStatutAccepte = 2,
        CompteAStatutProjet = 3,
        aStatutEncours = 3,
        CompteAStatutService = 4,
        aStatutTransmis = 4,
        CompteAStatutSommeil = 5,
        aStatutCloture = 5,
    }

    public enum ePredicateType
    {
        PredicateTypeComparison = 0,
        ePredicateTypeComparisonField = 0,
        ePTComparison = 0,
        predicateComparison = 0,
        PredicateTypeCompound = 1,
        predicateCompound = 1,
    }

    public enum ePredicateTypeComparison
    {
        PredicateTypeCompEqual = 0,
        ePredicateTypeComparisonEqual = 0,
        ePTCEqualTo = 0,
        predicateComparisonEQ = 0,
    }

    public enum ePredicateTypeCompound
    {
        epcNone = 0,
    }

    public enum DocumentType
    {
        DocumentTypeVenteDevis = 0,
        DocumentTypeVenteCommande = 1,
        DocumentVenteBonDeCommande = 1,
        DocumentTypeVentePrepaLivraison = 2,
        DocumentVentePreparationLivraison = 2,
        DocumentTypeVenteLivraison = 3,
        DocumentVenteBonDeLivraison = 3,
        DocumentTypeVenteReprise = 4,
        DocumentVenteBonDeRetourMarchandise = 4,
        DocumentTypeVenteAvoir = 5,
        DocumentVenteDocAvoirFinancier = 5,
        DocumentTypeVenteFacture = 6,
        DocumentVenteFacture = 6,
        DocumentTypeVenteFactureCpta = 7,
        DocumentVenteFactureComptabilisee = 7,
        DocumentTypeAchatDemande = 10,
        DocumentTypeAchatCommande = 11,
        DocumentTypeAchatCommandeConf = 12,
        DocumentTypeAchatLivraison = 13,
        DocumentTypeAchatReprise = 14,
        DocumentTypeAchatAvoir = 15,
        DocumentTypeAchatFacture = 16,
        DocumentTypeAchatFactureCpta = 17,
        DocumentTypeStockMouvIn = 20,
        DocumentTypeStockMouvOut = 21,
        DocumentTypeStockDeprec = 22,
        DocumentTypeStockVirement = 23,
        DocumentTypeDepotDepot = 23,
        DocumentTypeStockPreparation = 24,
        DocumentTypeStockOrdreFabrication = 25,
        DocumentTypeStockFabrication = 26,
        DocumentTypeInterne1 = 40,
        DocumentTypeInterne2 = 41,
        DocumentTypeInterne3 = 42,
        DocumentTypeInterne4 = 43,
        DocumentTypeInterne5 = 44,
        DocumentTypeInterne6 = 45,
        DocumentTypeInterne7 = 46,
        DocumentTypeVentePrepa = 90,
        DocumentTypeVenteAttente = 91,
        DocumentTypeVenteAcompte = 92,
        DocumentTypeAchatPrepa = 93,
        DocumentTypeAchatAttente = 94,
        DocumentTypeAchatReception = 95,
        DocumentTypeAchatAvoirFinancier = 96,
        DocumentTypeAchatAcompte = 97,
    }

    public enum DocumentProvenanceType
    {
        DocProvenanceNormale = 0,
        DocumentProvenanceManuelle = 0,
        DocProvenanceRetour = 1,
        DocumentProvenanceRetour = 1,
        DocProvenanceAvoir = 2,
        DocumentProvenanceAvoir = 2,
        DocProvenanceTicket = 3,
        DocProvenanceRectif = 4,
        DocumentProvenanceSGI = 5,
        DocumentProvenanceTeleaction = 6,
        curDocProvVente = 0,
        curDocProvAchat = 1,
        curDocProvStock = 2,
        curDocProvCaisse = 3,
        curDocProvTresorerie = 4,
    }

    public enum LangueType
    {
        LangueTypeAucune = 0,
        Fr = 0,
        LangueTypeLangue1 = 1,
        Anglais_US = 1,
        LangueTypeLangue2 = 2,
        Italien = 2,
    }

    public enum NomenclatureType
    {
        NomenclatureType_Aucune = 0,
        NomenclatureType_Fixe = 1,
    }

    public enum SuiviStockType
    {
        SuiviStockTypeAucun = 0,
        SuiviStockType_Aucun = 0,
        SuiviStockTypeSerie = 1,
        SuiviStockType_LotSerieUnique = 1,
        SuiviStockTypeLot = 5,
        SuiviStockType_LotSerie = 5,
    }

    public enum DocumentInterneMvtType
    {
        DocumentInterneMvtTypeEntree = 1,
        DocumentInterneMvtTypeSortie = 2,
    }

    public enum CompteAModeFacturationType
    {
        CompteAFactureStandard = 0,
        aModeFacturationCout = 0,
        CompteAFactureAcompte = 1,
        aModeFacturationActivity = 1,
    }

    public enum UnitePoidsType
    {
        UnitePoidsTypeTonne = 0,
        UnitePoids_Tonne = 0,
        UnitePoidsTypeQuintal = 1,
        UnitePoids_Quintal = 1,
        UnitePoidsTypeKilogramme = 2,
        UnitePoids_Kilogrammes = 2,
        UnitePoidsTypeGramme = 3,
        UnitePoids_Grammes = 3,
        UnitePoidsTypeMilligramme = 4,
        UnitePoids_Milligrammes = 4,
    }

    public enum DepotEmplType
    {
        DepotEmplTypeCtrl = 1,
        DepotEmplType_Control = 1,
    }

    public enum RemiseType
    {
        RemiseTypeMontant = 0,
        Remise_Valeur = 0,
        RemiseTypePourcent = 1,
        Remise_Pourcentage = 1,
        RemiseTypeUnite = 2,
        Remise_NonDefini = 3,
    }

    public enum EcritureSensType
    {
        EcritureSensTypeDebit = 0,
        EcritureSensTypeCredit = 1,
    }

    public enum DocumentStatutType
    {
        DocumentStatutBrouillard = 0,
        DocumentStatutValide = 1,
        DocumentStatutAccepte = 2,
        DocumentStatutTransforme = 3,
        DocumentStatutAssocie = 4,
        DocumentStatutAnnule = 5,
        DocumentStatutPaye = 6,
        DocumentStatutLettre = 7,
        DocumentStatutRembourse = 8,
        DocumentStatutReappro = 9,
    }

    public enum CompteAType
    {
        CompteATypeDetail = 0,
        CompteATypeTotal = 1,
    }

    public enum CompteGType
    {
        CompteGTypeDetail = 0,
        CompteGTypeTotal = 1,
    }

    public enum LettrageType
    {
        LettrageEqt = 0,
    }

    public enum AssujettissementType
    {
        AssT_Assujetti = 0,
        AssT_NonAssujetti = 1,
    }

    public enum IdentifiantType
    {
        Idt_NonDefini = 0,
        Idt_Siret = 1,
        Idt_NumeroTVA = 2,
        Idt_APE = 3,
        Idt_RCS = 4,
        Idt_FTP = 5,
        Idt_TVAIntraCom = 6,
    }

    public enum EmissionType
    {
        EmT_Parametre = 0,
        EmT_Toujours = 1,
        EmT_Jamais = 2,
        EmT_JamaisSauf = 3,
        EmT_SeulementSi = 4,
    }

    public enum EntiteType
    {
        Ent_Clients = 0,
        Ent_Fournisseurs = 1,
        Ent_Autres = 2,
    }

    public enum DocumentFraisType
    {
        DFraisType_NonDefini = 0,
        DFraisType_Pourcentage = 1,
        DFraisType_Global = 2,
        DFraisType_Port = 3,
        DFraisType_Emballage = 4,
    }

    public enum FieldType
    {
        Decimal = 0,
        Float = 1,
        Date = 2,
        Time = 3,
        Bool = 4,
        Memo = 5,
    }

    public enum ClientEncoursCtrlType
    {
        ClientEncoursCtrl_Document = 0,
        ClientEncoursCtrl_Paiement = 1,
        ClientEncoursPasCtrl = 2,
    }

    public enum NatureCompteType
    {
        ncNatureClient = 1,
        ncNatureFournisseur = 2,
        ncNatureBanque = 4,
        ncNatureGeneral = 15,
        ncNatureTresorerie = 16,
        ncNatureTvaEncaissement = 17,
        ncNatureTvaDecaissement = 18,
        ncNatureImmoAmortissable = 19,
        ncNatureImmoNonAmortissable = 20,
        ncNatureCompteExterne = 21,
        ncNatureCompteAnalytiqueStandardAchat = 22,
        ncNatureCompteAnalytiqueStandardVente = 23,
        ncNatureCompteAnalytiqueAffaireAchat = 24,
        ncNatureCompteAnalytiqueAffaireVente = 25,
    }

    public enum EdiCodeType
    {
        CodeGLN = 0,
        CodeInterne = 1,
        CodeSIRET = 2,
    }

    public enum CompteGReportType
    {
        CompteGReportTypeAucun = 0,
        CompteGReportTypeSolde = 1,
        CompteGReportTypeDetail = 2,
    }


    public enum DeviseMode
    {
        DeviseMultMulti = 0,
    }

    public enum FactApplicationType
    {
    }

    public enum ContactCivilite
    {
        CtCiviliteM = 0,
        CtCiviliteMle = 2,
        CtCiviliteInconnu = 3,
    }
}
