/*
 * Holds the header values for one subscription: reference, salesperson, currency and rate, depot,
 * delivery address, paying party, shipping and delivery terms, pricing and accounting categories,
 * language, and free information fields. IdAbonnement links it to an Abonnement's Id. The class
 * sets no defaults, so every reference-typed member starts as null and every numeric or boolean
 * member starts at zero or false.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class AbonnementEntete
    {
        public AbonnementEntete() { }

        public int IdAbonnement { get; set; }
        public string Reference { get; set; }
        public int IdCollaborateur { get; set; }
        public short Periodicite { get; set; }
        public short IdDevise { get; set; }
        /// <summary>
        /// The exchange rate that goes with IdDevise. Nothing here checks that the two agree.
        /// </summary>
        public Decimal CoursDevise { get; set; }
        public int IdDepot { get; set; }
        public int IdAdresseLivraison { get; set; }
        public string NumeroTiersPayeur { get; set; }
        public short IdModeExpedition { get; set; }
        public short NbFactures { get; set; }
        public Decimal TauxEscompte { get; set; }
        public string SectionAnalytique { get; set; }
        /// <summary>
        /// Donnee1 to Donnee4 are four free-form string slots with no built-in meaning in this
        /// class.
        /// </summary>
        public string Donnee1 { get; set; }
        public string Donnee2 { get; set; }
        public string Donnee3 { get; set; }
        public string Donnee4 { get; set; }
        public short IdConditionLivraison { get; set; }
        public short IdCategorieTarifaire { get; set; }
        public short IdCategorieComptable { get; set; }
        public LangueSage Langue { get; set; }
        public bool EstGenere { get; set; }
        public string Contact { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public string IdCentraleAchat { get; set; }
        public string CompteGeneral { get; set; }
        /// <summary>
        /// Null until a caller assigns a list, because the constructor does not create one.
        /// </summary>
        public ListInfoLibre InfosLibres { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
        public AbonnementCalculEcheance BaseCalculEcheances { get; set; }
        public bool BLParFacture { get; set; }
        public short Colisage { get; set; }
        public short Regime { get; set; }
        public short Transaction { get; set; }
        public short TypeColisage { get; set; }
        public string NumeroIFRS { get; set; }
    }
}
