/*
 * Stock document header; the constructor admits only the seven stock types and sets the domain to
 * Stock, and DocumentDepotDepot builds on it.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public class DocumentStock: Document
  {
    public DocumentStock(TypeDocument typeDocument)
    {
      // VirementDeDepotDepotStock is in this list, which lets DocumentDepotDepot call this
      // constructor; any unlisted type throws.
      if (typeDocument == TypeDocument.MouvementEntreeStock ||
          typeDocument == TypeDocument.MouvementDeSortieStock ||
          typeDocument == TypeDocument.DepreciationDeStock ||
          typeDocument == TypeDocument.VirementDeDepotDepotStock ||
          typeDocument == TypeDocument.PreparationDeFabricationStock ||
          typeDocument == TypeDocument.OrdreDeFabricationStock ||
          typeDocument == TypeDocument.BonDeFabricationStock)
      {
        this.TypeDocument = typeDocument;
        this.Domaine = DomaineDocument.Stock;
      }
      else
        throw new Exception("Le type de document de stock est incorrect.");
    }

  }
}
