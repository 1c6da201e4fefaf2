/*
 * Abstract base for a document line. It holds the document number, line number, designation, free
 * information and audit data, plus separate number and date fields suffixed DE, BC, BL and PL. The
 * constructor records the given type and derives Domaine from it, using the same groups of types
 * that the Document subclasses accept. Type and domain have protected setters, so only this
 * constructor and derived classes change them.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public abstract class LigneDocument
  {
    public Int32 Id { get; set; }
    public TypeDocument TypeDocument { get; protected set; }
    public DomaineDocument Domaine { get; protected set; }

    public string NumeroTiers { get; set; }
    public string NumeroDocument { get; set; }
    public string NumeroDocumentDE { get; set; }
    public string NumeroDocumentBC { get; set; }
    public string NumeroDocumentBL { get; set; }
    public string NumeroDocumentPL { get; set; }
    public DateTime Date { get; set; }
    public DateTime DateDE { get; set; }
    public DateTime DateBC { get; set; }
    public DateTime DateBL { get; set; }
    public DateTime DatePL { get; set; }
    public Int32 NumeroLigne { get; set; }
    public string Designation { get; set; }
    public string TexteSupplementaire { get; set; }
    public string Createur { get; set; }
    public DateTime DateModification { get; set; }
    public ListInfoLibre InfosLibres { get; set; }

    public DateTime DateCreation { get; set; }
    public string UtilisateurCreateur { get; set; }
    /// <summary>
    /// Protected internal: visible to derived classes and to code in this assembly, but not to
    /// other callers.
    /// </summary>
    protected internal String ReferenceExterne { get; set; }
    protected internal TypeMouvement TypeMouvement { get; set; }

    public LigneDocument(TypeDocument typeDocument)
    {
      // Stored before the switch because the switch reads the property.
      this.TypeDocument = typeDocument;

      // Example: BonDeLivraisonAchat falls through to the purchase group and sets Domaine to
      // Achat; the groups mirror the lists checked by DocumentVente, DocumentAchat, DocumentStock
      // and DocumentInterne.
      switch (this.TypeDocument)
      {
        case TypeDocument.DevisVente:  
        case TypeDocument.BonDeCommandeVente:
        case TypeDocument.PreparationDeLivraisonVente:
        case TypeDocument.BonDeLivraisonVente:
        case TypeDocument.BonDeRetourVente:
        case TypeDocument.BonAvoirVente:
        case TypeDocument.FactureVente:
        case TypeDocument.FactureComptabiliseeVente:
          this.Domaine = DomaineDocument.Vente;
          break;
        case TypeDocument.DemandeAchat:
        case TypeDocument.PreparationDeCommandeAchat:
        case TypeDocument.BonDeCommandeAchat:
        case TypeDocument.BonDeLivraisonAchat:
        case TypeDocument.BonDeRetourAchat:
        case TypeDocument.BonAvoirAchat:
        case TypeDocument.FactureAchat:
        case TypeDocument.FactureComptabiliseeAchat:
          this.Domaine = DomaineDocument.Achat;
          break;
        case TypeDocument.MouvementEntreeStock:
        case TypeDocument.MouvementDeSortieStock:
        case TypeDocument.DepreciationDeStock:
        case TypeDocument.VirementDeDepotDepotStock:
        case TypeDocument.PreparationDeFabricationStock:
        case TypeDocument.OrdreDeFabricationStock:
        case TypeDocument.BonDeFabricationStock:
          this.Domaine = DomaineDocument.Stock;
          break;
        case TypeDocument.DocumentInterne1:
        case TypeDocument.DocumentInterne2:
        case TypeDocument.DocumentInterne3:
        case TypeDocument.DocumentInterne4:
        case TypeDocument.DocumentInterne5:
        case TypeDocument.DocumentInterne6:
        case TypeDocument.SaisieDuRealise:
          this.Domaine = DomaineDocument.DocumentInterne;
          break;
        // Unlike the document constructors, an unlisted type does not throw: the line keeps that
        // type and Domaine stays at its default enum value.
        default:
          break;
      }

    }
  }
}
