/*
 * Sale document header: the constructor accepts only the eight sale document types, sets the
 * domain to Vente, and publicly republishes every internal member of Document.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public class DocumentVente: Document
  {
    public DocumentVente(TypeDocument typeDocument)
    {
      // A type outside this list, for example a purchase or stock type, throws a plain Exception,
      // so callers must pick the subclass that matches the type.
      if (typeDocument == TypeDocument.DevisVente ||
          typeDocument == TypeDocument.BonDeCommandeVente ||
          typeDocument == TypeDocument.PreparationDeLivraisonVente ||
          typeDocument == TypeDocument.BonDeLivraisonVente ||
          typeDocument == TypeDocument.BonDeRetourVente ||
          typeDocument == TypeDocument.BonAvoirVente ||
          typeDocument == TypeDocument.FactureVente ||
          typeDocument == TypeDocument.FactureComptabiliseeVente)
      {
        this.TypeDocument = typeDocument;
        this.Domaine = DomaineDocument.Vente;
      }
      else
        throw new Exception("Le type de document de vente est incorrect.");
    }


    /// <summary>
    /// These new properties hide the internal base members and forward to them, so each value is
    /// stored once in Document; unlike DocumentAchat, IdMotifDevisPerdu is exposed here too.
    /// </summary>
    public new short IdMotifDevisPerdu { get { return base.IdMotifDevisPerdu;} set { base.IdMotifDevisPerdu = value; } }
    public new bool PaiementTvaDebit { get { return base.PaiementTvaDebit;} set { base.PaiementTvaDebit = value; } }
    public new Guid? GuidFichierPdf { get { return base.GuidFichierPdf;} set { base.GuidFichierPdf = value; } }
    public new DateTime DateDebutAbonnement { get { return base.DateDebutAbonnement;} set { base.DateDebutAbonnement = value; } }
    public new DateTime DateFinAbonnement { get { return base.DateFinAbonnement;} set { base.DateFinAbonnement = value; } } 
    public new  DateTime DateDebutPeriodeAbonnement { get { return base.DateDebutPeriodeAbonnement;} set { base.DateDebutPeriodeAbonnement = value; } }
    public new DateTime DateFinPeriodeAbonnement { get { return base.DateFinPeriodeAbonnement;} set { base.DateFinPeriodeAbonnement = value; } }
    public new Int32 IdAbonnement { get { return base.IdAbonnement;} set { base.IdAbonnement = value; } }
  }
}
