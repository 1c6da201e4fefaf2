/*
 * Stock transfer between two depots, always constructed as a VirementDeDepotDepotStock stock
 * document and carrying origin and destination depot ids.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public class DocumentDepotDepot : DocumentStock
  {
    public DocumentDepotDepot():base(TypeDocument.VirementDeDepotDepotStock)
    {
    }

    public Int32 IdDepotOrigine { get; set; }
    public Int32 IdDepotDestination { get; set; }
 
  }
}
