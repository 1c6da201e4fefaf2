/*
 * Holds one row of the F_COLLABORATEUR table as nullable fields, each exposed through a property
 * whose setter stores the value and then calls the inherited OnPropertyChanged with that
 * property's name. A setter acts only when the new value differs from the stored one or when the
 * inherited IsInitializing flag is true. Assigning an equal value outside initialization leaves
 * the field as it is and raises nothing. Initialize, an override of a SageObject member, resets
 * every column through these same setters, so the change-detection and notification rule also
 * applies to the reset.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V6
{
    /// <summary>
    /// Objet dal pour la table F_COLLABORATEUR - Représentant la classe F_COLLABORATEUR
    /// </summary>
    internal class F_COLLABORATEUR : SageObject
    {

#region Declarations champs CO_No
        /// <summary>
        /// Backing store for CO_No. It stays null until something is assigned through the property,
        /// and Initialize replaces null with 0, so HasValue is true after a reset.
        /// </summary>
        private int? co_no;
#endregion

#region Declarations champs CO_Nom
        /// <summary>
        /// String fields start as null. The setter stores text of any length, so the VarChar size
        /// in each property summary (35 here) is not applied at this level.
        /// </summary>
        private string co_nom;
#endregion

#region Declarations champs CO_Prenom
        private string co_prenom;
#endregion

#region Declarations champs CO_Fonction
        private string co_fonction;
#endregion

#region Declarations champs CO_Adresse
        private string co_adresse;
#endregion

#region Declarations champs CO_Complement
        private string co_complement;
#endregion

#region Declarations champs CO_CodePostal
        private string co_codepostal;
#endregion

#region Declarations champs CO_Ville
        private string co_ville;
#endregion

#region Declarations champs CO_CodeRegion
        private string co_coderegion;
#endregion

#region Declarations champs CO_Pays
        private string co_pays;
#endregion

#region Declarations champs CO_Service
        private string co_service;
#endregion

#region Declarations champs CO_Vendeur
        /// <summary>
        /// TinyInt columns are held as short? in this class. The setter accepts any short value, so
        /// a value such as 300 is stored as given here.
        /// </summary>
        private short? co_vendeur;
#endregion

#region Declarations champs CO_Caissier
        private short? co_caissier;
#endregion

#region Declarations champs CO_Acheteur
        private short? co_acheteur;
#endregion

#region Declarations champs CO_Telephone
        private string co_telephone;
#endregion

#region Declarations champs CO_Telecopie
        private string co_telecopie;
#endregion

#region Declarations champs CO_EMail
        private string co_email;
#endregion

#region Declarations champs CO_Receptionnaire
        private short? co_receptionnaire;
#endregion

#region Declarations champs PROT_No
        /// <summary>
        /// PROT_No uses the same int? storage and setter rule as CO_No, and Initialize also sets it
        /// to 0 rather than null.
        /// </summary>
        private int? prot_no;
#endregion

#region Declarations champs CO_TelPortable
        private string co_telportable;
#endregion

#region Declarations champs CO_ChargeRecouvr
        private short? co_chargerecouvr;
#endregion

#region Declarations champs CO_Matricule
        private string co_matricule;
#endregion

#region Declarations champs CO_Financier
        private short? co_financier;
#endregion

#region Declarations champs CO_Transmission
        private short? co_transmission;
#endregion

#region Declarations champs cbCreateur
        /// <summary>
        /// Holds the cbCreateur column as plain text. Initialize sets it to null, and nothing in
        /// this class fills it automatically.
        /// </summary>
        private string cbcreateur;
#endregion

#region Declarations champs cbModification
        /// <summary>
        /// Unlike the text fields, Initialize sets this date to SqlDateTime.MinValue rather than
        /// leaving it null, so after a reset it has a value.
        /// </summary>
        private DateTime? cbmodification;
#endregion

#region Declarations champs CO_Facebook
        private string co_facebook;
#endregion

#region Declarations champs CO_LinkedIn
        private string co_linkedin;
#endregion

#region Declarations champs CO_Skype
        private string co_skype;
#endregion

#region Declarations champs cbCreation
        private DateTime? cbcreation;
#endregion

#region Declarations champs cbCreationUser
        /// <summary>
        /// Guid? backing field. Initialize leaves it null, unlike the two date fields, which get
        /// SqlDateTime.MinValue.
        /// </summary>
        private Guid? cbcreationuser;
#endregion

#region Declarations champs CO_Sommeil
        /// <summary>
        /// Last TinyInt column, and also the last one Initialize resets. It follows the same short?
        /// rule as CO_Vendeur.
        /// </summary>
        private short? co_sommeil;
#endregion

#region CO_No
        /// <summary>
        /// CO_No - Champs CO_No de type Int
        /// </summary>
        public int? CO_No {
            get {
                return this.co_no;
            }
            set {
                // The condition is true in four cases: null to a value, a value to null, two
                // different values, or IsInitializing set. For example, stored 5 and assigned 5
                // gives false, so nothing happens. Stored null and assigned 0 passes the second
                // clause, so the field is set and the event fires. Null over null does nothing
                // unless initializing.
                if ((((this.co_no.HasValue == true) && !value.HasValue) 
                            || ((this.co_no.HasValue == false) 
                            && value.HasValue)) 
                            || (this.IsInitializing || ((this.co_no.HasValue && value.HasValue) 
                            && (this.co_no.Value != value.Value)))) {
                    // The field is written before OnPropertyChanged, so a handler that reads CO_No
                    // during the notification sees the new value, not the old one.
                    this.co_no = value;
                    this.OnPropertyChanged("CO_No");
                }
            }
        }
#endregion

#region CO_Nom
        /// <summary>
        /// CO_Nom - Champs CO_Nom de type VarChar(35)
        /// </summary>
        public string CO_Nom {
            get {
                return this.co_nom;
            }
            set {
                // For strings, != compares content, not references. A copy of the same text counts
                // as no change, but null and "" are different: moving from "" to null stores null
                // and raises the event.
                if ((this.co_nom != value) 
                            || this.IsInitializing) {
                    // The value is stored as passed, with no trimming or case change, so the
                    // stored text matches exactly what the next comparison will use.
                    this.co_nom = value;
                    this.OnPropertyChanged("CO_Nom");
                }
            }
        }
#endregion

#region CO_Prenom
        /// <summary>
        /// CO_Prenom - Champs CO_Prenom de type VarChar(35)
        /// </summary>
        public string CO_Prenom {
            get {
                return this.co_prenom;
            }
            set {
                if ((this.co_prenom != value) 
                            || this.IsInitializing) {
                    this.co_prenom = value;
                    this.OnPropertyChanged("CO_Prenom");
                }
            }
        }
#endregion

#region CO_Fonction
        /// <summary>
        /// CO_Fonction - Champs CO_Fonction de type VarChar(35)
        /// </summary>
        public string CO_Fonction {
            get {
                return this.co_fonction;
            }
            set {
                // The comparison is ordinal and case-sensitive. Changing "Directeur" to
                // "directeur" counts as a change and raises CO_Fonction.
                if ((this.co_fonction != value) 
                            || this.IsInitializing) {
                    this.co_fonction = value;
                    this.OnPropertyChanged("CO_Fonction");
                }
            }
        }
#endregion

#region CO_Adresse
        /// <summary>
        /// CO_Adresse - Champs CO_Adresse de type VarChar(35)
        /// </summary>
        public string CO_Adresse {
            get {
                return this.co_adresse;
            }
            set {
                // Whitespace matters too. "Rue A" and "Rue A " differ, so adding a trailing space
                // stores the new text and notifies.
                if ((this.co_adresse != value) 
                            || this.IsInitializing) {
                    this.co_adresse = value;
                    this.OnPropertyChanged("CO_Adresse");
                }
            }
        }
#endregion

#region CO_Complement
        /// <summary>
        /// CO_Complement - Champs CO_Complement de type VarChar(35)
        /// </summary>
        public string CO_Complement {
            get {
                return this.co_complement;
            }
            set {
                if ((this.co_complement != value) 
                            || this.IsInitializing) {
                    this.co_complement = value;
                    this.OnPropertyChanged("CO_Complement");
                }
            }
        }
#endregion

#region CO_CodePostal
        /// <summary>
        /// CO_CodePostal - Champs CO_CodePostal de type VarChar(9)
        /// </summary>
        public string CO_CodePostal {
            get {
                return this.co_codepostal;
            }
            set {
                // Postal codes are text here. "01000" and "1000" are different values, and leading
                // zeros are kept exactly as given.
                if ((this.co_codepostal != value) 
                            || this.IsInitializing) {
                    this.co_codepostal = value;
                    this.OnPropertyChanged("CO_CodePostal");
                }
            }
        }
#endregion

#region CO_Ville
        /// <summary>
        /// CO_Ville - Champs CO_Ville de type VarChar(35)
        /// </summary>
        public string CO_Ville {
            get {
                return this.co_ville;
            }
            set {
                if ((this.co_ville != value) 
                            || this.IsInitializing) {
                    this.co_ville = value;
                    this.OnPropertyChanged("CO_Ville");
                }
            }
        }
#endregion

#region CO_CodeRegion
        /// <summary>
        /// CO_CodeRegion - Champs CO_CodeRegion de type VarChar(10)
        /// </summary>
        public string CO_CodeRegion {
            get {
                return this.co_coderegion;
            }
            set {
                // During initialization the condition passes even when the value is unchanged.
                // Assigning the same region code then still raises CO_CodeRegion.
                if ((this.co_coderegion != value) 
                            || this.IsInitializing) {
                    this.co_coderegion = value;
                    this.OnPropertyChanged("CO_CodeRegion");
                }
            }
        }
#endregion

#region CO_Pays
        /// <summary>
        /// CO_Pays - Champs CO_Pays de type VarChar(35)
        /// </summary>
        public string CO_Pays {
            get {
                return this.co_pays;
            }
            set {
                if ((this.co_pays != value) 
                            || this.IsInitializing) {
                    this.co_pays = value;
                    this.OnPropertyChanged("CO_Pays");
                }
            }
        }
#endregion

#region CO_Service
        /// <summary>
        /// CO_Service - Champs CO_Service de type VarChar(35)
        /// </summary>
        public string CO_Service {
            get {
                return this.co_service;
            }
            set {
                if ((this.co_service != value) 
                            || this.IsInitializing) {
                    this.co_service = value;
                    this.OnPropertyChanged("CO_Service");
                }
            }
        }
#endregion

#region CO_Vendeur
        /// <summary>
        /// CO_Vendeur - Champs CO_Vendeur de type TinyInt
        /// </summary>
        public short? CO_Vendeur {
            get {
                return this.co_vendeur;
            }
            set {
                // This is the same four-case test as CO_No, applied to short?. For example, stored
                // 1 and assigned 0 fails the first two clauses because both have values, then
                // passes the last clause because 1 != 0, so the change is stored and notified.
                if ((((this.co_vendeur.HasValue == true) && !value.HasValue) 
                            || ((this.co_vendeur.HasValue == false) 
                            && value.HasValue)) 
                            || (this.IsInitializing || ((this.co_vendeur.HasValue && value.HasValue) 
                            && (this.co_vendeur.Value != value.Value)))) {
                    this.co_vendeur = value;
                    this.OnPropertyChanged("CO_Vendeur");
                }
            }
        }
#endregion

#region CO_Caissier
        /// <summary>
        /// CO_Caissier - Champs CO_Caissier de type TinyInt
        /// </summary>
        public short? CO_Caissier {
            get {
                return this.co_caissier;
            }
            set {
                // Outside initialization, stored 0 and assigned 0 matches none of the clauses, so
                // no CO_Caissier event is raised.
                if ((((this.co_caissier.HasValue == true) && !value.HasValue) 
                            || ((this.co_caissier.HasValue == false) 
                            && value.HasValue)) 
                            || (this.IsInitializing || ((this.co_caissier.HasValue && value.HasValue) 
                            && (this.co_caissier.Value != value.Value)))) {
                    this.co_caissier = value;
                    this.OnPropertyChanged("CO_Caissier");
                }
            }
        }
#endregion

#region CO_Acheteur
        /// <summary>
        /// CO_Acheteur - Champs CO_Acheteur de type TinyInt
        /// </summary>
        public short? CO_Acheteur {
            get {
                return this.co_acheteur;
            }
            set {
                // Assigning null over a stored 1 passes the first clause, so the field becomes
                // null and CO_Acheteur is notified.
                if ((((this.co_acheteur.HasValue == true) && !value.HasValue) 
                            || ((this.co_acheteur.HasValue == false) 
                            && value.HasValue)) 
                            || (this.IsInitializing || ((this.co_acheteur.HasValue && value.HasValue) 
                            && (this.co_acheteur.Value != value.Value)))) {
                    this.co_acheteur = value;
                    this.OnPropertyChanged("CO_Acheteur");
                }
            }
        }
#endregion

#region CO_Telephone
        /// <summary>
        /// CO_Telephone - Champs CO_Telephone de type VarChar(20)
        /// </summary>
        public string CO_Telephone {
            get {
                return this.co_telephone;
            }
            set {
                // As with the other text columns, replacing a number with the same digits in a
                // different format, such as added spaces, counts as a change because the
                // comparison is on exact characters.
                if ((this.co_telephone != value) 
                            || this.IsInitializing) {
                    this.co_telephone = value;
                    this.OnPropertyChanged("CO_Telephone");
                }
            }
        }
#endregion

#region CO_Telecopie
        /// <summary>
        /// CO_Telecopie - Champs CO_Telecopie de type VarChar(20)
        /// </summary>
        public string CO_Telecopie {
            get {
                return this.co_telecopie;
            }
            set {
                if ((this.co_telecopie != value) 
                            || this.IsInitializing) {
                    this.co_telecopie = value;
                    this.OnPropertyChanged("CO_Telecopie");
                }
            }
        }
#endregion

#region CO_EMail
        /// <summary>
        /// CO_EMail - Champs CO_EMail de type VarChar(69)
        /// </summary>
        public string CO_EMail {
            get {
                return this.co_email;
            }
            set {
                // The e-mail text is compared exactly, so a change in letter case alone is stored
                // and notified.
                if ((this.co_email != value) 
                            || this.IsInitializing) {
                    this.co_email = value;
                    this.OnPropertyChanged("CO_EMail");
                }
            }
        }
#endregion

#region CO_Receptionnaire
        /// <summary>
        /// CO_Receptionnaire - Champs CO_Receptionnaire de type TinyInt
        /// </summary>
        public short? CO_Receptionnaire {
            get {
                return this.co_receptionnaire;
            }
            set {
                // After Initialize this field holds 0, so a later assignment of 1 passes the
                // value-difference clause, and an assignment of null passes the first clause.
                if ((((this.co_receptionnaire.HasValue == true) && !value.HasValue) 
                            || ((this.co_receptionnaire.HasValue == false) 
                            && value.HasValue)) 
                            || (this.IsInitializing || ((this.co_receptionnaire.HasValue && value.HasValue) 
                            && (this.co_receptionnaire.Value != value.Value)))) {
                    this.co_receptionnaire = value;
                    this.OnPropertyChanged("CO_Receptionnaire");
                }
            }
        }
#endregion

#region PROT_No
        /// <summary>
        /// PROT_No - Champs PROT_No de type Int
        /// </summary>
        public int? PROT_No {
            get {
                return this.prot_no;
            }
            set {
                // PROT_No is compared as int?. For example, stored 0 and assigned 0 does nothing
                // outside initialization, while stored 0 and assigned 3 stores 3 and raises
                // PROT_No.
                if ((((this.prot_no.HasValue == true) && !value.HasValue) 
                            || ((this.prot_no.HasValue == false) 
                            && value.HasValue)) 
                            || (this.IsInitializing || ((this.prot_no.HasValue && value.HasValue) 
                            && (this.prot_no.Value != value.Value)))) {
                    this.prot_no = value;
                    this.OnPropertyChanged("PROT_No");
                }
            }
        }
#endregion

#region CO_TelPortable
        /// <summary>
        /// CO_TelPortable - Champs CO_TelPortable de type VarChar(20)
        /// </summary>
        public string CO_TelPortable {
            get {
                return this.co_telportable;
            }
            set {
                // Same exact-text rule as CO_Telephone. The event name passed is "CO_TelPortable",
                // which matches the property name.
                if ((this.co_telportable != value) 
                            || this.IsInitializing) {
                    this.co_telportable = value;
                    this.OnPropertyChanged("CO_TelPortable");
                }
            }
        }
#endregion

#region CO_ChargeRecouvr
        /// <summary>
        /// CO_ChargeRecouvr - Champs CO_ChargeRecouvr de type TinyInt
        /// </summary>
        public short? CO_ChargeRecouvr {
            get {
                return this.co_chargerecouvr;
            }
            set {
                // Uses the same four-case rule as the other short? setters. For example, stored
                // null and assigned 1 passes the second clause.
                if ((((this.co_chargerecouvr.HasValue == true) && !value.HasValue) 
                            || ((this.co_chargerecouvr.HasValue == false) 
                            && value.HasValue)) 
                            || (this.IsInitializing || ((this.co_chargerecouvr.HasValue && value.HasValue) 
                            && (this.co_chargerecouvr.Value != value.Value)))) {
                    this.co_chargerecouvr = value;
                    this.OnPropertyChanged("CO_ChargeRecouvr");
                }
            }
        }
#endregion

#region CO_Matricule
        /// <summary>
        /// CO_Matricule - Champs CO_Matricule de type VarChar(8)
        /// </summary>
        public string CO_Matricule {
            get {
                return this.co_matricule;
            }
            set {
                // Text comparison: "00012" and "12" are different matricules here, and either can
                // be stored.
                if ((this.co_matricule != value) 
                            || this.IsInitializing) {
                    this.co_matricule = value;
                    this.OnPropertyChanged("CO_Matricule");
                }
            }
        }
#endregion

#region CO_Financier
        /// <summary>
        /// CO_Financier - Champs CO_Financier de type TinyInt
        /// </summary>
        public short? CO_Financier {
            get {
                return this.co_financier;
            }
            set {
                // Stored 2 and assigned 2 outside initialization: every clause is false, so the
                // field is unchanged and nothing is raised.
                if ((((this.co_financier.HasValue == true) && !value.HasValue) 
                            || ((this.co_financier.HasValue == false) 
                            && value.HasValue)) 
                            || (this.IsInitializing || ((this.co_financier.HasValue && value.HasValue) 
                            && (this.co_financier.Value != value.Value)))) {
                    this.co_financier = value;
                    this.OnPropertyChanged("CO_Financier");
                }
            }
        }
#endregion

#region CO_Transmission
        /// <summary>
        /// CO_Transmission - Champs CO_Transmission de type TinyInt
        /// </summary>
        public short? CO_Transmission {
            get {
                return this.co_transmission;
            }
            set {
                // Stored 0 and assigned null passes the first clause, so CO_Transmission becomes
                // null and notifies.
                if ((((this.co_transmission.HasValue == true) && !value.HasValue) 
                            || ((this.co_transmission.HasValue == false) 
                            && value.HasValue)) 
                            || (this.IsInitializing || ((this.co_transmission.HasValue && value.HasValue) 
                            && (this.co_transmission.Value != value.Value)))) {
                    this.co_transmission = value;
                    this.OnPropertyChanged("CO_Transmission");
                }
            }
        }
#endregion

#region cbCreateur
        /// <summary>
        /// cbCreateur - Champs cbCreateur de type VarChar(35)
        /// </summary>
        public string cbCreateur {
            get {
                return this.cbcreateur;
            }
            set {
                // cbCreateur goes through the same exact-text comparison as the business columns,
                // so writing the same creator again does not notify.
                if ((this.cbcreateur != value) 
                            || this.IsInitializing) {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
#endregion

#region cbModification
        /// <summary>
        /// cbModification - Champs cbModification de type DateTime
        /// </summary>
        public DateTime? cbModification {
            get {
                return this.cbmodification;
            }
            set {
                // This is written differently from the int and short setters but gives the same
                // outcome: it is true for value to null, two different values, null to value, or
                // initializing. DateTime != compares ticks only, so two dates with the same ticks
                // but a different Kind count as equal and raise nothing.
                if (((this.cbmodification.HasValue == true) 
                            && ((value.HasValue == false) 
                            || (this.cbmodification.Value != value.Value))) 
                            || ((this.cbmodification.HasValue == false) 
                            && (value.HasValue == true)) 
                            || this.IsInitializing) {
                    // The DateTime is stored as passed. No rounding or time-zone conversion
                    // happens here, so the next comparison uses these exact ticks.
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }
#endregion

#region CO_Facebook
        /// <summary>
        /// CO_Facebook - Champs CO_Facebook de type VarChar(50)
        /// </summary>
        public string CO_Facebook {
            get {
                return this.co_facebook;
            }
            set {
                // Ordinary text column: replacing an empty string with null, or null with an empty
                // string, counts as a change.
                if ((this.co_facebook != value) 
                            || this.IsInitializing) {
                    this.co_facebook = value;
                    this.OnPropertyChanged("CO_Facebook");
                }
            }
        }
#endregion

#region CO_LinkedIn
        /// <summary>
        /// CO_LinkedIn - Champs CO_LinkedIn de type VarChar(200)
        /// </summary>
        public string CO_LinkedIn {
            get {
                return this.co_linkedin;
            }
            set {
                // The 200-character limit in the summary is not enforced here either. Any string
                // is compared and stored as is.
                if ((this.co_linkedin != value) 
                            || this.IsInitializing) {
                    this.co_linkedin = value;
                    this.OnPropertyChanged("CO_LinkedIn");
                }
            }
        }
#endregion

#region CO_Skype
        /// <summary>
        /// CO_Skype - Champs CO_Skype de type VarChar(50)
        /// </summary>
        public string CO_Skype {
            get {
                return this.co_skype;
            }
            set {
                if ((this.co_skype != value) 
                            || this.IsInitializing) {
                    this.co_skype = value;
                    this.OnPropertyChanged("CO_Skype");
                }
            }
        }
#endregion

#region cbCreation
        /// <summary>
        /// cbCreation - Champs cbCreation de type DateTime
        /// </summary>
        public DateTime? cbCreation {
            get {
                return this.cbcreation;
            }
            set {
                // Same rule as cbModification. After Initialize the field holds
                // SqlDateTime.MinValue, so assigning null later passes the first clause and
                // notifies.
                if (((this.cbcreation.HasValue == true) 
                            && ((value.HasValue == false) 
                            || (this.cbcreation.Value != value.Value))) 
                            || ((this.cbcreation.HasValue == false) 
                            && (value.HasValue == true)) 
                            || this.IsInitializing) {
                    this.cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }
#endregion

#region cbCreationUser
        /// <summary>
        /// cbCreationUser - Champs cbCreationUser de type UniqueIdentifier
        /// </summary>
        public Guid? cbCreationUser {
            get {
                return this.cbcreationuser;
            }
            set {
                // Guid values are compared by their full value, not by reference. Assigning a Guid
                // equal to the stored one does nothing outside initialization, while null over a
                // stored Guid passes the first clause.
                if (((this.cbcreationuser.HasValue == true) 
                            && ((value.HasValue == false) 
                            || (this.cbcreationuser.Value != value.Value))) 
                            || ((this.cbcreationuser.HasValue == false) 
                            && (value.HasValue == true)) 
                            || this.IsInitializing) {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }
#endregion

#region CO_Sommeil
        /// <summary>
        /// CO_Sommeil - Champs CO_Sommeil de type TinyInt
        /// </summary>
        public short? CO_Sommeil {
            get {
                return this.co_sommeil;
            }
            set {
                // Stored 0 and assigned 1 passes the value-difference clause, so CO_Sommeil is
                // stored and notified.
                if ((((this.co_sommeil.HasValue == true) && !value.HasValue) 
                            || ((this.co_sommeil.HasValue == false) 
                            && value.HasValue)) 
                            || (this.IsInitializing || ((this.co_sommeil.HasValue && value.HasValue) 
                            && (this.co_sommeil.Value != value.Value)))) {
                    this.co_sommeil = value;
                    this.OnPropertyChanged("CO_Sommeil");
                }
            }
        }
#endregion

#region Initialize()
        /// <summary>
        /// Methode Initialize() - Initialiser l'objet avec des valeurs par défaut
        /// </summary>
        public override void Initialize() {
            // Each reset goes through its property setter, so each column whose value actually
            // changes raises its own notification. If IsInitializing is true during this call,
            // every line raises one, including null written over null.
            this.CO_No = 0;
            // On a new instance the text fields are already null. If IsInitializing is false,
            // these null assignments match the stored value and raise nothing.
            this.CO_Nom = null;
            this.CO_Prenom = null;
            this.CO_Fonction = null;
            this.CO_Adresse = null;
            this.CO_Complement = null;
            this.CO_CodePostal = null;
            this.CO_Ville = null;
            this.CO_CodeRegion = null;
            this.CO_Pays = null;
            this.CO_Service = null;
            // TinyInt columns reset to 0 rather than null. On a new instance each of these goes
            // from null to 0, which passes the null-to-value clause and notifies.
            this.CO_Vendeur = 0;
            this.CO_Caissier = 0;
            this.CO_Acheteur = 0;
            this.CO_Telephone = null;
            this.CO_Telecopie = null;
            this.CO_EMail = null;
            this.CO_Receptionnaire = 0;
            // PROT_No resets to 0 like CO_No, so both int? columns end a reset with a value rather
            // than null.
            this.PROT_No = 0;
            this.CO_TelPortable = null;
            this.CO_ChargeRecouvr = 0;
            this.CO_Matricule = null;
            this.CO_Financier = 0;
            this.CO_Transmission = 0;
            this.cbCreateur = null;
            // The date columns get SqlDateTime.MinValue instead of null. HasValue is therefore
            // true after Initialize, and only a different date or a null assignment will register
            // as a change.
            this.cbModification = SqlDateTime.MinValue;
            this.CO_Facebook = null;
            this.CO_LinkedIn = null;
            this.CO_Skype = null;
            this.cbCreation = SqlDateTime.MinValue;
            // cbCreationUser is the only non-text column left null by the reset. A later Guid
            // assignment passes the null-to-value clause.
            this.cbCreationUser = null;
            // CO_Sommeil is reset last and, like the other TinyInt columns, gets 0.
            this.CO_Sommeil = 0;
        }
#endregion

    }
}
