/*
 * Holds one flat record as an object that raises change notifications: one int, many strings,
 * nullable 16-bit and 32-bit integers, a creator string and a nullable timestamp. Every property
 * setter writes its private backing field and then calls the inherited OnPropertyChanged with the
 * property's name. It does so only when the new value differs from the stored one, or when the
 * inherited IsInitializing flag is set. Initialize overrides the base hook and pushes a default
 * into every property through those same setters, so a reset goes through the notification path
 * instead of writing fields directly. The only shared state is the backing fields plus the base
 * class's IsInitializing flag, which decides whether an assignment that changes nothing still
 * notifies.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Declared internal, so only code in the same assembly can use it. IsInitializing,
    /// OnPropertyChanged and the Initialize hook come from SageObjectV1 and are used here without
    /// qualification.
    /// </summary>
    internal class F_EBANQUE : SageObjectV1
    {
        #region Champs

        /// <summary>
        /// No field has an initializer, so each starts at its CLR default (0 for this int, null for
        /// every other field) until a setter or Initialize assigns it. Nothing in this class checks
        /// length, format or range, so whatever a caller assigns through a property is stored as
        /// is.
        /// </summary>
        private int _bq_No;
        private String _eb_Banque;
        private String _eb_Guichet;
        private String _eb_Compte;
        private String _eb_Cle;
        private String _eb_Commentaire;
        private String _jo_Num;
        /// <summary>
        /// The Int16? fields can hold null, but Initialize sets each of them to 0. After a reset,
        /// null is no longer seen on these fields unless a caller assigns it explicitly.
        /// </summary>
        private Int16? _eb_Struct;
        private Int16? _n_Devise;
        /// <summary>
        /// The only Int32? field; it is compared with the same lifted operators as the Int16?
        /// fields.
        /// </summary>
        private Int32? _eb_No;
        private String _eb_Abrege;
        private String _eb_Emetteur01;
        private String _eb_Emetteur02;
        private String _eb_Emetteur03;
        private String _eb_Adresse;
        private String _eb_Complement;
        private String _eb_CodePostal;
        private String _eb_Ville;
        private String _eb_Pays;
        private String _eb_BIC;
        private String _eb_IBAN;
        private Int16? _eb_CalculIBAN;
        private String _eb_NomAgence;
        private String _jo_NumEscompte;
        private String _jo_NumEncaiss;
        private Int16? _eb_IntraGroupe;
        private String _eb_RaisonSocBenef;
        private String _eb_AdresseBenef;
        private String _eb_ComplementBenef;
        private String _eb_CodePostalBenef;
        private String _eb_VilleBenef;
        private String _eb_PaysBenef;
        private String _eb_SiretBenef;
        private String _eb_CodeRegionBenef;
        private String _eb_CodeRegion;
        private String _eb_PaysAgence;
        private String _eb_FileExtrait;
        private Int16? _eb_TresoPublic;
        private Int16? _eb_BanqueDeFrance;
        private String _eb_TPServiceDepot;
        private Int16? _eb_TPTypeService;
        private String _eb_TPCodique;
        private String _eb_TPIBAN;
        private String _eb_TPBIC;
        private Int16? _eb_TPRemise51;
        private String _eb_TPIdentifiant51;
        private String _eb_BDFCodeRemettant;
        private String _cbCreateur;
        /// <summary>
        /// The only DateTime? field. Unlike the strings, Initialize resets it from SqlSmallDateTime
        /// rather than to null.
        /// </summary>
        private DateTime? _cbModification;
        #endregion

        /// <summary>
        /// The only non-nullable numeric property, so its guard is a plain int comparison with no
        /// null case.
        /// </summary>
        public int BQ_No
        {
            get { return _bq_No; }
            set
            {
                // The guard has two halves: a different value always writes and notifies, and an
                // equal value writes and notifies only while IsInitializing is true. Example: with
                // _bq_No at 5, assigning 5 normally does nothing, and assigning 7 stores 7 and
                // raises "BQ_No". While IsInitializing is true, assigning 5 still raises "BQ_No".
                // Every other property below repeats this same pattern.
                if (_bq_No != value || IsInitializing)
                {
                    _bq_No = value;

                    // The name is a string literal, so the compiler does not tie it to the
                    // property. Renaming the property without editing this text leaves listeners
                    // receiving the old name.
                    OnPropertyChanged("BQ_No");
                }
            }
        }

        public String EB_Banque
        {
            get { return _eb_Banque; }
            set
            {
                // For strings, != compares characters, not references. Assigning a different
                // string instance with identical content counts as no change, while null versus an
                // empty string counts as a change.
                if (_eb_Banque != value || IsInitializing)
                {
                    _eb_Banque = value;

                    // The notification comes after the field write, so a handler that reads
                    // EB_Banque during OnPropertyChanged already sees the new value.
                    OnPropertyChanged("EB_Banque");
                }
            }
        }

        public String EB_Guichet
        {
            get { return _eb_Guichet; }
            set
            {
                if (_eb_Guichet != value || IsInitializing)
                {
                    _eb_Guichet = value;

                    OnPropertyChanged("EB_Guichet");
                }
            }
        }

        public String EB_Compte
        {
            get { return _eb_Compte; }
            set
            {
                if (_eb_Compte != value || IsInitializing)
                {
                    _eb_Compte = value;

                    OnPropertyChanged("EB_Compte");
                }
            }
        }

        public String EB_Cle
        {
            get { return _eb_Cle; }
            set
            {
                if (_eb_Cle != value || IsInitializing)
                {
                    _eb_Cle = value;

                    OnPropertyChanged("EB_Cle");
                }
            }
        }

        public String EB_Commentaire
        {
            get { return _eb_Commentaire; }
            set
            {
                if (_eb_Commentaire != value || IsInitializing)
                {
                    _eb_Commentaire = value;

                    OnPropertyChanged("EB_Commentaire");
                }
            }
        }

        public String JO_Num
        {
            get { return _jo_Num; }
            set
            {
                if (_jo_Num != value || IsInitializing)
                {
                    _jo_Num = value;

                    OnPropertyChanged("JO_Num");
                }
            }
        }

        public Int16? EB_Struct
        {
            get { return _eb_Struct; }
            set
            {
                // With Int16? the lifted != treats null and 0 as different, but two nulls as
                // equal. Example: with _eb_Struct null, assigning 0 stores 0 and raises
                // "EB_Struct". Assigning null to a null field raises nothing outside
                // initialization.
                if (_eb_Struct != value || IsInitializing)
                {
                    _eb_Struct = value;

                    OnPropertyChanged("EB_Struct");
                }
            }
        }

        public Int16? N_Devise
        {
            get { return _n_Devise; }
            set
            {
                if (_n_Devise != value || IsInitializing)
                {
                    _n_Devise = value;

                    OnPropertyChanged("N_Devise");
                }
            }
        }

        /// <summary>
        /// EB_No is the only Int32? property. Initialize sets it to 0, the same as the Int16?
        /// properties.
        /// </summary>
        public Int32? EB_No
        {
            get { return _eb_No; }
            set
            {
                // Example: with _eb_No at 0, assigning 0 is skipped. Assigning null passes the
                // guard because null and 0 compare unequal, so the field becomes null and "EB_No"
                // is raised.
                if (_eb_No != value || IsInitializing)
                {
                    _eb_No = value;

                    OnPropertyChanged("EB_No");
                }
            }
        }

        public String EB_Abrege
        {
            get { return _eb_Abrege; }
            set
            {
                if (_eb_Abrege != value || IsInitializing)
                {
                    _eb_Abrege = value;

                    OnPropertyChanged("EB_Abrege");
                }
            }
        }

        public String EB_Emetteur01
        {
            get { return _eb_Emetteur01; }
            set
            {
                if (_eb_Emetteur01 != value || IsInitializing)
                {
                    _eb_Emetteur01 = value;

                    OnPropertyChanged("EB_Emetteur01");
                }
            }
        }

        public String EB_Emetteur02
        {
            get { return _eb_Emetteur02; }
            set
            {
                if (_eb_Emetteur02 != value || IsInitializing)
                {
                    _eb_Emetteur02 = value;

                    OnPropertyChanged("EB_Emetteur02");
                }
            }
        }

        public String EB_Emetteur03
        {
            get { return _eb_Emetteur03; }
            set
            {
                if (_eb_Emetteur03 != value || IsInitializing)
                {
                    _eb_Emetteur03 = value;

                    OnPropertyChanged("EB_Emetteur03");
                }
            }
        }

        public String EB_Adresse
        {
            get { return _eb_Adresse; }
            set
            {
                if (_eb_Adresse != value || IsInitializing)
                {
                    _eb_Adresse = value;

                    OnPropertyChanged("EB_Adresse");
                }
            }
        }

        public String EB_Complement
        {
            get { return _eb_Complement; }
            set
            {
                if (_eb_Complement != value || IsInitializing)
                {
                    _eb_Complement = value;

                    OnPropertyChanged("EB_Complement");
                }
            }
        }

        public String EB_CodePostal
        {
            get { return _eb_CodePostal; }
            set
            {
                if (_eb_CodePostal != value || IsInitializing)
                {
                    _eb_CodePostal = value;

                    OnPropertyChanged("EB_CodePostal");
                }
            }
        }

        public String EB_Ville
        {
            get { return _eb_Ville; }
            set
            {
                if (_eb_Ville != value || IsInitializing)
                {
                    _eb_Ville = value;

                    OnPropertyChanged("EB_Ville");
                }
            }
        }

        public String EB_Pays
        {
            get { return _eb_Pays; }
            set
            {
                if (_eb_Pays != value || IsInitializing)
                {
                    _eb_Pays = value;

                    OnPropertyChanged("EB_Pays");
                }
            }
        }

        public String EB_BIC
        {
            get { return _eb_BIC; }
            set
            {
                if (_eb_BIC != value || IsInitializing)
                {
                    _eb_BIC = value;

                    OnPropertyChanged("EB_BIC");
                }
            }
        }

        public String EB_IBAN
        {
            get { return _eb_IBAN; }
            set
            {
                if (_eb_IBAN != value || IsInitializing)
                {
                    _eb_IBAN = value;

                    OnPropertyChanged("EB_IBAN");
                }
            }
        }

        public Int16? EB_CalculIBAN
        {
            get { return _eb_CalculIBAN; }
            set
            {
                if (_eb_CalculIBAN != value || IsInitializing)
                {
                    _eb_CalculIBAN = value;

                    OnPropertyChanged("EB_CalculIBAN");
                }
            }
        }

        public String EB_NomAgence
        {
            get { return _eb_NomAgence; }
            set
            {
                if (_eb_NomAgence != value || IsInitializing)
                {
                    _eb_NomAgence = value;

                    OnPropertyChanged("EB_NomAgence");
                }
            }
        }

        public String JO_NumEscompte
        {
            get { return _jo_NumEscompte; }
            set
            {
                if (_jo_NumEscompte != value || IsInitializing)
                {
                    _jo_NumEscompte = value;

                    OnPropertyChanged("JO_NumEscompte");
                }
            }
        }

        public String JO_NumEncaiss
        {
            get { return _jo_NumEncaiss; }
            set
            {
                if (_jo_NumEncaiss != value || IsInitializing)
                {
                    _jo_NumEncaiss = value;

                    OnPropertyChanged("JO_NumEncaiss");
                }
            }
        }

        public Int16? EB_IntraGroupe
        {
            get { return _eb_IntraGroupe; }
            set
            {
                if (_eb_IntraGroupe != value || IsInitializing)
                {
                    _eb_IntraGroupe = value;

                    OnPropertyChanged("EB_IntraGroupe");
                }
            }
        }

        public String EB_RaisonSocBenef
        {
            get { return _eb_RaisonSocBenef; }
            set
            {
                if (_eb_RaisonSocBenef != value || IsInitializing)
                {
                    _eb_RaisonSocBenef = value;

                    OnPropertyChanged("EB_RaisonSocBenef");
                }
            }
        }

        public String EB_AdresseBenef
        {
            get { return _eb_AdresseBenef; }
            set
            {
                if (_eb_AdresseBenef != value || IsInitializing)
                {
                    _eb_AdresseBenef = value;

                    OnPropertyChanged("EB_AdresseBenef");
                }
            }
        }

        public String EB_ComplementBenef
        {
            get { return _eb_ComplementBenef; }
            set
            {
                if (_eb_ComplementBenef != value || IsInitializing)
                {
                    _eb_ComplementBenef = value;

                    OnPropertyChanged("EB_ComplementBenef");
                }
            }
        }

        public String EB_CodePostalBenef
        {
            get { return _eb_CodePostalBenef; }
            set
            {
                if (_eb_CodePostalBenef != value || IsInitializing)
                {
                    _eb_CodePostalBenef = value;

                    OnPropertyChanged("EB_CodePostalBenef");
                }
            }
        }

        public String EB_VilleBenef
        {
            get { return _eb_VilleBenef; }
            set
            {
                if (_eb_VilleBenef != value || IsInitializing)
                {
                    _eb_VilleBenef = value;

                    OnPropertyChanged("EB_VilleBenef");
                }
            }
        }

        public String EB_PaysBenef
        {
            get { return _eb_PaysBenef; }
            set
            {
                if (_eb_PaysBenef != value || IsInitializing)
                {
                    _eb_PaysBenef = value;

                    OnPropertyChanged("EB_PaysBenef");
                }
            }
        }

        public String EB_SiretBenef
        {
            get { return _eb_SiretBenef; }
            set
            {
                if (_eb_SiretBenef != value || IsInitializing)
                {
                    _eb_SiretBenef = value;

                    OnPropertyChanged("EB_SiretBenef");
                }
            }
        }

        public String EB_CodeRegionBenef
        {
            get { return _eb_CodeRegionBenef; }
            set
            {
                if (_eb_CodeRegionBenef != value || IsInitializing)
                {
                    _eb_CodeRegionBenef = value;

                    OnPropertyChanged("EB_CodeRegionBenef");
                }
            }
        }

        public String EB_CodeRegion
        {
            get { return _eb_CodeRegion; }
            set
            {
                if (_eb_CodeRegion != value || IsInitializing)
                {
                    _eb_CodeRegion = value;

                    OnPropertyChanged("EB_CodeRegion");
                }
            }
        }

        public String EB_PaysAgence
        {
            get { return _eb_PaysAgence; }
            set
            {
                if (_eb_PaysAgence != value || IsInitializing)
                {
                    _eb_PaysAgence = value;

                    OnPropertyChanged("EB_PaysAgence");
                }
            }
        }

        public String EB_FileExtrait
        {
            get { return _eb_FileExtrait; }
            set
            {
                if (_eb_FileExtrait != value || IsInitializing)
                {
                    _eb_FileExtrait = value;

                    OnPropertyChanged("EB_FileExtrait");
                }
            }
        }

        public Int16? EB_TresoPublic
        {
            get { return _eb_TresoPublic; }
            set
            {
                if (_eb_TresoPublic != value || IsInitializing)
                {
                    _eb_TresoPublic = value;

                    OnPropertyChanged("EB_TresoPublic");
                }
            }
        }

        public Int16? EB_BanqueDeFrance
        {
            get { return _eb_BanqueDeFrance; }
            set
            {
                if (_eb_BanqueDeFrance != value || IsInitializing)
                {
                    _eb_BanqueDeFrance = value;

                    OnPropertyChanged("EB_BanqueDeFrance");
                }
            }
        }

        public String EB_TPServiceDepot
        {
            get { return _eb_TPServiceDepot; }
            set
            {
                if (_eb_TPServiceDepot != value || IsInitializing)
                {
                    _eb_TPServiceDepot = value;

                    OnPropertyChanged("EB_TPServiceDepot");
                }
            }
        }

        public Int16? EB_TPTypeService
        {
            get { return _eb_TPTypeService; }
            set
            {
                if (_eb_TPTypeService != value || IsInitializing)
                {
                    _eb_TPTypeService = value;

                    OnPropertyChanged("EB_TPTypeService");
                }
            }
        }

        public String EB_TPCodique
        {
            get { return _eb_TPCodique; }
            set
            {
                if (_eb_TPCodique != value || IsInitializing)
                {
                    _eb_TPCodique = value;

                    OnPropertyChanged("EB_TPCodique");
                }
            }
        }

        public String EB_TPIBAN
        {
            get { return _eb_TPIBAN; }
            set
            {
                if (_eb_TPIBAN != value || IsInitializing)
                {
                    _eb_TPIBAN = value;

                    OnPropertyChanged("EB_TPIBAN");
                }
            }
        }

        public String EB_TPBIC
        {
            get { return _eb_TPBIC; }
            set
            {
                if (_eb_TPBIC != value || IsInitializing)
                {
                    _eb_TPBIC = value;

                    OnPropertyChanged("EB_TPBIC");
                }
            }
        }

        public Int16? EB_TPRemise51
        {
            get { return _eb_TPRemise51; }
            set
            {
                if (_eb_TPRemise51 != value || IsInitializing)
                {
                    _eb_TPRemise51 = value;

                    OnPropertyChanged("EB_TPRemise51");
                }
            }
        }

        public String EB_TPIdentifiant51
        {
            get { return _eb_TPIdentifiant51; }
            set
            {
                if (_eb_TPIdentifiant51 != value || IsInitializing)
                {
                    _eb_TPIdentifiant51 = value;

                    OnPropertyChanged("EB_TPIdentifiant51");
                }
            }
        }

        public String EB_BDFCodeRemettant
        {
            get { return _eb_BDFCodeRemettant; }
            set
            {
                if (_eb_BDFCodeRemettant != value || IsInitializing)
                {
                    _eb_BDFCodeRemettant = value;

                    OnPropertyChanged("EB_BDFCodeRemettant");
                }
            }
        }

        /// <summary>
        /// cbCreateur and cbModification use the same guard as the other properties. Nothing in
        /// this class updates them when other properties change; callers must set them themselves.
        /// </summary>
        public String cbCreateur
        {
            get { return _cbCreateur; }
            set
            {
                if (_cbCreateur != value || IsInitializing)
                {
                    _cbCreateur = value;

                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
        {
            get { return _cbModification; }
            set
            {
                // DateTime? equality compares ticks and ignores DateTimeKind. Replacing a value
                // with another of the same tick count but a different Kind counts as no change and
                // raises nothing outside initialization.
                if (_cbModification != value || IsInitializing)
                {
                    _cbModification = value;

                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Assigns every property exactly once, in declaration order, through its setter. Each call
        /// therefore raises at most one notification per property: always when the value changes,
        /// and also for unchanged values while IsInitializing is true. Strings end as null, numeric
        /// properties as 0, and the timestamp as SqlSmallDateTime.MinValue.
        /// </summary>
        public override void Initialize()
        {
            // 0 is also the CLR default of an int. On an instance whose BQ_No was never set, this
            // line notifies only when IsInitializing is true.
            BQ_No = 0;
            // Strings are reset to null, not to an empty string, so code that reads these
            // properties after Initialize must handle null.
            EB_Banque = null;
            EB_Guichet = null;
            EB_Compte = null;
            EB_Cle = null;
            EB_Commentaire = null;
            JO_Num = null;
            // Each of the eight Int16? properties gets 0 rather than null, so HasValue is true for
            // all of them after a reset. On a never-set instance the field is null, and 0 compares
            // unequal to it. These lines therefore notify whether or not IsInitializing is set.
            EB_Struct = 0;
            N_Devise = 0;
            // The literal 0 converts implicitly to Int32?. As with the Int16? properties, a
            // never-set null field makes this a change, so "EB_No" is raised.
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
            // Same 0 default as the other Int16? properties, not null.
            EB_CalculIBAN = 0;
            EB_NomAgence = null;
            JO_NumEscompte = null;
            JO_NumEncaiss = null;
            // Same 0 default; a field holding null or any non-zero value makes this assignment
            // notify.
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
            // Both Int16? properties here are reset to 0, like the others of that type.
            EB_TresoPublic = 0;
            EB_BanqueDeFrance = 0;
            EB_TPServiceDepot = null;
            // Another Int16? reset to 0, with the same null-versus-0 behaviour traced above.
            EB_TPTypeService = 0;
            EB_TPCodique = null;
            EB_TPIBAN = null;
            EB_TPBIC = null;
            // The last Int16? property in the list, also reset to 0.
            EB_TPRemise51 = 0;
            EB_TPIdentifiant51 = null;
            // From here to the end the strings reset to null. A field that is already null raises
            // nothing unless IsInitializing is true.
            EB_BDFCodeRemettant = null;
            // Resets like the other strings, so the creator value is cleared rather than kept
            // across a reset.
            cbCreateur = null;
            // The timestamp reset uses SqlSmallDateTime.MinValue from the shared Common namespace
            // instead of null. Whether this line notifies follows the DateTime? comparison in the
            // cbModification setter.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
