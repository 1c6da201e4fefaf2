/*
 * Internal document header whose constructor admits only internal document types and sets the
 * domain to DocumentInterne.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public class DocumentInterne: Document
  {
    public DocumentInterne(TypeDocument typeDocument)
    {
        // Accepts DocumentInterne1 to 6 and SaisieDuRealise; any other type throws, so neither the
        // type nor the domain is stored.
        if (typeDocument == TypeDocument.DocumentInterne1 ||
            typeDocument == TypeDocument.DocumentInterne2 ||
            typeDocument ==TypeDocument.DocumentInterne3 ||
            typeDocument == TypeDocument.DocumentInterne4 ||
            typeDocument == TypeDocument.DocumentInterne5 ||
            typeDocument == TypeDocument.DocumentInterne6  ||
            typeDocument == TypeDocument.SaisieDuRealise )
        {
          this.TypeDocument = typeDocument;
          this.Domaine = DomaineDocument.DocumentInterne;
        }
        else
          throw new Exception("Le type de document interne est incorrect.");
    }
  }
}
