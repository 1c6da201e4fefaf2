/*
 * Storage location inside a depot, identified by Id and Code and classified by zone and type, with
 * audit fields.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public class Emplacement
  {
    public Emplacement() { }
   
    public Int32 Id { get; set; }

    public string Intitule { get; set; }

    /// <summary>
    /// Links to the depot by id only; no depot object is held.
    /// </summary>
    public Int32 IdDepot { get; set; }
    public string Code { get; set; }
    public ZoneEmplacement ZoneEmplacement { get; set; }
    public TypeEmplacement TypeEmplacement { get; set; }

    public string Createur { get; set; }
    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }
    public string UtilisateurCreateur { get; set; }
  }
}
