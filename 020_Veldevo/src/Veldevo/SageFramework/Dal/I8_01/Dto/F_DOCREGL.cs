namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using Veldevo.SageFramework.Dal.Common;

    /// <summary>
    /// F_DOCREGL C# interface class for the SQL table F_DOCREGL.
    /// </summary>
    internal class F_DOCREGL : SageObjectV1
    {
        #region Initialization
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public override void Initialize()
        {
            // Every column, key fields included, is reset through its setter in declaration order,
            // so listeners see one notice per column in this order.
            DR_No = 0;
            DO_Domaine = 0;
            DO_Type = 0;
            // DO_Piece is the only text column besides the creator reset to null; every numeric
            // column is reset to 0 rather than null.
            DO_Piece = null;
            DR_TypeRegl = 0;
            // DR_Date gets the same SqlSmallDateTime.MinValue default as the modification stamp,
            // so a reset schedule entry carries that minimum date rather than no date.
            DR_Date = SqlSmallDateTime.MinValue;
            DR_Libelle = null;
            // The percentage and both amounts restart at 0m; with percent and amount both zero
            // after a reset, neither can be taken as derived from the other.
            DR_Pourcent = 0m;
            DR_Montant = 0m;
            DR_MontantDev = 0m;
            DR_Equil = 0;
            EC_No = 0;
            DR_Regle = 0;
            N_Reglement = 0;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
        #region Columns

        /// <summary>
        /// Nombre entier 32 bits signé.
        /// </summary>
        private int? dr_no;

        /// <summary>
        /// Nombre entier 32 bits signé. Valeurs admises de -2 147 483 648 à 2 147 483 647.
        /// Peut afficher : 11 chiffres de 0 à 9, Le signe moins, 0 (représente 0).
        /// </summary>
        public int? DR_No
        {
            get { return dr_no; }
            set
            {
                // Nullable int compared through Equals: null to null raises no notice, null to 0
                // does, and IsInitializing forces the notice either way.
                if (!Equals(dr_no, value) || IsInitializing)
                {
                    dr_no = value;
                    OnPropertyChanged("DR_No");
                }
            }
        }

        /// <summary>
        /// Entier 16 bits signé. Valeurs admises de -32 768 à 32 767
        /// Peut afficher 5 chiffres de 0 à 9 ,Le signe moins ,0 (représente 0)
        /// Occupe 2 bytes (SQL)
        /// </summary>
        private short? do_domaine;

        /// <summary>
        /// Entier 16 bits signé. Valeurs admises de -32 768 à 32 767
        /// Peut afficher 5 chiffres de 0 à 9 ,Le signe moins ,0 (représente 0)
        /// Occupe 2 bytes (SQL)
        /// </summary>
        public short? DO_Domaine
        {
            get { return do_domaine; }
            set
            {
                // The lifted != on short? is true when exactly one side is null or both hold
                // different values, and false when both are null, matching the Equals test used
                // for the other columns.
                if (do_domaine != value || IsInitializing)                {
                    do_domaine = value;
                    OnPropertyChanged("DO_Domaine");
                }
            }
        }

        /// <summary>
        /// Entier 16 bits signé.
        /// </summary>
        private short? do_type;

        /// <summary>
        /// Entier 16 bits signé. Valeurs admises de -32 768 à 32 767
        /// Peut afficher 5 chiffres de 0 à 9 ,Le signe moins ,0 (représente 0)
        /// Occupe 2 bytes (SQL)
        /// </summary>
        public short? DO_Type
        {
            get { return do_type; }
            set
            {
                // Same lifted comparison as DO_Domaine: setting 0 over null counts as a change and
                // raises DO_Type.
                if (do_type != value || IsInitializing)                {
                    do_type = value;
                    OnPropertyChanged("DO_Type");
                }
            }
        }

        /// <summary>
        /// Texte chaîne de longueur variable.
        /// </summary>
        private string do_piece = null;

        /// <summary>
        /// Texte chaîne de longueur variable. Valeurs admises 0 à 2 147 483 647 caractères lors du stockage de données non-Unicode et de 0 à 1 073 741 823 caractères lors du stockage de données Unicode.
        /// </summary>
        public string DO_Piece
        {
            get { return do_piece; }
            set
            {
                // Content comparison of the document string; an unchanged value raises nothing
                // unless the record is initializing.
                if (!Equals(do_piece, value) || IsInitializing)
                {
                    do_piece = value;
                    OnPropertyChanged("DO_Piece");
                }
            }
        }

        /// <summary>
        /// Entier 16 bits signé.
        /// </summary>
        private short? dr_typeregl;

        /// <summary>
        /// Entier 16 bits signé. Valeurs admises de -32 768 à 32 767
        /// Peut afficher 5 chiffres de 0 à 9 ,Le signe moins ,0 (représente 0)
        /// Occupe 2 bytes (SQL)
        /// </summary>
        public short? DR_TypeRegl
        {
            get { return dr_typeregl; }
            set
            {
                // Lifted != again; the short? holds any value from -32768 to 32767 and null, and
                // only a real difference or initialization notifies.
                if (dr_typeregl != value || IsInitializing)                {
                    dr_typeregl = value;
                    OnPropertyChanged("DR_TypeRegl");
                }
            }
        }

        /// <summary>
        /// Date et heure.
        /// </summary>
        private System.DateTime? dr_date;

        /// <summary>
        /// Date et heure. Valeurs admises du 1er janvier 1753 00:00:00.000 au 31 décembre 9999 23:59:59.997
        /// Peut afficher : 24 caractères,yyyy-mm-dd hh:mi:ss.mmm,Occupe 8 bytes (SQL),Valeur par défaut SQL Server 1er janvier 1900 00:00:00.000
        /// </summary>
        public System.DateTime? DR_Date
        {
            get { return dr_date; }
            set
            {
                // Equals on DateTime? compares ticks and Kind, so reassigning the same date with
                // another Kind still raises DR_Date.
                if (!Equals(dr_date, value) || IsInitializing)
                {
                    dr_date = value;
                    OnPropertyChanged("DR_Date");
                }
            }
        }

        /// <summary>
        /// Texte chaîne de longueur variable.
        /// </summary>
        private string dr_libelle = null;

        /// <summary>
        /// Texte chaîne de longueur variable. Valeurs admises 0 à 2 147 483 647 caractères lors du stockage de données non-Unicode et de 0 à 1 073 741 823 caractères lors du stockage de données Unicode.
        /// </summary>
        public string DR_Libelle
        {
            get { return dr_libelle; }
            set
            {
                if (!Equals(dr_libelle, value) || IsInitializing)
                {
                    dr_libelle = value;
                    OnPropertyChanged("DR_Libelle");
                }
            }
        }

        /// <summary>
        /// Valeur monétaire.
        /// </summary>
        private decimal? dr_pourcent;

        /// <summary>
        /// Valeur monétaire. Valeurs admises de -922 337 203 685 477,5808 à +922 337 203 685 477,5807
        /// Peut afficher : 15 chiffres avant la virgule ,4 chiffres après la virgule ,Le signe moins ,La virgule décimale (séparateur) ,0 (représente 0)
        /// Occupe 8 bytes (SQL)
        /// </summary>
        public decimal? DR_Pourcent
        {
            get { return dr_pourcent; }
            set
            {
                // decimal equality ignores trailing zeros, so 12.5m over 12.50m raises no notice
                // even though the stored scale is then left as before.
                if (!Equals(dr_pourcent, value) || IsInitializing)
                {
                    dr_pourcent = value;
                    OnPropertyChanged("DR_Pourcent");
                }
            }
        }

        /// <summary>
        /// Valeur monétaire.
        /// </summary>
        private decimal? dr_montant;

        /// <summary>
        /// Valeur monétaire. Valeurs admises de -922 337 203 685 477,5808 à +922 337 203 685 477,5807
        /// Peut afficher : 15 chiffres avant la virgule ,4 chiffres après la virgule ,Le signe moins ,La virgule décimale (séparateur) ,0 (représente 0)
        /// Occupe 8 bytes (SQL)
        /// </summary>
        public decimal? DR_Montant
        {
            get { return dr_montant; }
            set
            {
                // Same rule as the percentage: amounts equal in value but differing in scale, such
                // as 100m and 100.00m, keep the old value and raise nothing.
                if (!Equals(dr_montant, value) || IsInitializing)
                {
                    dr_montant = value;
                    OnPropertyChanged("DR_Montant");
                }
            }
        }

        /// <summary>
        /// Valeur monétaire.
        /// </summary>
        private decimal? dr_montantdev;

        /// <summary>
        /// Valeur monétaire. Valeurs admises de -922 337 203 685 477,5808 à +922 337 203 685 477,5807
        /// Peut afficher : 15 chiffres avant la virgule ,4 chiffres après la virgule ,Le signe moins ,La virgule décimale (séparateur) ,0 (représente 0)
        /// Occupe 8 bytes (SQL)
        /// </summary>
        public decimal? DR_MontantDev
        {
            get { return dr_montantdev; }
            set
            {
                // The currency amount follows the same null and scale rules as DR_Montant; the two
                // are set independently and nothing here keeps them in step.
                if (!Equals(dr_montantdev, value) || IsInitializing)
                {
                    dr_montantdev = value;
                    OnPropertyChanged("DR_MontantDev");
                }
            }
        }

        /// <summary>
        /// Entier 16 bits signé.
        /// </summary>
        private short? dr_equil;

        /// <summary>
        /// Entier 16 bits signé. Valeurs admises de -32 768 à 32 767
        /// Peut afficher 5 chiffres de 0 à 9 ,Le signe moins ,0 (représente 0)
        /// Occupe 2 bytes (SQL)
        /// </summary>
        public short? DR_Equil
        {
            get { return dr_equil; }
            set
            {
                // Lifted short? comparison; the reset value 0 over a null read from storage raises
                // DR_Equil.
                if (dr_equil != value || IsInitializing)                {
                    dr_equil = value;
                    OnPropertyChanged("DR_Equil");
                }
            }
        }

        /// <summary>
        /// Nombre entier 32 bits signé.
        /// </summary>
        private int? ec_no;

        /// <summary>
        /// Nombre entier 32 bits signé. Valeurs admises de -2 147 483 648 à 2 147 483 647.
        /// Peut afficher : 11 chiffres de 0 à 9, Le signe moins, 0 (représente 0).
        /// </summary>
        public int? EC_No
        {
            get { return ec_no; }
            set
            {
                // EC_No follows the same nullable int rule as DR_No: null and 0 are distinct
                // values and switching between them notifies.
                if (!Equals(ec_no, value) || IsInitializing)
                {
                    ec_no = value;
                    OnPropertyChanged("EC_No");
                }
            }
        }

        /// <summary>
        /// Entier 16 bits signé.
        /// </summary>
        private short? dr_regle;

        /// <summary>
        /// Entier 16 bits signé. Valeurs admises de -32 768 à 32 767
        /// Peut afficher 5 chiffres de 0 à 9 ,Le signe moins ,0 (représente 0)
        /// Occupe 2 bytes (SQL)
        /// </summary>
        public short? DR_Regle
        {
            get { return dr_regle; }
            set
            {
                // Lifted short? comparison, as for the other 16-bit columns.
                if (dr_regle != value || IsInitializing)                {
                    dr_regle = value;
                    OnPropertyChanged("DR_Regle");
                }
            }
        }

        /// <summary>
        /// Entier 16 bits signé.
        /// </summary>
        private short? n_reglement;

        /// <summary>
        /// Entier 16 bits signé. Valeurs admises de -32 768 à 32 767
        /// Peut afficher 5 chiffres de 0 à 9 ,Le signe moins ,0 (représente 0)
        /// Occupe 2 bytes (SQL)
        /// </summary>
        public short? N_Reglement
        {
            get { return n_reglement; }
            set
            {
                // Same lifted comparison; N_Reglement is reset to 0 like the other 16-bit columns.
                if (n_reglement != value || IsInitializing)                {
                    n_reglement = value;
                    OnPropertyChanged("N_Reglement");
                }
            }
        }

        /// <summary>
        /// Texte chaîne de longueur variable.
        /// </summary>
        private string cbcreateur = null;

        /// <summary>
        /// Texte chaîne de longueur variable. Valeurs admises 0 à 2 147 483 647 caractères lors du stockage de données non-Unicode et de 0 à 1 073 741 823 caractères lors du stockage de données Unicode.
        /// </summary>
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (!Equals(cbcreateur, value) || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Date et heure.
        /// </summary>
        private System.DateTime? cbmodification;

        /// <summary>
        /// Date et heure. Valeurs admises du 1er janvier 1753 00:00:00.000 au 31 décembre 9999 23:59:59.997
        /// Peut afficher : 24 caractères,yyyy-mm-dd hh:mi:ss.mmm,Occupe 8 bytes (SQL),Valeur par défaut SQL Server 1er janvier 1900 00:00:00.000
        /// </summary>
        public System.DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                // The stamp raises cbModification only when the instant or Kind differs, or while
                // initializing.
                if (!Equals(cbmodification, value) || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion
    }
}
