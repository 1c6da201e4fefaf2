// Stands in for Sage's Objets Métiers interop (Documents): declarations only, the members the project calls.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections;

    public interface IBOArticleDepotLot : IBIPersistObject
    {
    }

    public interface IBODocument3 : IBIPersistObject
    {
    }

    public interface IBODocumentAchat3 : IBODocumentPart3
    {
    }

    public interface IBODocumentAchatLigne3 : IBODocumentPartLigne3
    {
    }

    public interface IBODocumentInterne3 : IBODocument3
    {
    }

    public interface IBODocumentInterneLigne3 : IBODocumentLigne3
    {
    }

    public interface IBODocumentLigne3 : IBIPersistObject
    {
    }

    public interface IBODocumentLigneFactory : IBITypeObjectFactory
    {
    }

    public interface IBODocumentPart3 : IBODocument3
    {
    }

    public interface IBODocumentPartLigne3 : IBODocumentLigne3
    {
    }

    public interface IBODocumentStock3 : IBODocument3
    {
    }

    public interface IBODocumentStockLigne3 : IBODocumentLigne3
    {
    }

    public interface IBODocumentVente3 : IBODocumentPart3
    {
    }

    public interface IBODocumentVenteLigne3 : IBODocumentPartLigne3
    {
    }

    public interface IPMDocument
    {
    }

    public interface IRemiseElem2
    {
    }

    public interface IUserLot
    {
    }
}
