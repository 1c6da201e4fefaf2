namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Starts at 1; 0 is not a valid application.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Comptabilite <- COMPTABILITE, Compta, Comptable, Maestria
    // GestionCommerciale <- Commercial, GESCOM, GESCOM100, GESTION_COMMERCIALE, Gecom, GecomAes, Gecomaes, Gescom,
    //     SageCial, SageGestionCommerciale
    // 70 other names (87 references): see the lines below.
    // The SageFramework2 mappers and actors (each name used once, read from the table the
    // class works on): Comptabilite <- SAGE100, Gess, SageSpot, MarketPlace, CV, I8_01, SageV9SQL,
    //     Sage100C, _100C, CreationModif, Comptabilite_OK, Bureautique;
    // GestionCommerciale <- Article, ObjetsMetiers, PME, V10, Sage100C_V6, V100CSQL.
    // The legacy Bll helpers and managers (each name used once, read from the folder the class
    // sits in: Maestria = accounting, Gecomaes = commercial management, or its own comment):
    // Comptabilite <- ApplicationMAESTRIA, Banque, ComptaAffaire, ExpertComptable, FastCompta, OL,
    //     Sage100cMaestriaI7, SignEntree, Web, fsaMaestria; GestionCommerciale <- AppGestionCommerciale,
    //     ComFichesAdherens, Commerciale, ConnexionBd, Devis, Dynamic, GPAO, Gc, GescomMaes, Gestion,
    //     GestionCommercial, Gestionnaire, Gestit, I7_70, Metasofia, Production, Psg, SAGE_100C, Sage100C (a
    //     Gecomaes abonnement manager; the SageFramework2 use above reads Comptabilite), Sage100cProduction,
    //     SageGestionDossier, TypeApplicationSageGecoV8, W100, _I8_01__Gecomaes.
    // Also GestionCommerciale <- GescomVeldevo (020 Bll _100C_V7 Gecomaes UserGescomHelper).
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Comptabilite <- C, I7_70 (in /Maestria/), SV, SageGed, V100c
    // GestionCommerciale <- AchatVente, COM, Core, Documents, GPAO, Gcm, I7_70, SageComptaComptabilite,
    //     _100COffice
    // GestionCommerciale <- I100C (in Bll/_100C_V8/Manager/Gecomaes/ReglementDocumentManager, as the V5/V6 twins);
    //     Comptabilite <- Commercial (in SageFramework2/BL/Managers/RegistreRevisionManager, as its
    //     SageFramework2/Managers twin); GestionCommerciale <- ObjetsMetiers (SF2/Managers/DocumentManager, unchanged)
    // GestionCommerciale <- Collaborateur (in I7_70/Helper/Common/ReglementHelper, as the _100C_V5 twin)
    // Bll/_100C/Manager/Maestria/CompteGeneralManager (the two-element array, as the _100C_V3/_100C_V5 twins):
    //     Comptabilite <- OL, Basic
    public enum TypeApplicationSage
    {
        Comptabilite = 1,
        GestionCommerciale = 2
    }
}
