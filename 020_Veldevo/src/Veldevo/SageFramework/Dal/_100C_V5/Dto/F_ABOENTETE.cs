/*
 * Carries a set of typed values as properties of a SageObjectV1 subclass. Most properties use
 * nullable types or string, and only AB_No and DE_No are plain int. Each setter writes its private
 * backing field and calls OnPropertyChanged with the property's own name. It does so only when the
 * new value differs from the stored one, or while the inherited IsInitializing flag is set.
 * Initialize gives every property a starting value through those same setters, so how many
 * notifications it raises depends on the flag and on the values already held.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Internal, so only code in the same assembly can create or use it. IsInitializing and
    /// OnPropertyChanged are not declared here and come from SageObjectV1.
    /// </summary>
    internal class F_ABOENTETE : SageObjectV1
    {
        /// <summary>
        /// Backing fields, one for each property below. In this class they are written only inside
        /// the property setters, so every change made through a property passes the same check
        /// before the notification.
        /// </summary>
        private int ab_no;
        private string ae_ref;
        private int? co_no;
        private short? ae_period;
        private short? ae_devise;
        private decimal? ae_cours;
        /// <summary>
        /// Like ab_no, this field is a plain int and cannot hold null, so a caller with no value
        /// can only store a number such as 0 here.
        /// </summary>
        private int de_no;
        private int? li_no;
        private string ct_numpayeur;
        private short? ae_expedit;
        private short? ae_nbfacture;
        private short? ae_blfact;
        private decimal? ae_txescompte;
        private string ca_num;
        private string ae_coord01;
        private string ae_coord02;
        private string ae_coord03;
        private string ae_coord04;
        private short? ae_condition;
        private short? ae_tarif;
        private short? ae_colisage;
        private short? ae_typecolis;
        private short? ae_transaction;
        private short? ae_langue;
        private short? ae_regime;
        private short? n_catcompta;
        private short? ae_basecalcul;
        private short? ae_genere;
        private string cg_num;
        private string ca_numifrs;
        private string ct_numcentrale;
        private string ae_contact;
        private string cbcreateur;
        /// <summary>
        /// DateTime? and Guid? compare by value in the setters, so reassigning an identical date or
        /// GUID raises nothing unless IsInitializing is set.
        /// </summary>
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;

        #region Properties
        /// <summary>
        /// Every property in this region repeats this shape: get returns the field, set compares,
        /// stores and then notifies.
        /// </summary>
        public int AB_No
        {
            get => ab_no;
            set
            {
                // The comparison skips the store and the notification when nothing changed.
                // IsInitializing overrides it, so a loader can force both. Example: with ab_no at
                // 5, setting 5 does nothing while the flag is false, but stores and notifies while
                // it is true.
                if (this.ab_no != value || IsInitializing)
                {
                    this.ab_no = value;
                    // The name passed is a string literal, not nameof, so renaming the property
                    // leaves this string unchanged unless it is edited by hand.
                    OnPropertyChanged("AB_No");
                }
            }
        }

        /// <summary>
        /// String != compares contents ordinally and is case-sensitive. "abc" to "ABC" counts as a
        /// change, while a new string instance with the same characters does not.
        /// </summary>
        public string AE_Ref
        {
            get => ae_ref;
            set
            {
                if (this.ae_ref != value || IsInitializing)
                {
                    this.ae_ref = value;
                    OnPropertyChanged("AE_Ref");
                }
            }
        }

        /// <summary>
        /// On int?, != is lifted, so null and 0 are different values. Going from null to 0 stores
        /// and notifies, and null to null does nothing.
        /// </summary>
        public int? CO_No
        {
            get => co_no;
            set
            {
                if (this.co_no != value || IsInitializing)
                {
                    this.co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }

        public short? AE_Period
        {
            get => ae_period;
            set
            {
                if (this.ae_period != value || IsInitializing)
                {
                    this.ae_period = value;
                    OnPropertyChanged("AE_Period");
                }
            }
        }

        public short? AE_Devise
        {
            get => ae_devise;
            set
            {
                if (this.ae_devise != value || IsInitializing)
                {
                    this.ae_devise = value;
                    OnPropertyChanged("AE_Devise");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros. Replacing 1.0m with 1.00m is not treated as a
        /// change and keeps the old scale, unless IsInitializing is set.
        /// </summary>
        public decimal? AE_Cours
        {
            get => ae_cours;
            set
            {
                if (this.ae_cours != value || IsInitializing)
                {
                    this.ae_cours = value;
                    OnPropertyChanged("AE_Cours");
                }
            }
        }

        /// <summary>
        /// DE_No follows the same non-null rule as AB_No, and its setter never sees null.
        /// </summary>
        public int DE_No
        {
            get => de_no;
            set
            {
                if (this.de_no != value || IsInitializing)
                {
                    this.de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        public int? LI_No
        {
            get => li_no;
            set
            {
                if (this.li_no != value || IsInitializing)
                {
                    this.li_no = value;
                    OnPropertyChanged("LI_No");
                }
            }
        }

        public string CT_NumPayeur
        {
            get => ct_numpayeur;
            set
            {
                if (this.ct_numpayeur != value || IsInitializing)
                {
                    this.ct_numpayeur = value;
                    OnPropertyChanged("CT_NumPayeur");
                }
            }
        }

        public short? AE_Expedit
        {
            get => ae_expedit;
            set
            {
                if (this.ae_expedit != value || IsInitializing)
                {
                    this.ae_expedit = value;
                    OnPropertyChanged("AE_Expedit");
                }
            }
        }

        public short? AE_NbFacture
        {
            get => ae_nbfacture;
            set
            {
                if (this.ae_nbfacture != value || IsInitializing)
                {
                    this.ae_nbfacture = value;
                    OnPropertyChanged("AE_NbFacture");
                }
            }
        }

        public short? AE_BLFact
        {
            get => ae_blfact;
            set
            {
                if (this.ae_blfact != value || IsInitializing)
                {
                    this.ae_blfact = value;
                    OnPropertyChanged("AE_BLFact");
                }
            }
        }

        public decimal? AE_TxEscompte
        {
            get => ae_txescompte;
            set
            {
                if (this.ae_txescompte != value || IsInitializing)
                {
                    this.ae_txescompte = value;
                    OnPropertyChanged("AE_TxEscompte");
                }
            }
        }

        public string CA_Num
        {
            get => ca_num;
            set
            {
                if (this.ca_num != value || IsInitializing)
                {
                    this.ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
        }

        /// <summary>
        /// The four coordinate properties are separate fields, each with its own comparison and
        /// notification. Changing one does not touch the others.
        /// </summary>
        public string AE_Coord01
        {
            get => ae_coord01;
            set
            {
                if (this.ae_coord01 != value || IsInitializing)
                {
                    this.ae_coord01 = value;
                    OnPropertyChanged("AE_Coord01");
                }
            }
        }

        public string AE_Coord02
        {
            get => ae_coord02;
            set
            {
                if (this.ae_coord02 != value || IsInitializing)
                {
                    this.ae_coord02 = value;
                    OnPropertyChanged("AE_Coord02");
                }
            }
        }

        public string AE_Coord03
        {
            get => ae_coord03;
            set
            {
                if (this.ae_coord03 != value || IsInitializing)
                {
                    this.ae_coord03 = value;
                    OnPropertyChanged("AE_Coord03");
                }
            }
        }

        public string AE_Coord04
        {
            get => ae_coord04;
            set
            {
                if (this.ae_coord04 != value || IsInitializing)
                {
                    this.ae_coord04 = value;
                    OnPropertyChanged("AE_Coord04");
                }
            }
        }

        public short? AE_Condition
        {
            get => ae_condition;
            set
            {
                if (this.ae_condition != value || IsInitializing)
                {
                    this.ae_condition = value;
                    OnPropertyChanged("AE_Condition");
                }
            }
        }

        public short? AE_Tarif
        {
            get => ae_tarif;
            set
            {
                if (this.ae_tarif != value || IsInitializing)
                {
                    this.ae_tarif = value;
                    OnPropertyChanged("AE_Tarif");
                }
            }
        }

        public short? AE_Colisage
        {
            get => ae_colisage;
            set
            {
                if (this.ae_colisage != value || IsInitializing)
                {
                    this.ae_colisage = value;
                    OnPropertyChanged("AE_Colisage");
                }
            }
        }

        public short? AE_TypeColis
        {
            get => ae_typecolis;
            set
            {
                if (this.ae_typecolis != value || IsInitializing)
                {
                    this.ae_typecolis = value;
                    OnPropertyChanged("AE_TypeColis");
                }
            }
        }

        public short? AE_Transaction
        {
            get => ae_transaction;
            set
            {
                if (this.ae_transaction != value || IsInitializing)
                {
                    this.ae_transaction = value;
                    OnPropertyChanged("AE_Transaction");
                }
            }
        }

        public short? AE_Langue
        {
            get => ae_langue;
            set
            {
                if (this.ae_langue != value || IsInitializing)
                {
                    this.ae_langue = value;
                    OnPropertyChanged("AE_Langue");
                }
            }
        }

        public short? AE_Regime
        {
            get => ae_regime;
            set
            {
                if (this.ae_regime != value || IsInitializing)
                {
                    this.ae_regime = value;
                    OnPropertyChanged("AE_Regime");
                }
            }
        }

        public short? N_CatCompta
        {
            get => n_catcompta;
            set
            {
                if (this.n_catcompta != value || IsInitializing)
                {
                    this.n_catcompta = value;
                    OnPropertyChanged("N_CatCompta");
                }
            }
        }

        public short? AE_BaseCalcul
        {
            get => ae_basecalcul;
            set
            {
                if (this.ae_basecalcul != value || IsInitializing)
                {
                    this.ae_basecalcul = value;
                    OnPropertyChanged("AE_BaseCalcul");
                }
            }
        }

        public short? AE_Genere
        {
            get => ae_genere;
            set
            {
                if (this.ae_genere != value || IsInitializing)
                {
                    this.ae_genere = value;
                    OnPropertyChanged("AE_Genere");
                }
            }
        }

        public string CG_Num
        {
            get => cg_num;
            set
            {
                if (this.cg_num != value || IsInitializing)
                {
                    this.cg_num = value;
                    OnPropertyChanged("CG_Num");
                }
            }
        }

        public string CA_NumIFRS
        {
            get => ca_numifrs;
            set
            {
                if (this.ca_numifrs != value || IsInitializing)
                {
                    this.ca_numifrs = value;
                    OnPropertyChanged("CA_NumIFRS");
                }
            }
        }

        public string CT_NumCentrale
        {
            get => ct_numcentrale;
            set
            {
                if (this.ct_numcentrale != value || IsInitializing)
                {
                    this.ct_numcentrale = value;
                    OnPropertyChanged("CT_NumCentrale");
                }
            }
        }

        public string AE_Contact
        {
            get => ae_contact;
            set
            {
                if (this.ae_contact != value || IsInitializing)
                {
                    this.ae_contact = value;
                    OnPropertyChanged("AE_Contact");
                }
            }
        }

        public string cbCreateur
        {
            get => cbcreateur;
            set
            {
                if (this.cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only. A value that differs from the stored one only in
        /// Kind is treated as unchanged and does not replace it.
        /// </summary>
        public DateTime? cbModification
        {
            get => cbmodification;
            set
            {
                if (this.cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        public DateTime? cbCreation
        {
            get => cbcreation;
            set
            {
                if (this.cbcreation != value || IsInitializing)
                {
                    this.cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }

        /// <summary>
        /// This is the only Guid property. Initialize leaves it null, unlike the numeric nullables,
        /// which start at 0.
        /// </summary>
        public Guid? cbCreationUser
        {
            get => cbcreationuser;
            set
            {
                if (this.cbcreationuser != value || IsInitializing)
                {
                    this.cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Resets every property to a starting value. Because it assigns through the setters, each
        /// line that changes a value, or every line while IsInitializing is true, raises
        /// OnPropertyChanged.
        /// </summary>
        public override void Initialize()
        {
            this.AB_No = (int)0;
            // default(string) is null, so all string properties start as null rather than as an
            // empty string.
            this.AE_Ref = default(string);
            // Nullable numeric properties start at 0, not null, so after this call a null CO_No
            // can only come from a later assignment.
            this.CO_No = (int?)0;
            this.AE_Period = (short?)0;
            this.AE_Devise = (short?)0;
            // decimal.Zero is stored in the decimal? properties AE_Cours and AE_TxEscompte, which
            // also start non-null.
            this.AE_Cours = decimal.Zero;
            this.DE_No = (int)0;
            this.LI_No = (int?)0;
            this.CT_NumPayeur = default(string);
            this.AE_Expedit = (short?)0;
            this.AE_NbFacture = (short?)0;
            this.AE_BLFact = (short?)0;
            this.AE_TxEscompte = decimal.Zero;
            this.CA_Num = default(string);
            this.AE_Coord01 = default(string);
            this.AE_Coord02 = default(string);
            this.AE_Coord03 = default(string);
            this.AE_Coord04 = default(string);
            this.AE_Condition = (short?)0;
            this.AE_Tarif = (short?)0;
            this.AE_Colisage = (short?)0;
            this.AE_TypeColis = (short?)0;
            this.AE_Transaction = (short?)0;
            this.AE_Langue = (short?)0;
            this.AE_Regime = (short?)0;
            this.N_CatCompta = (short?)0;
            this.AE_BaseCalcul = (short?)0;
            this.AE_Genere = (short?)0;
            this.CG_Num = default(string);
            this.CA_NumIFRS = default(string);
            this.CT_NumCentrale = default(string);
            this.AE_Contact = default(string);
            this.cbCreateur = default(string);
            // Both date properties start at SqlDateTime.MinValue rather than null, so they hold a
            // value from the start.
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            // default(Nullable<Guid>) is null, which leaves cbCreationUser empty after
            // initialization.
            this.cbCreationUser = default(Nullable<Guid>);
        }
        #endregion
    }
}
