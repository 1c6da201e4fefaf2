/*
 * Holds a record of 48 typed values in an internal class derived from SageObjectV1. Each value
 * sits in a private field and is exposed through a property with the same name in mixed case.
 * Every setter stores the new value and calls OnPropertyChanged with the property's name, but only
 * when the value differs from the stored one or while the inherited IsInitializing flag is true.
 * Initialize, an override, resets every property through those setters: the 38 integer properties
 * to zero, the 5 string properties to null and the 5 date properties to SqlSmallDateTime.MinValue.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// No access modifier is given, so the class is internal and can only be used inside its own
    /// assembly. IsInitializing, OnPropertyChanged and the virtual Initialize all come from
    /// SageObjectV1.
    /// </summary>
    class F_ABONNEMENT : SageObjectV1
    {
        /// <summary>
        /// Backing fields, one for each public property below. Each field name is the property name
        /// in lower case. Code in this class reads and writes these fields only through the
        /// properties, so a new column needs a field, a property and a line in Initialize.
        /// </summary>
        private Nullable<Int32> ab_no;
        private Nullable<Int16> ab_typetiers;
        private Nullable<Int16> ab_type;
        /// <summary>
        /// The string fields start as null, the default for a reference type, and Initialize leaves
        /// them null.
        /// </summary>
        private String ct_num;
        private String ab_modele;
        private String ab_intitule;
        private String ab_contrat;
        private Nullable<Int16> ab_periodicite;
        private Nullable<Int16> ab_typeperiod;
        private Nullable<Int16> ab_duree;
        private Nullable<Int16> ab_typeduree;
        /// <summary>
        /// Nullable DateTime fields start as null here. Initialize replaces that null with
        /// SqlSmallDateTime.MinValue, so a reset record never has a null date.
        /// </summary>
        private Nullable<System.DateTime> ab_debut;
        private Nullable<System.DateTime> ab_fin;
        private Nullable<System.DateTime> ab_resiliation;
        private Nullable<Int16> ab_motif;
        private Nullable<Int16> ab_delai;
        private Nullable<Int16> ab_typedelai;
        private Nullable<System.DateTime> ab_finabo;
        private Nullable<Int16> ab_reconduction;
        private Nullable<Int16> ab_piecegen;
        private Nullable<Int16> ab_souche;
        private Nullable<Int16> ab_nbjoursgen;
        private Nullable<Int16> ab_typegen;
        /// <summary>
        /// The six fields numbered 01 to 06 here, and the six in the next numbered run, are
        /// separate scalar fields rather than an array. Code that handles them as a group must name
        /// each of the six.
        /// </summary>
        private Nullable<Int16> ab_jourtbgen01;
        private Nullable<Int16> ab_jourtbgen02;
        private Nullable<Int16> ab_jourtbgen03;
        private Nullable<Int16> ab_jourtbgen04;
        private Nullable<Int16> ab_jourtbgen05;
        private Nullable<Int16> ab_jourtbgen06;
        private Nullable<Int16> ab_nbjourslivr;
        private Nullable<Int16> ab_typelivr;
        private Nullable<Int16> ab_jourtblivr01;
        private Nullable<Int16> ab_jourtblivr02;
        private Nullable<Int16> ab_jourtblivr03;
        private Nullable<Int16> ab_jourtblivr04;
        private Nullable<Int16> ab_jourtblivr05;
        private Nullable<Int16> ab_jourtblivr06;
        private Nullable<Int16> ab_entete;
        private Nullable<Int16> ab_tarif;
        private Nullable<Int16> ab_remise;
        private Nullable<Int16> ab_catcompta;
        private Nullable<Int16> ab_represent;
        private Nullable<Int16> ab_depot;
        private Nullable<Int16> ab_escompte;
        private Nullable<Int16> ab_echeance;
        private Nullable<Int16> ab_contact;
        /// <summary>
        /// These two fields use a lower-case cb prefix where the others use ab or ct, and their
        /// properties keep that casing.
        /// </summary>
        private String cbcreateur;
        private Nullable<System.DateTime> cbmodification;

        /// <summary>
        /// Setter pattern shared by every property. The lifted != on Nullable&lt;Int32&gt; treats
        /// null and 0 as different, so setting 0 over null stores the value and notifies. Setting
        /// null over null, or 5 over 5, does nothing unless IsInitializing is true. The string
        /// passed to OnPropertyChanged is a literal, not nameof, so renaming a property without
        /// changing its literal makes listeners receive the old name.
        /// </summary>
        public Nullable<Int32> AB_No { get => ab_no; set { if ((ab_no != value) || IsInitializing) { ab_no = value; OnPropertyChanged("AB_No"); } } }
        public Nullable<Int16> AB_TypeTiers { get => ab_typetiers; set { if ((ab_typetiers != value) || IsInitializing) { ab_typetiers = value; OnPropertyChanged("AB_TypeTiers"); } } }
        public Nullable<Int16> AB_Type { get => ab_type; set { if ((ab_type != value) || IsInitializing) { ab_type = value; OnPropertyChanged("AB_Type"); } } }
        /// <summary>
        /// String != compares contents, not references. An equal string built elsewhere therefore
        /// counts as unchanged and raises no notification.
        /// </summary>
        public String CT_Num { get => ct_num; set { if ((ct_num != value) || IsInitializing) { ct_num = value; OnPropertyChanged("CT_Num"); } } }
        public String AB_Modele { get => ab_modele; set { if ((ab_modele != value) || IsInitializing) { ab_modele = value; OnPropertyChanged("AB_Modele"); } } }
        public String AB_Intitule { get => ab_intitule; set { if ((ab_intitule != value) || IsInitializing) { ab_intitule = value; OnPropertyChanged("AB_Intitule"); } } }
        public String AB_Contrat { get => ab_contrat; set { if ((ab_contrat != value) || IsInitializing) { ab_contrat = value; OnPropertyChanged("AB_Contrat"); } } }
        public Nullable<Int16> AB_Periodicite { get => ab_periodicite; set { if ((ab_periodicite != value) || IsInitializing) { ab_periodicite = value; OnPropertyChanged("AB_Periodicite"); } } }
        public Nullable<Int16> AB_TypePeriod { get => ab_typeperiod; set { if ((ab_typeperiod != value) || IsInitializing) { ab_typeperiod = value; OnPropertyChanged("AB_TypePeriod"); } } }
        public Nullable<Int16> AB_Duree { get => ab_duree; set { if ((ab_duree != value) || IsInitializing) { ab_duree = value; OnPropertyChanged("AB_Duree"); } } }
        public Nullable<Int16> AB_TypeDuree { get => ab_typeduree; set { if ((ab_typeduree != value) || IsInitializing) { ab_typeduree = value; OnPropertyChanged("AB_TypeDuree"); } } }
        /// <summary>
        /// Nullable DateTime comparison is lifted too. Two values that hold the same instant
        /// compare equal and skip the setter body. A null against any date compares as different.
        /// </summary>
        public Nullable<System.DateTime> AB_Debut { get => ab_debut; set { if ((ab_debut != value) || IsInitializing) { ab_debut = value; OnPropertyChanged("AB_Debut"); } } }
        public Nullable<System.DateTime> AB_Fin { get => ab_fin; set { if ((ab_fin != value) || IsInitializing) { ab_fin = value; OnPropertyChanged("AB_Fin"); } } }
        public Nullable<System.DateTime> AB_Resiliation { get => ab_resiliation; set { if ((ab_resiliation != value) || IsInitializing) { ab_resiliation = value; OnPropertyChanged("AB_Resiliation"); } } }
        public Nullable<Int16> AB_Motif { get => ab_motif; set { if ((ab_motif != value) || IsInitializing) { ab_motif = value; OnPropertyChanged("AB_Motif"); } } }
        public Nullable<Int16> AB_Delai { get => ab_delai; set { if ((ab_delai != value) || IsInitializing) { ab_delai = value; OnPropertyChanged("AB_Delai"); } } }
        public Nullable<Int16> AB_TypeDelai { get => ab_typedelai; set { if ((ab_typedelai != value) || IsInitializing) { ab_typedelai = value; OnPropertyChanged("AB_TypeDelai"); } } }
        public Nullable<System.DateTime> AB_FinAbo { get => ab_finabo; set { if ((ab_finabo != value) || IsInitializing) { ab_finabo = value; OnPropertyChanged("AB_FinAbo"); } } }
        public Nullable<Int16> AB_Reconduction { get => ab_reconduction; set { if ((ab_reconduction != value) || IsInitializing) { ab_reconduction = value; OnPropertyChanged("AB_Reconduction"); } } }
        public Nullable<Int16> AB_PieceGen { get => ab_piecegen; set { if ((ab_piecegen != value) || IsInitializing) { ab_piecegen = value; OnPropertyChanged("AB_PieceGen"); } } }
        public Nullable<Int16> AB_Souche { get => ab_souche; set { if ((ab_souche != value) || IsInitializing) { ab_souche = value; OnPropertyChanged("AB_Souche"); } } }
        public Nullable<Int16> AB_NbJoursGen { get => ab_nbjoursgen; set { if ((ab_nbjoursgen != value) || IsInitializing) { ab_nbjoursgen = value; OnPropertyChanged("AB_NbJoursGen"); } } }
        public Nullable<Int16> AB_TypeGen { get => ab_typegen; set { if ((ab_typegen != value) || IsInitializing) { ab_typegen = value; OnPropertyChanged("AB_TypeGen"); } } }
        /// <summary>
        /// Like the other properties, these numbered properties check no range, so any Int16 value
        /// from -32768 to 32767, or null, is accepted as given.
        /// </summary>
        public Nullable<Int16> AB_JourTbGen01 { get => ab_jourtbgen01; set { if ((ab_jourtbgen01 != value) || IsInitializing) { ab_jourtbgen01 = value; OnPropertyChanged("AB_JourTbGen01"); } } }
        public Nullable<Int16> AB_JourTbGen02 { get => ab_jourtbgen02; set { if ((ab_jourtbgen02 != value) || IsInitializing) { ab_jourtbgen02 = value; OnPropertyChanged("AB_JourTbGen02"); } } }
        public Nullable<Int16> AB_JourTbGen03 { get => ab_jourtbgen03; set { if ((ab_jourtbgen03 != value) || IsInitializing) { ab_jourtbgen03 = value; OnPropertyChanged("AB_JourTbGen03"); } } }
        public Nullable<Int16> AB_JourTbGen04 { get => ab_jourtbgen04; set { if ((ab_jourtbgen04 != value) || IsInitializing) { ab_jourtbgen04 = value; OnPropertyChanged("AB_JourTbGen04"); } } }
        public Nullable<Int16> AB_JourTbGen05 { get => ab_jourtbgen05; set { if ((ab_jourtbgen05 != value) || IsInitializing) { ab_jourtbgen05 = value; OnPropertyChanged("AB_JourTbGen05"); } } }
        public Nullable<Int16> AB_JourTbGen06 { get => ab_jourtbgen06; set { if ((ab_jourtbgen06 != value) || IsInitializing) { ab_jourtbgen06 = value; OnPropertyChanged("AB_JourTbGen06"); } } }
        public Nullable<Int16> AB_NbJoursLivr { get => ab_nbjourslivr; set { if ((ab_nbjourslivr != value) || IsInitializing) { ab_nbjourslivr = value; OnPropertyChanged("AB_NbJoursLivr"); } } }
        public Nullable<Int16> AB_TypeLivr { get => ab_typelivr; set { if ((ab_typelivr != value) || IsInitializing) { ab_typelivr = value; OnPropertyChanged("AB_TypeLivr"); } } }
        /// <summary>
        /// These six numbered properties follow the same pattern as the six above. Each raises its
        /// own notification name, 01 to 06.
        /// </summary>
        public Nullable<Int16> AB_JourTbLivr01 { get => ab_jourtblivr01; set { if ((ab_jourtblivr01 != value) || IsInitializing) { ab_jourtblivr01 = value; OnPropertyChanged("AB_JourTbLivr01"); } } }
        public Nullable<Int16> AB_JourTbLivr02 { get => ab_jourtblivr02; set { if ((ab_jourtblivr02 != value) || IsInitializing) { ab_jourtblivr02 = value; OnPropertyChanged("AB_JourTbLivr02"); } } }
        public Nullable<Int16> AB_JourTbLivr03 { get => ab_jourtblivr03; set { if ((ab_jourtblivr03 != value) || IsInitializing) { ab_jourtblivr03 = value; OnPropertyChanged("AB_JourTbLivr03"); } } }
        public Nullable<Int16> AB_JourTbLivr04 { get => ab_jourtblivr04; set { if ((ab_jourtblivr04 != value) || IsInitializing) { ab_jourtblivr04 = value; OnPropertyChanged("AB_JourTbLivr04"); } } }
        public Nullable<Int16> AB_JourTbLivr05 { get => ab_jourtblivr05; set { if ((ab_jourtblivr05 != value) || IsInitializing) { ab_jourtblivr05 = value; OnPropertyChanged("AB_JourTbLivr05"); } } }
        public Nullable<Int16> AB_JourTbLivr06 { get => ab_jourtblivr06; set { if ((ab_jourtblivr06 != value) || IsInitializing) { ab_jourtblivr06 = value; OnPropertyChanged("AB_JourTbLivr06"); } } }
        public Nullable<Int16> AB_Entete { get => ab_entete; set { if ((ab_entete != value) || IsInitializing) { ab_entete = value; OnPropertyChanged("AB_Entete"); } } }
        public Nullable<Int16> AB_Tarif { get => ab_tarif; set { if ((ab_tarif != value) || IsInitializing) { ab_tarif = value; OnPropertyChanged("AB_Tarif"); } } }
        public Nullable<Int16> AB_Remise { get => ab_remise; set { if ((ab_remise != value) || IsInitializing) { ab_remise = value; OnPropertyChanged("AB_Remise"); } } }
        public Nullable<Int16> AB_CatCompta { get => ab_catcompta; set { if ((ab_catcompta != value) || IsInitializing) { ab_catcompta = value; OnPropertyChanged("AB_CatCompta"); } } }
        public Nullable<Int16> AB_Represent { get => ab_represent; set { if ((ab_represent != value) || IsInitializing) { ab_represent = value; OnPropertyChanged("AB_Represent"); } } }
        public Nullable<Int16> AB_Depot { get => ab_depot; set { if ((ab_depot != value) || IsInitializing) { ab_depot = value; OnPropertyChanged("AB_Depot"); } } }
        public Nullable<Int16> AB_Escompte { get => ab_escompte; set { if ((ab_escompte != value) || IsInitializing) { ab_escompte = value; OnPropertyChanged("AB_Escompte"); } } }
        public Nullable<Int16> AB_Echeance { get => ab_echeance; set { if ((ab_echeance != value) || IsInitializing) { ab_echeance = value; OnPropertyChanged("AB_Echeance"); } } }
        public Nullable<Int16> AB_Contact { get => ab_contact; set { if ((ab_contact != value) || IsInitializing) { ab_contact = value; OnPropertyChanged("AB_Contact"); } } }
        /// <summary>
        /// The notification names here are cbCreateur and cbModification, matching the property
        /// casing exactly. Listeners that filter by name must use that casing.
        /// </summary>
        public String cbCreateur { get => cbcreateur; set { if ((cbcreateur != value) || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } } }
        public Nullable<System.DateTime> cbModification { get => cbmodification; set { if ((cbmodification != value) || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } } }


        /// <summary>
        /// Resets all 48 properties through their setters, not their fields, so each reset can
        /// raise OnPropertyChanged. On a new object the integer and date fields are null, so
        /// setting them to zero or MinValue counts as a change and notifies. The string fields are
        /// already null, so setting null notifies only while IsInitializing is true. Calling
        /// Initialize on an object already at its defaults raises no notifications unless
        /// IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            // The explicit casts to Nullable wrap the literal 0 in a non-null value. After the
            // reset, HasValue is true and Value is 0, not null.
            this.AB_No = ((Nullable<Int32>)0);
            this.AB_TypeTiers = ((Nullable<Int16>)0);
            this.AB_Type = ((Nullable<Int16>)0);
            // Strings reset to null rather than to an empty string, so callers must check for null
            // before using string members on these properties.
            this.CT_Num = null;
            this.AB_Modele = null;
            this.AB_Intitule = null;
            this.AB_Contrat = null;
            this.AB_Periodicite = ((Nullable<Int16>)0);
            this.AB_TypePeriod = ((Nullable<Int16>)0);
            this.AB_Duree = ((Nullable<Int16>)0);
            this.AB_TypeDuree = ((Nullable<Int16>)0);
            // Dates reset to the MinValue defined by SqlSmallDateTime, not to DateTime.MinValue or
            // null. Code that tests whether a date was never set must compare against that same
            // value.
            this.AB_Debut = ((Nullable<System.DateTime>)SqlSmallDateTime.MinValue);
            this.AB_Fin = ((Nullable<System.DateTime>)SqlSmallDateTime.MinValue);
            this.AB_Resiliation = ((Nullable<System.DateTime>)SqlSmallDateTime.MinValue);
            this.AB_Motif = ((Nullable<Int16>)0);
            this.AB_Delai = ((Nullable<Int16>)0);
            this.AB_TypeDelai = ((Nullable<Int16>)0);
            // Same reset as the three dates above. Like every other date here, this one gets the
            // shared minimum instead of staying null.
            this.AB_FinAbo = ((Nullable<System.DateTime>)SqlSmallDateTime.MinValue);
            this.AB_Reconduction = ((Nullable<Int16>)0);
            this.AB_PieceGen = ((Nullable<Int16>)0);
            this.AB_Souche = ((Nullable<Int16>)0);
            this.AB_NbJoursGen = ((Nullable<Int16>)0);
            this.AB_TypeGen = ((Nullable<Int16>)0);
            // The six numbered properties from 01 to 06 each reset to zero in order. Adding a
            // seventh property means adding a seventh line here as well.
            this.AB_JourTbGen01 = ((Nullable<Int16>)0);
            this.AB_JourTbGen02 = ((Nullable<Int16>)0);
            this.AB_JourTbGen03 = ((Nullable<Int16>)0);
            this.AB_JourTbGen04 = ((Nullable<Int16>)0);
            this.AB_JourTbGen05 = ((Nullable<Int16>)0);
            this.AB_JourTbGen06 = ((Nullable<Int16>)0);
            this.AB_NbJoursLivr = ((Nullable<Int16>)0);
            this.AB_TypeLivr = ((Nullable<Int16>)0);
            // The second numbered run resets the same way. Its values are zero too, not null.
            this.AB_JourTbLivr01 = ((Nullable<Int16>)0);
            this.AB_JourTbLivr02 = ((Nullable<Int16>)0);
            this.AB_JourTbLivr03 = ((Nullable<Int16>)0);
            this.AB_JourTbLivr04 = ((Nullable<Int16>)0);
            this.AB_JourTbLivr05 = ((Nullable<Int16>)0);
            this.AB_JourTbLivr06 = ((Nullable<Int16>)0);
            this.AB_Entete = ((Nullable<Int16>)0);
            this.AB_Tarif = ((Nullable<Int16>)0);
            this.AB_Remise = ((Nullable<Int16>)0);
            this.AB_CatCompta = ((Nullable<Int16>)0);
            this.AB_Represent = ((Nullable<Int16>)0);
            this.AB_Depot = ((Nullable<Int16>)0);
            this.AB_Escompte = ((Nullable<Int16>)0);
            this.AB_Echeance = ((Nullable<Int16>)0);
            this.AB_Contact = ((Nullable<Int16>)0);
            // Last string reset. Like the four earlier string lines, it notifies only when
            // IsInitializing is true or the stored value was not null.
            this.cbCreateur = null;
            // Final reset. The last value set is a date, so the last notification, if one is
            // raised, is for cbModification.
            this.cbModification = ((Nullable<System.DateTime>)SqlSmallDateTime.MinValue);
        }
    }
}
