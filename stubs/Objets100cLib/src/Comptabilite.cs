// Stands in for Sage's Objets Métiers interop (Comptabilite): declarations only, the members the project calls.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections;

    public interface IBOCompteA3 : IBIPersistObject
    {
    }

    public interface IBOCompteAFactory3 : IBITypeObjectFactory
    {
    }

    public interface IBOCompteG3 : IBIPersistObject
    {
    }

    public interface IBOCompteGFactory3 : IBITypeObjectFactory
    {
    }

    public interface IBOEcriture3 : IBIPersistObject
    {
    }

    public interface IBOEcritureA3 : IBIPersistObject
    {
    }

    public interface IBOEcritureFactory3 : IBITypeObjectFactory
    {
    }

    public interface IBOJournalFactory3 : IBITypeObjectFactory
    {
    }

    public interface IBOModeleReglement : IBIPersistObject
    {
    }

    public interface IBOModeleReglementFactory : IBITypeObjectFactory
    {
    }

    public interface IBOTaxe3 : IBIPersistObject
    {
    }

    public interface IBOTaxeFactory3 : IBITypeObjectFactory
    {
    }

    public interface IRegistreRevision
    {
    }
}
