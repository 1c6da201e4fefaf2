// Stands in for Sage's Objets Métiers interop (Parametres): declarations only, the members the project calls.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections;

    public interface IBPAnalyse : IBIPersistObject
    {
    }

    public interface IBPAnalyseFactory : IBITypeObjectFactory
    {
    }

    public interface IBPAnalytique3 : IBIPersistObject
    {
    }

    public interface IBPAnalytiqueFactory3 : IBITypeObjectFactory
    {
    }

    public interface IBPCategorieComptaAchatFactory : IBITypeObjectFactory
    {
    }

    public interface IBPCategorieComptaVenteFactory : IBITypeObjectFactory
    {
    }

    public interface IBPCategorieTarif : IBIPersistObject
    {
    }

    public interface IBPCategorieTarifFactory : IBITypeObjectFactory
    {
    }

    public interface IBPCodeRisque : IBIPersistObject
    {
    }

    public interface IBPCodeRisqueFactory : IBITypeObjectFactory
    {
    }

    public interface IBPConditionLivraison : IBIPersistObject
    {
    }

    public interface IBPConditionLivraisonFactory : IBITypeObjectFactory
    {
    }

    public interface IBPContact : IBIPersistObject
    {
    }

    public interface IBPContactFactory : IBITypeObjectFactory
    {
    }

    public interface IBPDevise2 : IBIPersistObject
    {
    }

    public interface IBPDeviseFactory2 : IBITypeObjectFactory
    {
    }

    public interface IBPDossierParamCial : IBIPersistObject
    {
    }

    public interface IBPExpedition3 : IBIPersistObject
    {
    }

    public interface IBPExpeditionFactory3 : IBITypeObjectFactory
    {
    }

    public interface IBPParamDocInterne : IBIPersistObject
    {
    }

    public interface IBPPeriodicite : IBIPersistObject
    {
    }

    public interface IBPPeriodiciteFactory : IBITypeObjectFactory
    {
    }

    public interface IBPReglement3 : IBIPersistObject
    {
    }

    public interface IBPReglementFactory3 : IBITypeObjectFactory
    {
    }

    public interface IBPServiceContact : IBIPersistObject
    {
    }

    public interface IBPServiceContactFactory : IBITypeObjectFactory
    {
    }

    public interface IBPSoucheAchat : IBIPersistObject
    {
    }

    public interface IBPSoucheVente : IBIPersistObject
    {
    }
}
