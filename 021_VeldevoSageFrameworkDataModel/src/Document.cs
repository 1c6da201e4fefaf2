/*
 * Abstract header shared by sale, purchase, stock and internal documents. It carries numbering,
 * third parties, status, delivery, currency, shipping costs, totals and audit data. TypeDocument
 * and Domaine can only be set from derived classes, whose constructors check the requested type
 * against their own list and then set both together. The internal members at the end are hidden
 * from outside the assembly unless a derived class republishes them through public new wrappers,
 * as the sale and purchase documents do. Totals are stored values, and nothing here computes them
 * from lines.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public abstract class Document
  {
    /// <summary>
    /// Protected setters keep the type and its domain consistent: outside code cannot change either
    /// one, so the pair set by the constructor stays together.
    /// </summary>
    public TypeDocument TypeDocument { get; protected set; }
    public DomaineDocument Domaine { get; protected set; }

    public string NumeroDocument { get; set; }
    public DateTime Date { get; set; }
    public string Reference { get; set; }
    public string NumeroTiers { get; set; }
    public string NumeroTiersPayeur { get; set; }
    public StatutDocument Statut { get; set; }
    public ProvenanceDocument Provenance { get; set; }
    public DateTime DateLivraison { get; set; }
    public DateTime DateLivraisonRealisee { get; set; }
    public DateTime DateExpedition { get; set; }
    public string SectionAnalytique { get; set; }
    public string Contact { get; set; }
    public Int16 NbFactures { get; set; }
    public Int16 NbColis { get; set; }
    public decimal TauxEscompte { get; set; }
    public LangueSage Langue { get; set; }
    public string Donnee1 { get; set; }
    public string Donnee2 { get; set; }
    public string Donnee3 { get; set; }
    public string Donnee4 { get; set; }
    public bool EstImprime { get; set; }
    public bool EstTransfere { get; set; }
    public bool EstCloture { get; set; }
    public bool EstValide { get; set; }
    public bool EstReliquat { get; set; }

    /// <summary>
    /// Identifiant de la souche de facturation
    /// </summary>
    public Int16 IdSouche { get; set; }
    public Int32 IdCollaborateur { get; set; }
    public Int32 IdDepot { get; set; }
    public Int32 IdAdresseLivraison { get; set; }
    public Int16 IdModeExpedition { get; set; }
    public Int16 IdConditionLivraison { get; set; }
    public Int16 IdCategorieComptable { get; set; }
    public Int16 IdCategorieTarifaire { get; set; }
    public Int32 IdModeleReglement { get; set; }
    public Int16 IdDevise { get; set; }
    public decimal CoursDevise { get; set; }
    /// <summary>
    /// The shipping cost and franco fields, with their kind and price type, are nullable so an
    /// absent value stays distinct from zero.
    /// </summary>
    public decimal? FraisExpedition { get; set; }
    public TypeFraisModeExpedition? TypeFraisExpedition { get; set; }
    public TypePrix? TypePrixFraisExpedition { get; set; }
    public decimal? FrancoDePort { get; set; }
    public TypeFrancoModeExpedition? TypeFrancoPort { get; set; }
    public TypePrix? TypePrixFrancoPort { get; set; }
    public string ExpeditionCodeTaxe1 { get; set; }
    public string ExpeditionCodeTaxe2 { get; set; }
    public string ExpeditionCodeTaxe3 { get; set; }
    public decimal ExpeditionTaux1 { get; set; }
    public decimal ExpeditionTaux2 { get; set; }
    public decimal ExpeditionTaux3 { get; set; }
    public string NumeroCentraleAchat { get; set; }
    public string Createur { get; set; }
    public DateTime DateModification { get; set; }
    public ListInfoLibre InfosLibres { get; set; }

    /// <summary>
    /// Plain stored amounts; setting MontantHT does not update TotalHTNet, TotalTTC or NetAPayer,
    /// or the reverse.
    /// </summary>
    public decimal MontantHT { get; set; }

    public DateTime DateCreation { get; set; }
    public string UtilisateurCreateur { get; set; }

    public decimal TotalHTNet { get; set; }

    /// <summary>
    /// Totaux des montants TTC
    /// </summary>
    public decimal TotalTTC { get; set; }

    /// <summary>
    /// Montant net à payer TTC
    /// </summary>
    public decimal NetAPayer { get; set; }

    /// <summary>
    /// Montant reglé du document facture
    /// </summary>
    public decimal MontantRegle { get; set; }

    /// <summary>
    /// Internal: readable outside the assembly only through the public new properties of
    /// DocumentVente and DocumentAchat, which read and write this same base value.
    /// </summary>
    internal Guid? GuidFichierPdf { get; set; }

    internal Int16 IdMotifDevisPerdu { get; set; }
    internal bool PaiementTvaDebit { get; set; }
    internal DateTime DateDebutAbonnement { get; set; }
    internal DateTime DateFinAbonnement { get; set; }
    internal DateTime DateDebutPeriodeAbonnement { get; set; }
    internal DateTime DateFinPeriodeAbonnement { get; set; }
    internal Int32 IdAbonnement { get; set; }
  }
}
