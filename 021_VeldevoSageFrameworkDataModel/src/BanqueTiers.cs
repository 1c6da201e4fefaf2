/*
 * Describes one bank account of a third party, linked by NumeroTiers, through plain settable
 * properties with no validation. It holds the account numbering and the agency address.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public class BanqueTiers
  {
    public BanqueTiers() 
    {
      
    }

    public Int32 Id { get; set; }
    public string NumeroTiers { get; set; }
    public string Intitule { get; set; }
    public string Commentaire { get; set; }
    /// <summary>
    /// A plain flag: nothing in this class stops several accounts of the same third party from all
    /// being marked principal.
    /// </summary>
    public bool EstPrincipale { get; set; }
    public Int16 IdDevise { get; set; }
    public string NomPays { get; set; }
    /// <summary>
    /// Only stored here; no IBAN is derived in this class from Banque, Guichet, NumeroCompte and
    /// Cle, whatever this flag holds.
    /// </summary>
    public bool CalculIbanAuto { get; set; }
    public string CodeBic { get; set; }
    public string Banque { get; set; }
    public string Guichet { get; set; }
    public string NumeroCompte { get; set; }
    public string Cle { get; set; }
    public string Iban { get; set; }
    public StructureCompteBancaire Structure { get; set; }


    public string AgenceNom { get; set; }
    public string AgenceAdresse { get; set; }
    public string AgenceComplementAdresse { get; set; }
    public string AgenceCodePostal { get; set; }
    public string AgenceVille { get; set; }
    public string AgenceRegion { get; set; }
    public string AgenceNomPays { get; set; }
    public short Index { get; set; }
    public string Createur { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public string UtilisateurCreateur{ get; set; }
    public string CodeRoutage { get; set; }
  }
}
