/*
 * Item family record with a code, label, family type, country and audit fields; it has no numeric
 * Id property.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public class Famille
  {
    public Famille() { }

    public string CodeFamille { get; set; }

    public string Intitule { get; set; }

    public TypeFamille TypeFamille { get; set; }
    public string Createur { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public string UtilisateurCreateur { get; set; }
    public string Pays { get; set; }
  }
}
