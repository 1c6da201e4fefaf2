// Stands in for Sage's Objets Métiers interop (Articles): declarations only, the members the project calls.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections;

    public interface IBOArticle3 : IBIPersistObject
    {
    }

    public interface IBOArticleDepot3 : IBIPersistObject
    {
    }

    public interface IBOArticleGammeEnum3 : IBIPersistObject
    {
    }

    public interface IBOArticleGammeEnumFactory : IBITypeObjectFactory
    {
    }

    public interface IBOArticleNomenclature3 : IBIPersistObject
    {
    }

    public interface IBOArticleTarifFournisseur3 : IBIPersistObject
    {
    }

    public interface IBODepot3 : IBIPersistObject
    {
    }

    public interface IBODepotEmplacement : IBIPersistObject
    {
    }

    public interface IBODepotFactory2 : IBITypeObjectFactory
    {
    }
}
