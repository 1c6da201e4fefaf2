/*
 * Holds one record's values as a change-tracking object built on SageObjectV1. Each public
 * property keeps a private backing field. Its setter stores a new value and calls
 * OnPropertyChanged with the property's name only when the value differs from the stored one or
 * the inherited IsInitializing flag is true. Initialize overrides the base method and resets every
 * property through those same setters. Nullable numeric properties get 0 rather than null, text
 * properties get null, and cbModification gets SqlSmallDateTime.MinValue. Because of this, the
 * notifications Initialize raises follow the same IsInitializing rule as any other assignment.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_ABOENTETE : SageObjectV1
    {
        /// <summary>
        /// ab_no and de_no are the only non-nullable numeric fields in this class, so their setters
        /// compare plain ints and Initialize resets them with default(int).
        /// </summary>
        private int ab_no;
        private string ae_ref;
        /// <summary>
        /// For nullable fields such as this one, the setter's lifted != treats null and 0 as
        /// different values, so a null here is never confused with a stored 0.
        /// </summary>
        private int? co_no;
        private short? ae_period;
        private short? ae_devise;
        private decimal? ae_cours;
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
        private System.DateTime? cbmodification;

        public int AB_No
        {
            get { return ab_no; }
            set
            {
                // Storing and notifying always happen together. A value equal to the stored one is
                // ignored unless IsInitializing is true, and in that case it is stored again and
                // still notified. Example: with ab_no at 5, setting 5 normally does nothing, while
                // setting 7 stores 7 and raises "AB_No".
                if (ab_no != value || IsInitializing)
                {
                    ab_no = value;
                    OnPropertyChanged("AB_No");
                }
            }
        }
        public string AE_Ref
        {
            get { return ae_ref; }
            set
            {
                // String != compares contents, not references, so assigning an equal string taken
                // from elsewhere raises nothing. Going from null to "" counts as a change and
                // notifies.
                if (ae_ref != value || IsInitializing)
                {
                    ae_ref = value;
                    OnPropertyChanged("AE_Ref");
                }
            }
        }
        public int? CO_No
        {
            get { return co_no; }
            set
            {
                // The lifted != on int? is true when exactly one side is null. So setting 0 over
                // null stores and notifies, while setting null over null does not.
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }
        public short? AE_Period
        {
            get { return ae_period; }
            set
            {
                if (ae_period != value || IsInitializing)
                {
                    ae_period = value;
                    OnPropertyChanged("AE_Period");
                }
            }
        }
        public short? AE_Devise
        {
            get { return ae_devise; }
            set
            {
                if (ae_devise != value || IsInitializing)
                {
                    ae_devise = value;
                    OnPropertyChanged("AE_Devise");
                }
            }
        }
        public decimal? AE_Cours
        {
            get { return ae_cours; }
            set
            {
                // Decimal equality ignores scale. Assigning 1.50m over a stored 1.5m compares
                // equal, so nothing is stored and the field keeps 1.5m unless IsInitializing is
                // true.
                if (ae_cours != value || IsInitializing)
                {
                    ae_cours = value;
                    OnPropertyChanged("AE_Cours");
                }
            }
        }
        public int DE_No
        {
            get { return de_no; }
            set
            {
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        public int? LI_No
        {
            get { return li_no; }
            set
            {
                if (li_no != value || IsInitializing)
                {
                    li_no = value;
                    OnPropertyChanged("LI_No");
                }
            }
        }
        public string CT_NumPayeur
        {
            get { return ct_numpayeur; }
            set
            {
                if (ct_numpayeur != value || IsInitializing)
                {
                    ct_numpayeur = value;
                    OnPropertyChanged("CT_NumPayeur");
                }
            }
        }
        public short? AE_Expedit
        {
            get { return ae_expedit; }
            set
            {
                if (ae_expedit != value || IsInitializing)
                {
                    ae_expedit = value;
                    OnPropertyChanged("AE_Expedit");
                }
            }
        }
        public short? AE_NbFacture
        {
            get { return ae_nbfacture; }
            set
            {
                if (ae_nbfacture != value || IsInitializing)
                {
                    ae_nbfacture = value;
                    OnPropertyChanged("AE_NbFacture");
                }
            }
        }
        public short? AE_BLFact
        {
            get { return ae_blfact; }
            set
            {
                if (ae_blfact != value || IsInitializing)
                {
                    ae_blfact = value;
                    OnPropertyChanged("AE_BLFact");
                }
            }
        }
        public decimal? AE_TxEscompte
        {
            get { return ae_txescompte; }
            set
            {
                if (ae_txescompte != value || IsInitializing)
                {
                    ae_txescompte = value;
                    OnPropertyChanged("AE_TxEscompte");
                }
            }
        }
        public string CA_Num
        {
            get { return ca_num; }
            set
            {
                if (ca_num != value || IsInitializing)
                {
                    ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
        }
        public string AE_Coord01
        {
            get { return ae_coord01; }
            set
            {
                if (ae_coord01 != value || IsInitializing)
                {
                    ae_coord01 = value;
                    OnPropertyChanged("AE_Coord01");
                }
            }
        }
        public string AE_Coord02
        {
            get { return ae_coord02; }
            set
            {
                if (ae_coord02 != value || IsInitializing)
                {
                    ae_coord02 = value;
                    OnPropertyChanged("AE_Coord02");
                }
            }
        }
        public string AE_Coord03
        {
            get { return ae_coord03; }
            set
            {
                if (ae_coord03 != value || IsInitializing)
                {
                    ae_coord03 = value;
                    OnPropertyChanged("AE_Coord03");
                }
            }
        }
        public string AE_Coord04
        {
            get { return ae_coord04; }
            set
            {
                if (ae_coord04 != value || IsInitializing)
                {
                    ae_coord04 = value;
                    OnPropertyChanged("AE_Coord04");
                }
            }
        }
        public short? AE_Condition
        {
            get { return ae_condition; }
            set
            {
                if (ae_condition != value || IsInitializing)
                {
                    ae_condition = value;
                    OnPropertyChanged("AE_Condition");
                }
            }
        }
        public short? AE_Tarif
        {
            get { return ae_tarif; }
            set
            {
                if (ae_tarif != value || IsInitializing)
                {
                    ae_tarif = value;
                    OnPropertyChanged("AE_Tarif");
                }
            }
        }
        public short? AE_Colisage
        {
            get { return ae_colisage; }
            set
            {
                if (ae_colisage != value || IsInitializing)
                {
                    ae_colisage = value;
                    OnPropertyChanged("AE_Colisage");
                }
            }
        }
        public short? AE_TypeColis
        {
            get { return ae_typecolis; }
            set
            {
                if (ae_typecolis != value || IsInitializing)
                {
                    ae_typecolis = value;
                    OnPropertyChanged("AE_TypeColis");
                }
            }
        }
        public short? AE_Transaction
        {
            get { return ae_transaction; }
            set
            {
                if (ae_transaction != value || IsInitializing)
                {
                    ae_transaction = value;
                    OnPropertyChanged("AE_Transaction");
                }
            }
        }
        public short? AE_Langue
        {
            get { return ae_langue; }
            set
            {
                if (ae_langue != value || IsInitializing)
                {
                    ae_langue = value;
                    OnPropertyChanged("AE_Langue");
                }
            }
        }
        public short? AE_Regime
        {
            get { return ae_regime; }
            set
            {
                if (ae_regime != value || IsInitializing)
                {
                    ae_regime = value;
                    OnPropertyChanged("AE_Regime");
                }
            }
        }
        public short? N_CatCompta
        {
            get { return n_catcompta; }
            set
            {
                if (n_catcompta != value || IsInitializing)
                {
                    n_catcompta = value;
                    OnPropertyChanged("N_CatCompta");
                }
            }
        }
        public short? AE_BaseCalcul
        {
            get { return ae_basecalcul; }
            set
            {
                if (ae_basecalcul != value || IsInitializing)
                {
                    ae_basecalcul = value;
                    OnPropertyChanged("AE_BaseCalcul");
                }
            }
        }
        public short? AE_Genere
        {
            get { return ae_genere; }
            set
            {
                if (ae_genere != value || IsInitializing)
                {
                    ae_genere = value;
                    OnPropertyChanged("AE_Genere");
                }
            }
        }
        public string CG_Num
        {
            get { return cg_num; }
            set
            {
                if (cg_num != value || IsInitializing)
                {
                    cg_num = value;
                    OnPropertyChanged("CG_Num");
                }
            }
        }
        public string CA_NumIFRS
        {
            get { return ca_numifrs; }
            set
            {
                if (ca_numifrs != value || IsInitializing)
                {
                    ca_numifrs = value;
                    OnPropertyChanged("CA_NumIFRS");
                }
            }
        }
        public string CT_NumCentrale
        {
            get { return ct_numcentrale; }
            set
            {
                if (ct_numcentrale != value || IsInitializing)
                {
                    ct_numcentrale = value;
                    OnPropertyChanged("CT_NumCentrale");
                }
            }
        }
        public string AE_Contact
        {
            get { return ae_contact; }
            set
            {
                if (ae_contact != value || IsInitializing)
                {
                    ae_contact = value;
                    OnPropertyChanged("AE_Contact");
                }
            }
        }
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    // The name passed here is a string literal matching the property's lowercase
                    // cb spelling. Renaming the property means changing this text too, or
                    // listeners keyed on the name stop matching.
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        public System.DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                // DateTime equality compares ticks only. Two values with the same ticks but a
                // different Kind compare equal, so the new Kind is not stored and no notification
                // is raised.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Resets every property through its setter rather than its field, so each assignment
        /// passes the compare-and-notify check. Whether an unchanged property raises
        /// OnPropertyChanged here depends on IsInitializing being true while this runs.
        /// </summary>
        public override void Initialize()
        {
            // default(int) is 0, the same value the nullable numeric properties below receive
            // explicitly.
            AB_No = default(int);
            // Text properties reset to null, not string.Empty, so code reading them after
            // Initialize must handle null.
            AE_Ref = null;
            // Nullable numbers reset to 0 rather than null, so HasValue is true for each of them
            // after Initialize.
            CO_No = 0;
            AE_Period = 0;
            AE_Devise = 0;
            // 0m has scale 0. A later assignment of 0.00m compares equal to it, so that assignment
            // is dropped unless IsInitializing is true.
            AE_Cours = 0m;
            DE_No = default(int);
            LI_No = 0;
            CT_NumPayeur = null;
            AE_Expedit = 0;
            AE_NbFacture = 0;
            AE_BLFact = 0;
            AE_TxEscompte = 0m;
            CA_Num = null;
            AE_Coord01 = null;
            AE_Coord02 = null;
            AE_Coord03 = null;
            AE_Coord04 = null;
            AE_Condition = 0;
            AE_Tarif = 0;
            AE_Colisage = 0;
            AE_TypeColis = 0;
            AE_Transaction = 0;
            AE_Langue = 0;
            AE_Regime = 0;
            N_CatCompta = 0;
            AE_BaseCalcul = 0;
            AE_Genere = 0;
            CG_Num = null;
            CA_NumIFRS = null;
            CT_NumCentrale = null;
            AE_Contact = null;
            cbCreateur = null;
            // Unlike the other nullable properties, cbModification is not reset to zero or null
            // but to the SqlSmallDateTime.MinValue constant, so it has a value after Initialize.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
