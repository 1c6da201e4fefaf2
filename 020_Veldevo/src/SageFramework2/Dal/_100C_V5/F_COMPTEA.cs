/*
 * Holds one record of twenty-four typed values behind public properties, each backed by a private
 * field, and notifies the base class of changes by property name. Each setter writes its field and
 * calls OnPropertyChanged only when the new value differs from the stored one or the base class
 * reports IsInitializing. Initialize overrides the base member and resets every property through
 * those same setters. Every value except the first is nullable, and after a reset most numbers and
 * all the dates hold a value rather than null.
 */
using System;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Depends on the base class for IsInitializing and OnPropertyChanged, and overrides its
    /// Initialize. The base class controls when the reset runs.
    /// </summary>
    internal class F_COMPTEA : Dal.Commons.SageObject
    {


        #region Proprietes

        /// <summary>
        /// Row name : N_Analytique
        /// Type : <see cref="short"/>
        /// </summary>

        public short N_Analytique
        {
            get
            {
                return n_analytique;
            }

            set
            {
                // The only non-nullable value in the class: short against short is a plain
                // comparison with no null case, and the property can never hold null. Its field
                // starts at 0, so assigning 0 before Initialize changes nothing unless
                // IsInitializing is set.
                if (n_analytique != value || IsInitializing)
                {
                    n_analytique = value;
                    OnPropertyChanged("N_Analytique");
                }
            }
        }
        /// <summary>
        /// Row name : CA_Num
        /// Type : <see cref="string"/>
        /// </summary>

        public string CA_Num
        {
            get
            {
                return ca_num;
            }

            set
            {
                // Ordinal, case-sensitive content comparison. Replacing "A1" with a different
                // instance holding "A1" is no change, while null and an empty string count as
                // different.
                if (ca_num != value || IsInitializing)
                {
                    ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
        }
        /// <summary>
        /// Row name : CA_Intitule
        /// Type : <see cref="string"/>
        /// </summary>
        public string CA_Intitule
        {
            get
            {
                return ca_intitule;
            }

            set
            {
                if (ca_intitule != value || IsInitializing)
                {
                    ca_intitule = value;
                    OnPropertyChanged("CA_Intitule");
                }
            }
        }

        /// <summary>
        /// Row name : CA_Type
        /// Type : <see cref="short"/>
        /// </summary>
        public short? CA_Type
        {
            get
            {
                return ca_type;
            }

            set
            {
                if (ca_type != value || IsInitializing)
                {
                    ca_type = value;
                    OnPropertyChanged("CA_Type");
                }
            }
        }

        /// <summary>
        /// Row name : CA_Classement
        /// Type : <see cref="string"/>
        /// </summary>
        public string CA_Classement
        {
            get
            {
                return ca_classement;
            }

            set
            {
                if (ca_classement != value || IsInitializing)
                {
                    ca_classement = value;
                    OnPropertyChanged("CA_Classement");
                }
            }
        }

        /// <summary>
        /// Row name : CA_Raccourci
        /// Type : <see cref="string"/>
        /// </summary>
        public string CA_Raccourci
        {
            get
            {
                return ca_raccourci;
            }

            set
            {
                if (ca_raccourci != value || IsInitializing)
                {
                    ca_raccourci = value;
                    OnPropertyChanged("CA_Raccourci");
                }
            }
        }

        /// <summary>
        /// Row name : CA_Report
        /// Type : <see cref="short"/>
        /// </summary>
        public short? CA_Report
        {
            get
            {
                return ca_report;
            }

            set
            {
                if (ca_report != value || IsInitializing)
                {
                    ca_report = value;
                    OnPropertyChanged("CA_Report");
                }
            }
        }

        /// <summary>
        /// Row name : N_Analyse
        /// Type : <see cref="short"/>
        /// </summary>
        public short? N_Analyse
        {
            get
            {
                return n_analyse;
            }

            set
            {
                if (n_analyse != value || IsInitializing)
                {
                    n_analyse = value;
                    OnPropertyChanged("N_Analyse");
                }
            }
        }

        /// <summary>
        /// Row name : CA_Saut
        /// Type : <see cref="short"/>
        /// </summary>
        public short? CA_Saut
        {
            get
            {
                return ca_saut;
            }

            set
            {
                if (ca_saut != value || IsInitializing)
                {
                    ca_saut = value;
                    OnPropertyChanged("CA_Saut");
                }
            }
        }

        /// <summary>
        /// Row name : CA_Sommeil
        /// Type : <see cref="short"/>
        /// </summary>
        public short? CA_Sommeil
        {
            get
            {
                return ca_sommeil;
            }

            set
            {
                if (ca_sommeil != value || IsInitializing)
                {
                    ca_sommeil = value;
                    OnPropertyChanged("CA_Sommeil");
                }
            }
        }

        /// <summary>
        /// Row name : CA_Domaine
        /// Type : <see cref="short"/>
        /// </summary>
        public short? CA_Domaine
        {
            get
            {
                return ca_domaine;
            }

            set
            {
                if (ca_domaine != value || IsInitializing)
                {
                    ca_domaine = value;
                    OnPropertyChanged("CA_Domaine");
                }
            }
        }

        /// <summary>
        /// Row name : CA_Achat
        /// Type : <see cref="decimal"/>
        /// </summary>
        public decimal? CA_Achat
        {
            get
            {
                // Decimal equality ignores scale, so with 1.0m stored, assigning 1.00m compares
                // equal. The block is skipped, no notification is raised, and the stored value
                // keeps its scale of one digit. Null against any amount counts as a change.
                return ca_achat;
            }

            set
            {
                if (ca_achat != value || IsInitializing)
                {
                    ca_achat = value;
                    OnPropertyChanged("CA_Achat");
                }
            }
        }

        /// <summary>
        /// Row name : CA_Vente
        /// Type : <see cref="decimal"/>
        /// </summary>
        public decimal? CA_Vente
        {
            get
            {
                return ca_vente;
            }

            set
            {
                if (ca_vente != value || IsInitializing)
                {
                    ca_vente = value;
                    OnPropertyChanged("CA_Vente");
                }
            }
        }

        /// <summary>
        /// Row name : CO_No
        /// Type : <see cref="int"/>
        /// </summary>
        public int? CO_No
        {
            get
            {
                return co_no;
            }

            set
            {
                // Same int? rule as the other nullable numbers: null against 0 is a change, and 0
                // against 0 is not, unless IsInitializing is set.
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }

        /// <summary>
        /// Row name : CA_Statut
        /// Type : <see cref="short"/>
        /// </summary>
        public short? CA_Statut
        {
            get
            {
                return ca_statut;
            }

            set
            {
                if (ca_statut != value || IsInitializing)
                {
                    ca_statut = value;
                    OnPropertyChanged("CA_Statut");
                }
            }
        }

        /// <summary>
        /// Row name : CA_DateCreationAffaire
        /// Type : <see cref="DateTime"/>
        /// </summary>
        public DateTime? CA_DateCreationAffaire
        {
            get
            {
                return ca_datecreationaffaire;
            }

            set
            {
                // DateTime comparison uses ticks only and ignores Kind, so a value that differs
                // only in Kind does not replace the stored one or notify. The other three business
                // dates behave the same way.
                if (ca_datecreationaffaire != value || IsInitializing)
                {
                    ca_datecreationaffaire = value;
                    OnPropertyChanged("CA_DateCreationAffaire");
                }
            }
        }

        /// <summary>
        /// Row name : CA_DateAcceptAffaire
        /// Type : <see cref="DateTime"/>
        /// </summary>
        public DateTime? CA_DateAcceptAffaire
        {
            get
            {
                return ca_dateacceptaffaire;
            }

            set
            {
                if (ca_dateacceptaffaire != value || IsInitializing)
                {
                    ca_dateacceptaffaire = value;
                    OnPropertyChanged("CA_DateAcceptAffaire");
                }
            }
        }

        /// <summary>
        /// Row name : CA_DateDebutAffaire
        /// Type : <see cref="DateTime"/>
        /// </summary>
        public DateTime? CA_DateDebutAffaire
        {
            get
            {
                return ca_datedebutaffaire;
            }

            set
            {
                if (ca_datedebutaffaire != value || IsInitializing)
                {
                    ca_datedebutaffaire = value;
                    OnPropertyChanged("CA_DateDebutAffaire");
                }
            }
        }

        /// <summary>
        /// Row name : CA_DateFinAffaire
        /// Type : <see cref="DateTime"/>
        /// </summary>
        public DateTime? CA_DateFinAffaire
        {
            get
            {
                return ca_datefinaffaire;
            }

            set
            {
                if (ca_datefinaffaire != value || IsInitializing)
                {
                    ca_datefinaffaire = value;
                    OnPropertyChanged("CA_DateFinAffaire");
                }
            }
        }

        /// <summary>
        /// Row name : CA_ModeFacturation
        /// Type : <see cref="short"/>
        /// </summary>
        public short? CA_ModeFacturation
        {
            get
            {
                return ca_modefacturation;
            }

            set
            {
                if (ca_modefacturation != value || IsInitializing)
                {
                    ca_modefacturation = value;
                    OnPropertyChanged("CA_ModeFacturation");
                }
            }
        }

        /// <summary>
        /// Row name : cbCreateur
        /// Type : <see cref="string"/>
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }

            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Row name : cbModification
        /// Type : <see cref="DateTime"/>
        /// </summary>
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }

            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Row name : cbCreation
        /// Type : <see cref="DateTime"/>
        /// </summary>
        public DateTime? cbCreation
        {
            get
            {
                return cbcreation;
            }

            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }

        /// <summary>
        /// Row name : cbCreationUser
        /// Type : <see cref="Guid"/>
        /// </summary>
        public Guid? cbCreationUser
        {
            get
            {
                return cbcreationuser;
            }

            set
            {
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        #endregion

        #region Initializing
        /// <summary>
        /// Initialisation of properties with default value
        /// </summary>
        public override void Initialize()
        {

            // The reset goes through the setters, so each line notifies under the same rule as any
            // other assignment. Since this field already starts at 0, this line only notifies when
            // IsInitializing is true.
            N_Analytique = 0;
            // CA_Num is the one text value reset to an empty string rather than null. Code that
            // detects an unset value by testing for null will see CA_Num as set after Initialize.
            CA_Num = string.Empty;
            // The remaining text values reset to null, matching their field defaults.
            CA_Intitule = null;
            CA_Type = new short?(0);
            CA_Classement = null;
            CA_Raccourci = null;
            CA_Report = new short?(0);
            N_Analyse = new short?(0);
            CA_Saut = new short?(0);
            CA_Sommeil = new short?(0);
            CA_Domaine = new short?(0);
            // decimal.Zero equals 0m, so both amounts hold a value of zero after the reset rather
            // than null.
            CA_Achat = new decimal?(decimal.Zero);
            CA_Vente = new decimal?(decimal.Zero);
            CO_No = new int?(0);
            CA_Statut = new short?(0);
            // All four business dates and the two date stamps reset to the same
            // SqlDateTime.MinValue from the Common namespace. After Initialize they are non-null,
            // so telling them apart from real dates needs a comparison against that value.
            CA_DateCreationAffaire = new DateTime?(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue);
            CA_DateAcceptAffaire = new DateTime?(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue);
            CA_DateDebutAffaire = new DateTime?(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue);
            CA_DateFinAffaire = new DateTime?(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue);
            CA_ModeFacturation = new short?(0);
            cbCreateur = null;
            cbModification = new DateTime?(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue);
            cbCreation = new DateTime?(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue);
            // default(Guid?) is null, the only non-text value left empty by Initialize.
            cbCreationUser = default(System.Guid?);
        }

        /// <summary>
        /// Being a non-nullable short, this field is 0 at construction, whereas every other field
        /// here starts null.
        /// </summary>
        private short n_analytique;
        /// <summary>
        /// This field is null at construction and becomes an empty string only once Initialize
        /// runs, so its value depends on whether the base class has called the reset.
        /// </summary>
        private string ca_num;
        private string ca_intitule;
        private short? ca_type;
        private string ca_classement;
        private string ca_raccourci;
        private short? ca_report;
        private short? n_analyse;
        private short? ca_saut;
        private short? ca_sommeil;
        private short? ca_domaine;
        /// <summary>
        /// The two amount fields are nullable decimals. They are null at construction and zero
        /// after Initialize.
        /// </summary>
        private decimal? ca_achat;
        private decimal? ca_vente;
        private int? co_no;
        private short? ca_statut;
        private DateTime? ca_datecreationaffaire;
        private DateTime? ca_dateacceptaffaire;
        private DateTime? ca_datedebutaffaire;
        private DateTime? ca_datefinaffaire;
        private short? ca_modefacturation;
        private string cbcreateur;
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;
        #endregion
    }
}
