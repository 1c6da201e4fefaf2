/*
 * Describes an internal document type: its label, stock movement kind and depot id, as plain
 * settable properties.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public class DocumentInterneInfo
  {
    public DocumentInterneInfo() { }

    public TypeMouvementStockDocInterne TypeMouvementStockDocInterne { get; set; }
    public String Libelle { get; set; }
    public TypeDocument TypeDocument { get; set; }
    public Int32 IdDepot { get; set; }
  }
}
