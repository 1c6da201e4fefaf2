namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of bill of materials or linked item.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // ArticleLie <- LIEE, Lie, Liee, Lié
    // Aucune <- Aucun, AucuneNomenclature, NonNomenclature, None
    // CommercialeComposant <- Composant
    // CommercialeCompose <- ArticleCompose, CommercialComposee, Compose, Composee, Composé
    // Fabrication <- Production
    // 102 other names (197 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // ArticleLie <- AutomatiqueLie, Lien
    // CommercialeComposant <- ArticleCommercialAvecPrixVenteDesComposants, AutomatiqueComposant, CommercialGere,
    //     NomenclatureComposant
    // CommercialeCompose <- Commerciale
    // Fabrication <- FabrianceAutomatique, FabricationManuelle, Nomenclature (in _100C_V10/)
    // Names read by their value position (composed-article flags of DocumentLigneHelper, per the twins in
    //     _100C_V3/_100C_V10/I8_01; elsewhere these names stay dropped):
    // CommercialeCompose <- ArticleComposeSemiDynamique, ConteneurEclate, Conseillee, Kit, KitDynamique,
    //     ModificationPrixVenteDesComposants, Multiple, NomenclatureATypeCompose, NomenclatureATypeStratifie,
    //     NonCumulative, Variante
    // CommercialeComposant <- Assemblage (in I7_70/), Composition (in _100C_V8/)
    // Fabrication <- PhaseDeServiceBase (in _100C_V3/, as the _100C_V10 twin)
    // 90 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    // Fabrication <- the three names each version's EstTypeNomenclatureANomenclature lists (ServiceNiveau, ArticleNiveau,
    //     CouplageNiveau, NomenclatureAssemblage*, NomenclaturePaquet, ModeleDe*, Montee, Production*AuMeilleurCout,
    //     PrecedentLong, FormuleLong, QuantitatifLong, Hierarchique*, GammeSansContrôleStockComposant, Termine*,
    //     NomenclatureSimple, NomenclatureFantome, NomenclatureKit): V10 tests Fabrication there.
    // CommercialeComposant <- KitMachineToStock (in I7_70/), Manager (in I8_01/), SortieOrFabrication (in _100C_V5/),
    //     DemontageVenteKit (in SageFramework2/BL/I7_70/), Achat (in _100C/Manager/Gecomaes/ArticleManager) (ArticleHelper twins)
    // CommercialeCompose <- AssemblageStockToMachine (in I7_70/), Situ (in I8_01/), ProductionAchatKit (in
    //     SageFramework2/BL/I7_70/), Phantome (in _100C/Manager/Gecomaes/ArticleManager) (ArticleHelper twins)
    // Fabrication <- MultiNomenclature (in _100C_V10/Helper/Gecomaes/DocumentLigneHelper.5, as the _100C_V3 twin)
    // Bll/_100C_V5/Manager/Gecomaes/ArticleManager (CheckMappedValues, as the ArticleNomenclatureChecker and
    //     ArticleHelper twins): CommercialeComposant <- FabrianceAutomatique; CommercialeCompose <- FabricationManuelle
    //     (overrides "Fabrication <- FabrianceAutomatique, FabricationManuelle" there)
    // SageFramework2/BL/I7_70 (path under it):
    // Fabrication <- NomenclatureArticleAutoCalculeeDelaiEnDur (ArticleDelaiFabricationInitializer,
    //     ArticleDelaiPeremptionInitializer), GererCommeUnArticlePhantom (ArticleDelaiSecuriteInitializer,
    //     ArticleNbColisInitializer, ArticleQuantitesInitializer): the one type that keeps the manufacturing fields in
    //     the ArticleHelper twins (Fabrication in _100C_V7; the other type of each twin is one of the two commercial ones)
    // ArticleLie <- NomenclatureIncompatible ("article lié" refusal); CommercialeComposant <- NomenclaturePersonalisable;
    //     CommercialeCompose <- NomenclatureCompleteFixe (LigneDocumentNomenclatureHelper: the two kinds whose composition
    //     may be edited during entry, as the ArticleHelper twins)
    // Bll/I7_70: Aucune <- Aucun, Fabrication <- Stocke, ArticleLie <- Virtuel, CommercialeCompose <- Kit,
    //     CommercialeComposant <- Assemblage (Helper/Gecomaes/DocumentLigneHelper, as the I8_01 twin); Aucune <- ProduitTermine
    //     (Helper/Gecomaes/ArticleHelper, as the _100C/_100C_V5/_100C_V7 twins); CommercialeComposant, CommercialeCompose <-
    //     Augmentee, Modificative (Manager/Gecomaes/ArticleManager, as ArticleHelper); stay dropped: Variable,
    //     VariableGammeUnique, VariableGammeDouble (Helper/Gecomaes/ParametreNomenclatureChecker; its SageFramework2 twin reads
    //     no member there)
    // Bll/I8_01: Fabrication <- PlanCharge (Helper/Gecomaes/ArticleHelper, the load-plan branch as the _100C_V7 twin);
    // CommercialeComposant, CommercialeCompose <- AucuneNomenclature, NomenclatureVariables (Manager/Gecomaes/ArticleManager,
    //     stock-tracked rule as the _100C twin and I8_01's own ArticleHelper; overrides "Aucune <- AucuneNomenclature" there)
    // Bll/_100C/Helper/Gecomaes/ArticleHelper (as the _100C_V7/I7_70/I8_01 twins and its comments):
    //     CommercialeCompose <- KitOuSacADos; Fabrication <- FabriquePar (manufacturing fields)
    // DocumentLigneStaticFunctionHelper: GammeSansContrôleStockComposant, HierarchiqueSansGamme stay dropped (Fabrication
    //     again, as the lines above)
    // Bll/_100C_V2 (as the _100C twin, whose names are the defined ones, and V10 .6):
    // DocumentLigneHelper: Aucune <- AMontage; Fabrication <- Cumulative; ArticleLie <- Composee; CommercialeCompose <- Multiple;
    //     CommercialeComposant <- NonCumulative (these override the composed-article line above for _100C_V2)
    // DocumentLigneCheckerHelper: CommercialeComposant <- Composé ("composant", as V10/I8_01/I7_70)
    // DocumentLigneStaticFunctionHelper: Fabrication <- PrestationDeFabrication; GammeDeFabrication, KitConfiguration dropped
    //     (the same member again)
    // Bll/_100C_V3/Helper/Gecomaes: CommercialeComposant <- DECLINEE_MANUELLE (DocumentLigneCheckerHelper),
    //     ArticleCompose (DocumentLigneHelper MapValoriseAndRefCompose and the first operand of articleConteneurTypeCompose);
    //     Production in MapValoriseAndRefCompose: dropped (Fabrication already listed)
    // Bll/_100C_V5 (path under Bll/_100C_V5/Helper/Gecomaes), as the _100C first commit's own names and the
    // _100C_V7/I8_01/_100C_V2 twins:
    // CommercialeCompose <- Conseillee (GetNewF_DOCLIGNE), Variante (DocumentLigneHelper.5); CommercialeComposant <-
    //     Obligatoire (GetNewF_DOCLIGNE), Nomenclature (DocumentLigneHelper.5), NomenclatureOuverte (DocumentLigneHelper),
    //     PF (DocumentLigneCheckerHelper); ArticleLie <- Valorisee (GetNewF_DOCLIGNE), Kit (DocumentLigneHelper.5);
    //     Aucune <- Standard (GetNewF_DOCLIGNE, MapValoriseAndRefCompose)
    // (the V10/V3 twins read the caller-components kind as Fabrication; the _100C first commit names ArticleLie there)
    // Bll/_100C_V6/Helper/Gecomaes (as the _100C first commit and the I8_01 twin): CommercialeComposant <- Kit
    //     (DocumentLigneHelper.5), Assemblage (DocumentLigneHelper.6), TarifComposantSurComposeOuDetail (DocumentLigneHelper);
    //     CommercialeCompose <- KitDynamique (DocumentLigneHelper.5), Commerciale (DocumentLigneHelper.6); ArticleLie <-
    //     Nomenclature (DocumentLigneHelper.5), Fictive (DocumentLigneHelper.6); Fabrication <- Methode (DocumentLigneHelper.6)
    // ModeleDassemblage, ModeleDeCout (DocumentLigneStaticFunctionHelper EstTypeNomenclatureANomenclature): duplicate labels
    //     of Fabrication, every twin lists Fabrication alone; dropped
    // DocumentLigneHelper.6 (MapValoriseAndRefCompose and the kit block, as the _100C first commit and I8_01):
    //     ArticleLie <- Standard; Aucune <- Composant; Fabrication <- Conteneurisable; CommercialeCompose <- Conteneur;
    //     CommercialeComposant <- ConteneurEclate
    // DocumentLigneHelper.5 (as the _100C first commit): CommercialeComposant <- NomenclatureATypeCompose; CommercialeCompose <-
    //     NomenclatureATypeStratifie; ArticleLie <- Kit
    // DocumentLigneHelper (the composed-price recompute, as _100C/I8_01): CommercialeComposant <- Compose
    // DocumentLigneStaticFunctionHelper: Fabrication <- PrecedentLong; FormuleLong, QuantitatifLong stay dropped (duplicate labels)
    // Bll/_100C_V8/Helper/Gecomaes (the I7_70/I8_01 twins' articleConteneurTypeCompose/ligneValorisee and the V10
    // MapValoriseAndRefCompose): CommercialeComposant <- Assemblage (DocumentLigneHelper.5); CommercialeCompose <- Composition
    //     (DocumentLigneHelper.5; this overrides "CommercialeComposant <- Composition (in _100C_V8/)"), RegroupementDePrix
    //     (DocumentLigneHelper, the composed-price recalculation, as V10/V3/V7); Fabrication <- Implicite (DocumentLigneHelper.5),
    //     ArticleCommercialDynamiqueVente (DocumentLigneHelper.6); Aucune <- NonNomenclature; ArticleLie <- ArticlePack
    //     (DocumentLigneHelper.6 MapValoriseAndRefCompose, the I7_70/I8_01/_100C_V2 twins' Aucune/Fabrication/ArticleLie group);
    //     CommercialeCompose <- ModificationPrixVenteDesComposants (DocumentLigneHelper.6, also in ligneValorisee)
    // ProductionArticleAuMeilleurCout, ProductionComposantsAuMeilleurCout (DocumentLigneStaticFunctionHelper, next to Montee):
    //     Fabrication already listed, dropped
    // By place: ArticleCompose in _100C_V3/ and _100C_V10/ Helper/Gecomaes/DocumentLigneHelper (the modifiable
    //     bill of materials whose line price is recomputed from its components, and V3's valuation test) is
    //     CommercialeComposant, the member the _100C first commit names there; ArticleComposeHub (in
    //     _100C_V10/Helper/Gecomaes/DocumentLigneHelper.5) is CommercialeComposant, as the _100C twin's container test
    public enum TypeNomenclature
    {
        Aucune = 0,
        Fabrication = 1,
        CommercialeCompose = 2,
        CommercialeComposant = 3,
        ArticleLie = 4
    }
}
