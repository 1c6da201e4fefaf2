/*
 * Purchase document header: the constructor accepts only purchase document types, fixes the domain
 * to Achat, and republishes most of the internal Document members publicly.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public class DocumentAchat: Document
  {
    public DocumentAchat(TypeDocument typeDocument)
    {
      // Eight purchase types are accepted; any other value, such as a sale type, throws a plain
      // Exception, so no purchase document exists with a foreign type.
      if (typeDocument == TypeDocument.DemandeAchat ||
          typeDocument == TypeDocument.PreparationDeCommandeAchat ||
          typeDocument == TypeDocument.BonDeCommandeAchat ||
          typeDocument == TypeDocument.BonDeLivraisonAchat ||
          typeDocument == TypeDocument.BonDeRetourAchat ||
          typeDocument == TypeDocument.BonAvoirAchat ||
          typeDocument == TypeDocument.FactureAchat ||
          typeDocument == TypeDocument.FactureComptabiliseeAchat)
      {
        this.TypeDocument = typeDocument;
        this.Domaine = DomaineDocument.Achat;
      }
      else
        throw new Exception ("Le type de document d'achat est incorrect.");
    }
    /// <summary>
    /// Each new property reads and writes the hidden base member, so Document code and
    /// DocumentAchat callers see the same value; IdMotifDevisPerdu is not republished here and
    /// stays internal.
    /// </summary>
    public new bool PaiementTvaDebit { get { return base.PaiementTvaDebit; } set { base.PaiementTvaDebit = value; } }
    public new Guid? GuidFichierPdf { get { return base.GuidFichierPdf; } set { base.GuidFichierPdf = value; } }
    public new DateTime DateDebutAbonnement { get { return base.DateDebutAbonnement; } set { base.DateDebutAbonnement = value; } }
    public new DateTime DateFinAbonnement { get { return base.DateFinAbonnement; } set { base.DateFinAbonnement = value; } } 
    public new  DateTime DateDebutPeriodeAbonnement { get { return base.DateDebutPeriodeAbonnement; } set { base.DateDebutPeriodeAbonnement = value; } }
    public new DateTime DateFinPeriodeAbonnement { get { return base.DateFinPeriodeAbonnement; } set { base.DateFinPeriodeAbonnement = value; } }
    public new Int32 IdAbonnement { get { return base.IdAbonnement; } set { base.IdAbonnement = value; } }
  }
}
