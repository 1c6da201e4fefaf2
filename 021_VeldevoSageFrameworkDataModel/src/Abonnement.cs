/*
 * Holds the data for one subscription: the party it bills (tiers type and number), its model,
 * title and contract, its duration, start, end and termination dates, its renewal mode, and the
 * schedule for generating and delivering documents. Each value is a public auto-property with no
 * checks, so the code that fills the object must keep related fields consistent, such as Duree
 * with TypeDureeAbonnement or DateDebut with DateFin. The constructor presets the renewal type and
 * the data sources before any caller assigns values.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class Abonnement
    {
        public Abonnement()
        {
            this.SourceDepot = AbonnementSourceGeneration.FicheClient;
            this.SourceTarif = AbonnementSourceGeneration.FicheClient;
            this.SourceRemise = AbonnementSourceGeneration.FicheClient;
            this.SourceCategorieComptable = AbonnementSourceGeneration.FicheClient;
            this.SourceRepresentant = AbonnementSourceGeneration.FicheClient;
            this.SourceEscompte = AbonnementSourceGeneration.FicheClient;
            this.SourceEcheance = AbonnementSourceGeneration.FicheClient;
            this.TypeReconduction = AbonnementReconduction.NonDefini;
        }
        public int Id { get; set; }
        public AbonnementTypeTiers AbonnementTypeTiers { get; set; }
        public AbonnementType AbonnementType { get; set; }
        public string NumeroTiers { get; set; }
        public string Modele { get; set; }
        public string Intitule { get; set; }
        public string Contrat { get; set; }
        /// <summary>
        /// The number stays meaningless without TypeDureeAbonnement, which gives its unit. For
        /// example, 12 is read against whatever unit that enum value names.
        /// </summary>
        public short Duree { get; set; }
        public AbonnementTypeDuree TypeDureeAbonnement { get; set; }
        /// <summary>
        /// DateTime is a value type, so any of these dates left unset holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime DateDebut { get; set; }
        public DateTime DateFin { get; set; }
        public AbonnementReconduction TypeReconduction { get; set; }
        public DateTime DateResiliation { get; set; }
        public DateTime DateFinAbonnement { get; set; }
        public short TypePieceGeneree { get; set; }
        public short IdSouche { get; set; }
        /// <summary>
        /// Read Periodicite together with TypePeriodicite, which supplies its unit. DelaiPreavis
        /// and TypeDelaiPreavis below follow the same pairing.
        /// </summary>
        public short Periodicite { get; set; }
        public AbonnementTypePeriodicite TypePeriodicite { get; set; }
        public short DelaiPreavis { get; set; }
        public AbonnementDureeDelaiPreavis TypeDelaiPreavis { get; set; }
        /// <summary>
        /// TypeGeneration selects the reference used to compute generation dates. NbJoursGeneration
        /// and the six JourTombeeGeneration slots are the parameters for that choice.
        /// </summary>
        public AbonnementDateReference TypeGeneration { get; set; }
        public short NbJoursGeneration { get; set; }
        public short JourTombeeGeneration1 { get; set; }
        public short JourTombeeGeneration2 { get; set; }
        public short JourTombeeGeneration3 { get; set; }
        public short JourTombeeGeneration4 { get; set; }
        public short JourTombeeGeneration5 { get; set; }
        public short JourTombeeGeneration6 { get; set; }
        /// <summary>
        /// Mirrors the generation block, but for delivery dates: a reference type, a day count and
        /// six JourTombee slots.
        /// </summary>
        public AbonnementDateReference TypeLivraison { get; set; }
        public short NbJoursLivraison { get; set; }
        public short JourTombeeLivraison1 { get; set; }
        public short JourTombeeLivraison2 { get; set; }
        public short JourTombeeLivraison3 { get; set; }
        public short JourTombeeLivraison4 { get; set; }
        public short JourTombeeLivraison5 { get; set; }
        public short JourTombeeLivraison6 { get; set; }
        public AbonnementSourceGeneration SourceDepot { get; set; }
        public AbonnementSourceGeneration SourceEntete { get; set; }
        public AbonnementSourceGeneration SourceTarif { get; set; }
        public AbonnementSourceGeneration SourceRemise { get; set; }
        public AbonnementSourceGeneration SourceCategorieComptable { get; set; }
        public AbonnementSourceGeneration SourceRepresentant { get; set; }
        public AbonnementSourceGeneration SourceEscompte { get; set; }
        public AbonnementSourceGeneration SourceEcheance { get; set; }
        /// <summary>
        /// SourceContact uses its own enum, unlike the other Source fields, and the constructor
        /// does not preset it.
        /// </summary>
        public AbonnementSourceContact SourceContact { get; set; }
        public String Createur { get; set; }
        public DateTime DateModification { get; set; }
        public short IdModifResiliation { get; set; }
        public DateTime DateCreation { get; set; }
        public String UtilisateurCreateur { get; set; }

    }
}
