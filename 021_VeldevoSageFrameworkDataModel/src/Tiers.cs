/*
 * Abstract base record of a third party, which TypeTiers classifies; it has properties only and no
 * logic. It holds identity, address, contact, accounting, credit, marketing, statistic and audit
 * fields. Free fields come as a ListInfoLibre, whose string indexer returns a field by name or
 * null. The members from AssuranceCredit on, covering delivery, discounts, the prospect flag and
 * electronic invoicing, are protected internal: only derived types and code in this assembly can
 * read or set them.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public abstract class Tiers
    {
        public TypeTiers TypeTiers { get; set; }
        public string NumeroTiers { get; set; }
        /// <summary>
        /// Number of the third party that pays for this one; it can differ from NumeroTiers.
        /// </summary>
        public string NumeroTiersPayeur { get; set; }
        public short IdCategorieComptable { get; set; }
        public short IdCategorieTarifaire { get; set; }
        /// <summary>
        /// Id of a ModeleReglement payment terms model.
        /// </summary>
        public int IdModeleReglement { get; set; }
        public string Intitule { get; set; }
        public string Qualite { get; set; }
        public string Abrege { get; set; }
        public string Contact { get; set; }
        public string CompteCollectif { get; set; }
        public string Adresse { get; set; }
        public string Complement { get; set; }
        public string CodePostal { get; set; }
        public string Ville { get; set; }
        public string Region { get; set; }
        /// <summary>
        /// Country held as a plain string, not as a Pays object.
        /// </summary>
        public string Pays { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string SiteWeb { get; set; }
        public string NumeroSiret { get; set; }
        public string NumeroTva { get; set; }
        public string CodeEdi { get; set; }
        public string CodeNAF { get; set; }
        public string Commentaire { get; set; }
        public LangueSage Langue { get; set; }
        /// <summary>
        /// True when the third party is dormant.
        /// </summary>
        public bool EstEnSommeil { get; set; }
        public int IdDepot { get; set; }
        public string NumeroCentraleAchat { get; set; }
        public bool CessionCreance { get; set; }
        /// <summary>
        /// Credit limit; ModeControleEnCours sets how it is checked, and IdRisque points to a
        /// Risque band.
        /// </summary>
        public decimal EncoursAutorise { get; set; }
        public short IdRisque { get; set; }
        public ModeControleEnCours ModeControleEnCours { get; set; }
        public bool AutomatiserEcritureMultiEcheances { get; set; }
        public bool AutorisationLettrageAutomatique { get; set; }
        public bool ExclureRappelsReleve { get; set; }
        public string Facebook { get; set; }
        public string LinkedIn { get; set; }
        /// <summary>
        /// Null unless assigned; ListInfoLibre.Create gives an empty list for a null source, and
        /// the indexer returns null for a missing name.
        /// </summary>
        public ListInfoLibre InfosLibres { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public bool ExclureTraitementMarketing { get; set; }
        public bool GDPRActif { get; set; }
        public short IdDevise { get; set; }
        /// <summary>
        /// Ten statistic values, Statistique01 to Statistique10, one per third-party statistic
        /// field.
        /// </summary>
        public string Statistique01 { get; set; }
        public string Statistique02 { get; set; }
        public string Statistique03 { get; set; }
        public string Statistique04 { get; set; }
        public string Statistique05 { get; set; }
        public string Statistique06 { get; set; }
        public string Statistique07 { get; set; }
        public string Statistique08 { get; set; }
        public string Statistique09 { get; set; }
        public string Statistique10 { get; set; }
        public short Facture { get; set; }
        public bool Saut { get; set; }
        public short Analytique { get; set; }
        public string CodeAffaire { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
        public string ErpKey { get; set; }
        /// <summary>
        /// Protected internal from here on, so code outside this assembly reaches these members
        /// only through derived types.
        /// </summary>
        protected internal Decimal AssuranceCredit { get; set; }
        protected internal Int16 PrioriteLivraison { get; set; }
        protected internal Int16 DelaiTransport { get; set; }
        protected internal Decimal TauxRemise { get; set; }
        protected internal Decimal TauxEscompte { get; set; }
        protected internal Boolean FactureParBonLivraison { get; set; }
        /// <summary>
        /// Id of a ModeExpedition shipping method.
        /// </summary>
        protected internal Int16 IdModeExpedition { get; set; }
        protected internal Boolean NePasAppliquerPenaliteRetard { get; set; }
        protected internal Int32 IdRepresentant { get; set; }
        /// <summary>
        /// Id of a Periodicite entry.
        /// </summary>
        protected internal Int16 IdPeriodicite { get; set; }
        protected internal Boolean AutorisationLivraisonPartielle { get; set; }
        protected internal Int16 DelaiApprovisionnement { get; set; }
        protected internal Int16 IdConditionLivraison { get; set; }
        protected internal Boolean EstProspect { get; set; }
        /// <summary>
        /// Days ticked for ordering and for delivery.
        /// </summary>
        protected internal JoursCochable JoursCommande { get; set; }
        protected internal JoursCochable JoursLivraison { get; set; }
        protected internal Int32 IdCalendrier { get; set; }
        protected internal Decimal TauxReleve { get; set; }
        protected internal Decimal TauxRFA { get; set; }
        protected internal TypeCodeEDI TypeCodeEDI { get; set; }
        /// <summary>
        /// Electronic invoicing settings: VAT liability, another identifier's type and value, the
        /// entity type and the sending check.
        /// </summary>
        protected internal FactureElectroniqueAssujettissement FactureElectoniqueAssujettissementTVA { get; set; }
        protected internal FactureElectroniqueAutreIdentifiantType FactureElectroniqueAutreIdentifiantType { get; set; }
        protected internal String FactureElectroniqueAutreIdentifiantValeur { get; set; }
        protected internal FactureElectroniqueTypeEntite FactureElectroniqueTypeEntite { get; set; }
        protected internal FactureElectroniqueControleEmission FactureElectroniqueControleEmission { get; set; }
    }
}
