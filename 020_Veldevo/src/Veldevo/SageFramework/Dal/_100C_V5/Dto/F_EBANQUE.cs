/*
 * Holds one flat record of typed values, mostly strings and nullable Int16 codes, each kept in a
 * private field behind a property. Each setter writes its field and calls OnPropertyChanged with
 * the property's name, but only when the new value differs from the stored one or IsInitializing
 * is true. Initialize overrides the base class method and resets every property through its
 * setter, so a reset goes through the same change check and notifications as any other assignment.
 * Strings reset to null, nullable numbers to 0, the two DateTime? values to SqlDateTime.MinValue
 * and the Guid? to null.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// F_EBANQUE DTO class.
    /// </summary>
    internal class F_EBANQUE : SageObjectV1
    {
        #region Field

        /// <summary>
        /// Backing fields, one per property below. Until Initialize runs they hold C# defaults, so
        /// every string and nullable field starts as null and bq_no, the only non-nullable one,
        /// starts at 0.
        /// </summary>
        private int bq_no;
        private string eb_banque;
        private string eb_guichet;
        private string eb_compte;
        private string eb_cle;
        private string eb_commentaire;
        private string jo_num;
        /// <summary>
        /// Int16? fields such as this one can hold null, and null compares unequal to any number in
        /// the setters, so moving between null and 0 counts as a change.
        /// </summary>
        private Int16? eb_struct;
        private Int16? n_devise;
        /// <summary>
        /// eb_no is int? while bq_no is plain int, so only eb_no can be left without a value.
        /// </summary>
        private int? eb_no;
        private string eb_abrege;
        private string eb_emetteur01;
        private string eb_emetteur02;
        private string eb_emetteur03;
        private string eb_adresse;
        private string eb_complement;
        private string eb_codepostal;
        private string eb_ville;
        private string eb_pays;
        private string eb_bic;
        private string eb_iban;
        private Int16? eb_calculiban;
        private string eb_nomagence;
        private string jo_numescompte;
        private string jo_numencaiss;
        private Int16? eb_intragroupe;
        private string eb_raisonsocbenef;
        private string eb_adressebenef;
        private string eb_complementbenef;
        private string eb_codepostalbenef;
        private string eb_villebenef;
        private string eb_paysbenef;
        private string eb_siretbenef;
        private string eb_coderegionbenef;
        private string eb_coderegion;
        private string eb_paysagence;
        private string eb_fileextrait;
        private Int16? eb_tresopublic;
        private Int16? eb_banquedefrance;
        private string eb_tpservicedepot;
        private Int16? eb_tptypeservice;
        private string eb_tpcodique;
        private string eb_tpiban;
        private string eb_tpbic;
        private Int16? eb_tpremise51;
        private string eb_tpidentifiant51;
        private string eb_bdfcoderemettant;
        private string cbcreateur;
        /// <summary>
        /// Both DateTime? fields are given SqlDateTime.MinValue by Initialize instead of null,
        /// unlike the other nullable value-type fields.
        /// </summary>
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        /// <summary>
        /// The only nullable value-type field that Initialize resets to null rather than to a
        /// number or a fixed date.
        /// </summary>
        private Guid? cbcreationuser;
        #endregion

        #region Properties

        /// <summary>
        /// BQ_No
        /// </summary>
        public int BQ_No
        {
            get { return this.bq_no; }
            set
            {
                // The field is written and the notification raised only when the value changes,
                // unless IsInitializing is true. In that case they happen even for an equal value.
                // Example: with bq_no already 5, setting 5 does nothing while IsInitializing is
                // false, but writes 5 again and raises "BQ_No" while it is true.
                if ((this.bq_no != value) || this.IsInitializing)
                {
                    // The field is written before the notification, so any code run from
                    // OnPropertyChanged that reads BQ_No already sees the new value.
                    this.bq_no = value;
                    // The name passed is a string literal that must match the property name.
                    // Renaming the property without editing this literal would send notifications
                    // under the old name.
                    this.OnPropertyChanged("BQ_No");
                }
            }
        }

        /// <summary>
        /// EB_Banque
        /// </summary>
        public string EB_Banque
        {
            get { return this.eb_banque; }
            set
            {
                // For strings, != compares contents, not references, so assigning an equal string
                // built elsewhere is not a change. Null and the empty string do differ, so going
                // from null to "" raises "EB_Banque".
                if ((this.eb_banque != value) || this.IsInitializing)
                {
                    this.eb_banque = value;
                    this.OnPropertyChanged("EB_Banque");
                }
            }
        }

        /// <summary>
        /// EB_Guichet
        /// </summary>
        public string EB_Guichet
        {
            get { return this.eb_guichet; }
            set
            {
                if ((this.eb_guichet != value) || this.IsInitializing)
                {
                    this.eb_guichet = value;
                    this.OnPropertyChanged("EB_Guichet");
                }
            }
        }

        /// <summary>
        /// EB_Compte
        /// </summary>
        public string EB_Compte
        {
            get { return this.eb_compte; }
            set
            {
                if ((this.eb_compte != value) || this.IsInitializing)
                {
                    this.eb_compte = value;
                    this.OnPropertyChanged("EB_Compte");
                }
            }
        }

        /// <summary>
        /// EB_Cle
        /// </summary>
        public string EB_Cle
        {
            get { return this.eb_cle; }
            set
            {
                // Case and spacing matter in the string comparison: "ab" and "AB" count as
                // different, so changing only the letter case still writes the field and notifies.
                if ((this.eb_cle != value) || this.IsInitializing)
                {
                    this.eb_cle = value;
                    this.OnPropertyChanged("EB_Cle");
                }
            }
        }

        /// <summary>
        /// EB_Commentaire
        /// </summary>
        public string EB_Commentaire
        {
            get { return this.eb_commentaire; }
            set
            {
                if ((this.eb_commentaire != value) || this.IsInitializing)
                {
                    this.eb_commentaire = value;
                    this.OnPropertyChanged("EB_Commentaire");
                }
            }
        }

        /// <summary>
        /// JO_Num
        /// </summary>
        public string JO_Num
        {
            get { return this.jo_num; }
            set
            {
                if ((this.jo_num != value) || this.IsInitializing)
                {
                    this.jo_num = value;
                    this.OnPropertyChanged("JO_Num");
                }
            }
        }

        /// <summary>
        /// EB_Struct
        /// </summary>
        public Int16? EB_Struct
        {
            get { return this.eb_struct; }
            set
            {
                // Lifted comparison on Int16?: null != 0 is true and null != null is false. So
                // when Initialize sets 0 on a field that is still null, the notification fires
                // even with IsInitializing false, and setting null over null never does unless
                // IsInitializing is true.
                if ((this.eb_struct != value) || this.IsInitializing)
                {
                    this.eb_struct = value;
                    this.OnPropertyChanged("EB_Struct");
                }
            }
        }

        /// <summary>
        /// N_Devise
        /// </summary>
        public Int16? N_Devise
        {
            get { return this.n_devise; }
            set
            {
                // Same guard as EB_Struct: 0 and null are distinct here, so a caller that clears
                // the value to null after a reset gets a "N_Devise" notification.
                if ((this.n_devise != value) || this.IsInitializing)
                {
                    this.n_devise = value;
                    this.OnPropertyChanged("N_Devise");
                }
            }
        }

        /// <summary>
        /// EB_No
        /// </summary>
        public int? EB_No
        {
            // Returns null when neither a caller nor Initialize has set it, because the int? field
            // starts as null.
            get { return this.eb_no; }
            set
            {
                // The int? comparison behaves like the Int16? ones. Example: from 3, setting 3 is
                // ignored, setting 4 or null writes and notifies, unless IsInitializing forces the
                // write.
                if ((this.eb_no != value) || this.IsInitializing)
                {
                    this.eb_no = value;
                    this.OnPropertyChanged("EB_No");
                }
            }
        }

        /// <summary>
        /// EB_Abrege
        /// </summary>
        public string EB_Abrege
        {
            get { return this.eb_abrege; }
            set
            {
                if ((this.eb_abrege != value) || this.IsInitializing)
                {
                    this.eb_abrege = value;
                    this.OnPropertyChanged("EB_Abrege");
                }
            }
        }

        /// <summary>
        /// EB_Emetteur01
        /// </summary>
        public string EB_Emetteur01
        {
            get { return this.eb_emetteur01; }
            set
            {
                if ((this.eb_emetteur01 != value) || this.IsInitializing)
                {
                    this.eb_emetteur01 = value;
                    this.OnPropertyChanged("EB_Emetteur01");
                }
            }
        }

        /// <summary>
        /// EB_Emetteur02
        /// </summary>
        public string EB_Emetteur02
        {
            get { return this.eb_emetteur02; }
            set
            {
                if ((this.eb_emetteur02 != value) || this.IsInitializing)
                {
                    this.eb_emetteur02 = value;
                    this.OnPropertyChanged("EB_Emetteur02");
                }
            }
        }

        /// <summary>
        /// EB_Emetteur03
        /// </summary>
        public string EB_Emetteur03
        {
            get { return this.eb_emetteur03; }
            set
            {
                if ((this.eb_emetteur03 != value) || this.IsInitializing)
                {
                    this.eb_emetteur03 = value;
                    this.OnPropertyChanged("EB_Emetteur03");
                }
            }
        }

        /// <summary>
        /// EB_Adresse
        /// </summary>
        public string EB_Adresse
        {
            get { return this.eb_adresse; }
            set
            {
                if ((this.eb_adresse != value) || this.IsInitializing)
                {
                    this.eb_adresse = value;
                    this.OnPropertyChanged("EB_Adresse");
                }
            }
        }

        /// <summary>
        /// EB_Complement
        /// </summary>
        public string EB_Complement
        {
            get { return this.eb_complement; }
            set
            {
                if ((this.eb_complement != value) || this.IsInitializing)
                {
                    this.eb_complement = value;
                    this.OnPropertyChanged("EB_Complement");
                }
            }
        }

        /// <summary>
        /// EB_CodePostal
        /// </summary>
        public string EB_CodePostal
        {
            get { return this.eb_codepostal; }
            set
            {
                if ((this.eb_codepostal != value) || this.IsInitializing)
                {
                    this.eb_codepostal = value;
                    this.OnPropertyChanged("EB_CodePostal");
                }
            }
        }

        /// <summary>
        /// EB_Ville
        /// </summary>
        public string EB_Ville
        {
            get { return this.eb_ville; }
            set
            {
                if ((this.eb_ville != value) || this.IsInitializing)
                {
                    this.eb_ville = value;
                    this.OnPropertyChanged("EB_Ville");
                }
            }
        }

        /// <summary>
        /// EB_Pays
        /// </summary>
        public string EB_Pays
        {
            get { return this.eb_pays; }
            set
            {
                if ((this.eb_pays != value) || this.IsInitializing)
                {
                    this.eb_pays = value;
                    this.OnPropertyChanged("EB_Pays");
                }
            }
        }

        /// <summary>
        /// EB_BIC
        /// </summary>
        public string EB_BIC
        {
            get { return this.eb_bic; }
            set
            {
                if ((this.eb_bic != value) || this.IsInitializing)
                {
                    this.eb_bic = value;
                    // The literal uses the property's casing, "EB_BIC", not the lower-case field
                    // name; notifications always carry property names.
                    this.OnPropertyChanged("EB_BIC");
                }
            }
        }

        /// <summary>
        /// EB_IBAN
        /// </summary>
        public string EB_IBAN
        {
            get { return this.eb_iban; }
            set
            {
                if ((this.eb_iban != value) || this.IsInitializing)
                {
                    this.eb_iban = value;
                    this.OnPropertyChanged("EB_IBAN");
                }
            }
        }

        /// <summary>
        /// EB_CalculIBAN
        /// </summary>
        public Int16? EB_CalculIBAN
        {
            get { return this.eb_calculiban; }
            set
            {
                // Like every nullable numeric property here, this one is reset to 0 rather than
                // null by Initialize, so after a reset HasValue is true.
                if ((this.eb_calculiban != value) || this.IsInitializing)
                {
                    this.eb_calculiban = value;
                    this.OnPropertyChanged("EB_CalculIBAN");
                }
            }
        }

        /// <summary>
        /// EB_NomAgence
        /// </summary>
        public string EB_NomAgence
        {
            get { return this.eb_nomagence; }
            set
            {
                if ((this.eb_nomagence != value) || this.IsInitializing)
                {
                    this.eb_nomagence = value;
                    this.OnPropertyChanged("EB_NomAgence");
                }
            }
        }

        /// <summary>
        /// JO_NumEscompte
        /// </summary>
        public string JO_NumEscompte
        {
            get { return this.jo_numescompte; }
            set
            {
                if ((this.jo_numescompte != value) || this.IsInitializing)
                {
                    this.jo_numescompte = value;
                    this.OnPropertyChanged("JO_NumEscompte");
                }
            }
        }

        /// <summary>
        /// JO_NumEncaiss
        /// </summary>
        public string JO_NumEncaiss
        {
            get { return this.jo_numencaiss; }
            set
            {
                if ((this.jo_numencaiss != value) || this.IsInitializing)
                {
                    this.jo_numencaiss = value;
                    this.OnPropertyChanged("JO_NumEncaiss");
                }
            }
        }

        /// <summary>
        /// EB_IntraGroupe
        /// </summary>
        public Int16? EB_IntraGroupe
        {
            get { return this.eb_intragroupe; }
            set
            {
                // A change from 0 to 1 or back writes and notifies; rewriting the current value is
                // skipped unless IsInitializing is true.
                if ((this.eb_intragroupe != value) || this.IsInitializing)
                {
                    this.eb_intragroupe = value;
                    this.OnPropertyChanged("EB_IntraGroupe");
                }
            }
        }

        /// <summary>
        /// EB_RaisonSocBenef
        /// </summary>
        public string EB_RaisonSocBenef
        {
            get { return this.eb_raisonsocbenef; }
            set
            {
                if ((this.eb_raisonsocbenef != value) || this.IsInitializing)
                {
                    this.eb_raisonsocbenef = value;
                    this.OnPropertyChanged("EB_RaisonSocBenef");
                }
            }
        }

        /// <summary>
        /// EB_AdresseBenef
        /// </summary>
        public string EB_AdresseBenef
        {
            get { return this.eb_adressebenef; }
            set
            {
                if ((this.eb_adressebenef != value) || this.IsInitializing)
                {
                    this.eb_adressebenef = value;
                    this.OnPropertyChanged("EB_AdresseBenef");
                }
            }
        }

        /// <summary>
        /// EB_ComplementBenef
        /// </summary>
        public string EB_ComplementBenef
        {
            get { return this.eb_complementbenef; }
            set
            {
                if ((this.eb_complementbenef != value) || this.IsInitializing)
                {
                    this.eb_complementbenef = value;
                    this.OnPropertyChanged("EB_ComplementBenef");
                }
            }
        }

        /// <summary>
        /// EB_CodePostalBenef
        /// </summary>
        public string EB_CodePostalBenef
        {
            get { return this.eb_codepostalbenef; }
            set
            {
                if ((this.eb_codepostalbenef != value) || this.IsInitializing)
                {
                    this.eb_codepostalbenef = value;
                    this.OnPropertyChanged("EB_CodePostalBenef");
                }
            }
        }

        /// <summary>
        /// EB_VilleBenef
        /// </summary>
        public string EB_VilleBenef
        {
            get { return this.eb_villebenef; }
            set
            {
                if ((this.eb_villebenef != value) || this.IsInitializing)
                {
                    this.eb_villebenef = value;
                    this.OnPropertyChanged("EB_VilleBenef");
                }
            }
        }

        /// <summary>
        /// EB_PaysBenef
        /// </summary>
        public string EB_PaysBenef
        {
            get { return this.eb_paysbenef; }
            set
            {
                if ((this.eb_paysbenef != value) || this.IsInitializing)
                {
                    this.eb_paysbenef = value;
                    this.OnPropertyChanged("EB_PaysBenef");
                }
            }
        }

        /// <summary>
        /// EB_SiretBenef
        /// </summary>
        public string EB_SiretBenef
        {
            get { return this.eb_siretbenef; }
            set
            {
                // Comparison is on string contents only; no trimming or formatting is applied
                // before the value is stored, so " x" and "x" are different values.
                if ((this.eb_siretbenef != value) || this.IsInitializing)
                {
                    this.eb_siretbenef = value;
                    this.OnPropertyChanged("EB_SiretBenef");
                }
            }
        }

        /// <summary>
        /// EB_CodeRegionBenef
        /// </summary>
        public string EB_CodeRegionBenef
        {
            get { return this.eb_coderegionbenef; }
            set
            {
                if ((this.eb_coderegionbenef != value) || this.IsInitializing)
                {
                    this.eb_coderegionbenef = value;
                    this.OnPropertyChanged("EB_CodeRegionBenef");
                }
            }
        }

        /// <summary>
        /// EB_CodeRegion
        /// </summary>
        public string EB_CodeRegion
        {
            get { return this.eb_coderegion; }
            set
            {
                if ((this.eb_coderegion != value) || this.IsInitializing)
                {
                    this.eb_coderegion = value;
                    this.OnPropertyChanged("EB_CodeRegion");
                }
            }
        }

        /// <summary>
        /// EB_PaysAgence
        /// </summary>
        public string EB_PaysAgence
        {
            get { return this.eb_paysagence; }
            set
            {
                if ((this.eb_paysagence != value) || this.IsInitializing)
                {
                    this.eb_paysagence = value;
                    this.OnPropertyChanged("EB_PaysAgence");
                }
            }
        }

        /// <summary>
        /// EB_FileExtrait
        /// </summary>
        public string EB_FileExtrait
        {
            get { return this.eb_fileextrait; }
            set
            {
                if ((this.eb_fileextrait != value) || this.IsInitializing)
                {
                    this.eb_fileextrait = value;
                    this.OnPropertyChanged("EB_FileExtrait");
                }
            }
        }

        /// <summary>
        /// EB_TresoPublic
        /// </summary>
        public Int16? EB_TresoPublic
        {
            get { return this.eb_tresopublic; }
            set
            {
                // Set to 0 on reset like the other Int16? properties; a field still null before
                // the reset counts as changed by it.
                if ((this.eb_tresopublic != value) || this.IsInitializing)
                {
                    this.eb_tresopublic = value;
                    this.OnPropertyChanged("EB_TresoPublic");
                }
            }
        }

        /// <summary>
        /// EB_BanqueDeFrance
        /// </summary>
        public Int16? EB_BanqueDeFrance
        {
            get { return this.eb_banquedefrance; }
            set
            {
                if ((this.eb_banquedefrance != value) || this.IsInitializing)
                {
                    this.eb_banquedefrance = value;
                    this.OnPropertyChanged("EB_BanqueDeFrance");
                }
            }
        }

        /// <summary>
        /// EB_TPServiceDepot
        /// </summary>
        public string EB_TPServiceDepot
        {
            get { return this.eb_tpservicedepot; }
            set
            {
                if ((this.eb_tpservicedepot != value) || this.IsInitializing)
                {
                    this.eb_tpservicedepot = value;
                    this.OnPropertyChanged("EB_TPServiceDepot");
                }
            }
        }

        /// <summary>
        /// EB_TPTypeService
        /// </summary>
        public Int16? EB_TPTypeService
        {
            get { return this.eb_tptypeservice; }
            set
            {
                if ((this.eb_tptypeservice != value) || this.IsInitializing)
                {
                    this.eb_tptypeservice = value;
                    this.OnPropertyChanged("EB_TPTypeService");
                }
            }
        }

        /// <summary>
        /// EB_TPCodique
        /// </summary>
        public string EB_TPCodique
        {
            get { return this.eb_tpcodique; }
            set
            {
                if ((this.eb_tpcodique != value) || this.IsInitializing)
                {
                    this.eb_tpcodique = value;
                    this.OnPropertyChanged("EB_TPCodique");
                }
            }
        }

        /// <summary>
        /// EB_TPIBAN
        /// </summary>
        public string EB_TPIBAN
        {
            get { return this.eb_tpiban; }
            set
            {
                if ((this.eb_tpiban != value) || this.IsInitializing)
                {
                    this.eb_tpiban = value;
                    this.OnPropertyChanged("EB_TPIBAN");
                }
            }
        }

        /// <summary>
        /// EB_TPBIC
        /// </summary>
        public string EB_TPBIC
        {
            get { return this.eb_tpbic; }
            set
            {
                if ((this.eb_tpbic != value) || this.IsInitializing)
                {
                    this.eb_tpbic = value;
                    this.OnPropertyChanged("EB_TPBIC");
                }
            }
        }

        /// <summary>
        /// EB_TPRemise51
        /// </summary>
        public Int16? EB_TPRemise51
        {
            get { return this.eb_tpremise51; }
            set
            {
                // As with every setter here, nothing checks the range of the value; any Int16, or
                // null, is stored as given.
                if ((this.eb_tpremise51 != value) || this.IsInitializing)
                {
                    this.eb_tpremise51 = value;
                    this.OnPropertyChanged("EB_TPRemise51");
                }
            }
        }

        /// <summary>
        /// EB_TPIdentifiant51
        /// </summary>
        public string EB_TPIdentifiant51
        {
            get { return this.eb_tpidentifiant51; }
            set
            {
                if ((this.eb_tpidentifiant51 != value) || this.IsInitializing)
                {
                    this.eb_tpidentifiant51 = value;
                    this.OnPropertyChanged("EB_TPIdentifiant51");
                }
            }
        }

        /// <summary>
        /// EB_BDFCodeRemettant
        /// </summary>
        public string EB_BDFCodeRemettant
        {
            get { return this.eb_bdfcoderemettant; }
            set
            {
                if ((this.eb_bdfcoderemettant != value) || this.IsInitializing)
                {
                    this.eb_bdfcoderemettant = value;
                    this.OnPropertyChanged("EB_BDFCodeRemettant");
                }
            }
        }

        /// <summary>
        /// cbCreateur
        /// </summary>
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                // This property name starts with a lower-case letter, and the notification literal
                // matches it exactly as "cbCreateur".
                if ((this.cbcreateur != value) || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// cbModification
        /// </summary>
        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                // DateTime equality compares only the tick count and ignores Kind, so assigning
                // the same instant with a different Kind is not treated as a change and keeps the
                // old value. Null against any date counts as a change.
                if ((this.cbmodification != value) || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// cbCreation
        /// </summary>
        public DateTime? cbCreation
        {
            get { return this.cbcreation; }
            set
            {
                if ((this.cbcreation != value) || this.IsInitializing)
                {
                    this.cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }

        /// <summary>
        /// cbCreationUser
        /// </summary>
        public Guid? cbCreationUser
        {
            get { return this.cbcreationuser; }
            set
            {
                // Guid? compares by value: two Guid instances with the same value are equal, and
                // null differs from any Guid, including Guid.Empty.
                if ((this.cbcreationuser != value) || this.IsInitializing)
                {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }


        #endregion


        /// <summary>
        /// Initializes field to their default values.
        /// </summary>
        public override void Initialize()
        {
            // Every reset goes through the property setter, not the field, so each one passes the
            // change check and may raise a notification. A value already equal to its reset value
            // raises nothing unless IsInitializing is true.
            BQ_No = 0;
            // All string properties of this class reset to null, not to the empty string.
            EB_Banque = null;
            EB_Guichet = null;
            EB_Compte = null;
            EB_Cle = null;
            EB_Commentaire = null;
            JO_Num = null;
            // Nullable numbers reset to 0, not null. This holds for every Int16? and int? property
            // in the class.
            EB_Struct = 0;
            N_Devise = 0;
            EB_No = 0;
            EB_Abrege = null;
            EB_Emetteur01 = null;
            EB_Emetteur02 = null;
            EB_Emetteur03 = null;
            EB_Adresse = null;
            EB_Complement = null;
            EB_CodePostal = null;
            EB_Ville = null;
            EB_Pays = null;
            EB_BIC = null;
            EB_IBAN = null;
            EB_CalculIBAN = 0;
            EB_NomAgence = null;
            JO_NumEscompte = null;
            JO_NumEncaiss = null;
            EB_IntraGroupe = 0;
            EB_RaisonSocBenef = null;
            EB_AdresseBenef = null;
            EB_ComplementBenef = null;
            EB_CodePostalBenef = null;
            EB_VilleBenef = null;
            EB_PaysBenef = null;
            EB_SiretBenef = null;
            EB_CodeRegionBenef = null;
            EB_CodeRegion = null;
            EB_PaysAgence = null;
            EB_FileExtrait = null;
            EB_TresoPublic = 0;
            EB_BanqueDeFrance = 0;
            EB_TPServiceDepot = null;
            EB_TPTypeService = 0;
            EB_TPCodique = null;
            EB_TPIBAN = null;
            EB_TPBIC = null;
            EB_TPRemise51 = 0;
            EB_TPIdentifiant51 = null;
            EB_BDFCodeRemettant = null;
            cbCreateur = null;
            // The two timestamps take SqlDateTime.MinValue instead of null; the assignment goes
            // through the DateTime? setter like the others.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // The last reset; cbCreationUser returns to null while the two timestamps above keep a
            // set value.
            cbCreationUser = null;
        }
    }
}
