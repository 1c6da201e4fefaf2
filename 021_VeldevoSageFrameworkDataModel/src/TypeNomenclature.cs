namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of bill of materials or linked item.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // ArticleLie <- LIEE, Lie, Liee, Lié
    // Aucune <- Aucun, AucuneNomenclature, NonNomenclature, None
    // CommercialeComposant <- Composant
    // CommercialeCompose <- ArticleCompose, CommercialComposee, Compose, Composee, Composé
    // Fabrication <- Production
    // 102 other names (197 references) were not mapped by the first pass (see the lines below).
    // Issue 9/10, names of the Bll and SageFramework2 by meaning (path = only in those files):
    // ArticleLie <- AutomatiqueLie, Lien
    // CommercialeComposant <- ArticleCommercialAvecPrixVenteDesComposants, AutomatiqueComposant, CommercialGere,
    //     NomenclatureComposant
    // CommercialeCompose <- Commerciale
    // Fabrication <- FabrianceAutomatique, FabricationManuelle, Nomenclature (in _100C_V10/)
    // Value positions mended by hand (composed-article flags of DocumentLigneHelper, per the twins in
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
    // Issue 9/10: CommercialeComposant <- KitMachineToStock (in I7_70/), Manager (in I8_01/), SortieOrFabrication (in _100C_V5/),
    //     DemontageVenteKit (in SageFramework2/BL/I7_70/), Achat (in _100C/Manager/Gecomaes/ArticleManager) (ArticleHelper twins)
    // Issue 9/10: CommercialeCompose <- AssemblageStockToMachine (in I7_70/), Situ (in I8_01/), ProductionAchatKit (in
    //     SageFramework2/BL/I7_70/), Phantome (in _100C/Manager/Gecomaes/ArticleManager) (ArticleHelper twins)
    // Issue 9/10: Fabrication <- MultiNomenclature (in _100C_V10/Helper/Gecomaes/DocumentLigneHelper.5, as the _100C_V3 twin)
    public enum TypeNomenclature
    {
        Aucune = 0,
        Fabrication = 1,
        CommercialeCompose = 2,
        CommercialeComposant = 3,
        ArticleLie = 4
    }
}
