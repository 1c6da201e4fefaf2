/*
 * Compares transformed document lines by value, so instances can be matched in sets or
 * dictionaries.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public class LigneDocTransformeeComparaison
  {
    public TypeDocument TypeDocument { get; set; }
    public string NumeroDocument { get; set; }
    public string RefArticle { get; set; }
    public decimal? Quantite { get; set; }
    public string NumeroLotSerie { get; set; }
    public string ComplementLotSerie { get; set; }
    public DateTime DatePeremption { get; set; }

    /// <summary>
    /// Requires the exact same runtime type; strings compare ordinally with null equal to null, and
    /// a null Quantite matches only another null.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null || GetType() != obj.GetType())
      {
        return false;
      }

      LigneDocTransformeeComparaison d = (LigneDocTransformeeComparaison)obj;

      return this.TypeDocument == d.TypeDocument &&
              this.NumeroDocument == d.NumeroDocument &&
              this.RefArticle == d.RefArticle &&
              this.Quantite == d.Quantite &&
              this.NumeroLotSerie == d.NumeroLotSerie &&
              this.ComplementLotSerie == d.ComplementLotSerie &&
              this.DatePeremption == d.DatePeremption;
    }

    /// <summary>
    /// Combines exactly the seven fields used by Equals, so equal instances get equal hash codes.
    /// The fields are settable, so changing one after the object is used as a key changes its hash.
    /// </summary>
    public override int GetHashCode()
    {
      return HashCode.Combine(this.TypeDocument, this.NumeroDocument, this.RefArticle, this.Quantite, this.NumeroLotSerie,
        this.ComplementLotSerie, this.DatePeremption);
    }
  }
}
