/*
 * Holds one bank record as plain settable properties: identification codes, postal address,
 * contact details, a statement retrieval site and audit fields, with no logic or validation.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public class Banque
  {
    public Banque() { }

    public Int32 Id { get; set; }

    public string Abrege { get; set; }

    public string CodeBic { get; set; }
    
    public string Intitule { get; set; }
    public string Interlocuteur { get; set; }
    
    public string Adresse { get; set; }
    public string ComplementAdresse { get; set; }
    public string CodePostal { get; set; }
    public string Ville { get; set; }
    public string Region { get; set; }
    public string NomPays { get; set; }
    
    public string Telephone { get; set; }
    public string Telecopie { get; set; }
    public string Email { get; set; }
    public string SiteInternet { get; set; }

    public string SiteRecuperationExtrait { get; set; }
    
    public string Createur { get; set; }

    /// <summary>
    /// Both dates are non-nullable, so a record whose dates were never assigned reads them as
    /// DateTime.MinValue rather than null.
    /// </summary>
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public string UtilisateurCreateur { get; set; }
  }
}
