// Stands in for the parameter interfaces (IBP*) of Sage's Objets Métiers interop (currencies, payment modes,
// delivery modes, analytic plans, categories, periodicities, contact types, numbering series): declarations only,
// the members the project calls. Their lists are read from P_* tables when present, otherwise they are empty.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections;

    public interface IBISouche : IBIPersistObject
    {
        string Intitule { get; set; }
    }

    public interface IBPSoucheVente : IBISouche { }
    public interface IBPSoucheAchat : IBISouche { }

    public interface IBPAnalyse : IBIPersistObject { string A_Intitule { get; set; } }
    public interface IBPAnalyseFactory : IBITypeObjectFactory { }

    public interface IBPAnalytique3 : IBIPersistObject { string A_Intitule { get; set; } }
    public interface IBPAnalytiqueFactory3 : IBITypeObjectFactory { IBPAnalytique3 ReadIntitule(string intitule); }

    public interface IBPCategorieComptaVenteFactory : IBITypeObjectFactory { }
    public interface IBPCategorieComptaAchatFactory : IBITypeObjectFactory { }

    public interface IBPCategorieTarif : IBIPersistObject { string CT_Intitule { get; set; } }
    public interface IBPCategorieTarifFactory : IBITypeObjectFactory { }

    public interface IBPCodeRisque : IBIPersistObject { string R_Intitule { get; set; } }
    public interface IBPCodeRisqueFactory : IBITypeObjectFactory { }

    public interface IBPConditionLivraison : IBIPersistObject { string C_Intitule { get; set; } }
    public interface IBPConditionLivraisonFactory : IBITypeObjectFactory { }

    public interface IBPContact : IBIPersistObject { string Intitule { get; set; } }
    public interface IBPContactFactory : IBITypeObjectFactory { }

    public interface IBPDevise2 : IBIPersistObject { string D_Intitule { get; set; } DeviseMode D_Mode { get; set; } }
    public interface IBPDeviseFactory2 : IBITypeObjectFactory { }

    public interface IBPDossierParamCial : IBIPersistObject { bool Emplacement_IsMulti { get; } }
    public interface IBPDossierParamCialFactory : IBITypeObjectFactory { }

    public interface IBPExpedition3 : IBIPersistObject { string E_Intitule { get; set; } }
    public interface IBPExpeditionFactory3 : IBITypeObjectFactory { }

    public interface IBPParamDocInterne : IBIPersistObject
    {
        DocumentType DO_Type { get; }
        DocumentInterneMvtType D_MvtStock { get; set; }
    }

    public interface IBPParamDocInterneFactory : IBITypeObjectFactory { }

    public interface IBPPeriodicite : IBIPersistObject { string P_Intitule { get; set; } }
    public interface IBPPeriodiciteFactory : IBITypeObjectFactory { }

    public interface IBPReglement3 : IBIPersistObject { string R_Intitule { get; set; } }
    public interface IBPReglementFactory3 : IBITypeObjectFactory { }

    public interface IBPServiceContact : IBIPersistObject { string S_Intitule { get; set; } }
    public interface IBPServiceContactFactory : IBITypeObjectFactory { }
}
