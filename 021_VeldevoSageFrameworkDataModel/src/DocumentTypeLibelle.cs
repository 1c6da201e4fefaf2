/*
 * Pairs a document type with its display label, with no logic.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public class DocumentTypeLibelle
  {
    public DocumentTypeLibelle() { }

    public TypeDocument TypeDocument { get; set; }
    public String Libelle { get; set; }
  }
}
