// Stands in for Sage's Objets Métiers interop (Tiers): declarations only, the members the project calls.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections;

    public interface IAdresse
    {
    }

    public interface IBOBanque : IBIPersistObject
    {
    }

    public interface IBOBanqueFactory : IBITypeObjectFactory
    {
    }

    public interface IBOClient3 : IBOTiersPart3
    {
    }

    public interface IBOClientLivraison3 : IBIPersistObject
    {
    }

    public interface IBOClientLivraisonAllFactory : IBITypeObjectFactory
    {
    }

    public interface IBOCollaborateur : IBIPersistObject
    {
    }

    public interface IBOCollaborateurFactory : IBITypeObjectFactory
    {
    }

    public interface IBOFournisseur3 : IBOTiersPart3
    {
    }

    public interface IBOTiers3 : IBIPersistObject
    {
    }

    public interface IBOTiersContact3 : IBIPersistObject
    {
    }

    public interface IBOTiersFactory3 : IBITypeObjectFactory
    {
    }

    public interface IBOTiersPart3 : IBOTiers3
    {
    }

    public interface ITelecom
    {
    }
}
