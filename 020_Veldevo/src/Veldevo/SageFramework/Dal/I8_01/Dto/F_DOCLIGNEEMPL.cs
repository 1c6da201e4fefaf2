namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using Veldevo.SageFramework.Dal.Common;

    /// <summary>
    /// F_DOCLIGNEEMPL C# interface class for the SQL table F_DOCLIGNEEMPL.
    /// </summary>
    internal class F_DOCLIGNEEMPL : SageObjectV1
    {
        #region Initialization
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public override void Initialize()
        {
            // Initialize assigns through the setters so that each column raises a change notice;
            // the "|| IsInitializing" test in every setter lets that happen even when the value
            // already equals the default.
            DL_No = 0;
            DP_No = 0;
            // DL_Qte and DL_QteAControler are nullable, yet Initialize sets them to zero, so a
            // reset record holds 0 rather than null for both quantities.
            DL_Qte = 0m;
            DL_QteAControler = 0m;
            cbCreateur = null;
            // The modification stamp starts at SqlSmallDateTime.MinValue instead of null, so a
            // freshly reset record already carries a date for this column.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
        #region Columns

        /// <summary>
        /// Nombre entier 32 bits signé.
        /// </summary>
        private int dl_no = 0;

        /// <summary>
        /// Nombre entier 32 bits signé. Valeurs admises de -2 147 483 648 à 2 147 483 647.
        /// Peut afficher : 11 chiffres de 0 à 9, Le signe moins, 0 (représente 0).
        /// </summary>
        public int DL_No
        {
            get { return dl_no; }
            set
            {
                // dl_no is a plain int, so Equals compares values directly; during initialization
                // the notice is raised even when value is unchanged.
                if (!dl_no.Equals(value) || IsInitializing)
                {
                    dl_no = value;
                    OnPropertyChanged("DL_No");
                }
            }
        }

        /// <summary>
        /// Nombre entier 32 bits signé.
        /// </summary>
        private int dp_no = 0;

        /// <summary>
        /// Nombre entier 32 bits signé. Valeurs admises de -2 147 483 648 à 2 147 483 647.
        /// Peut afficher : 11 chiffres de 0 à 9, Le signe moins, 0 (représente 0).
        /// </summary>
        public int DP_No
        {
            get { return dp_no; }
            set
            {
                if (!dp_no.Equals(value) || IsInitializing)
                {
                    dp_no = value;
                    OnPropertyChanged("DP_No");
                }
            }
        }

        /// <summary>
        /// Valeur monétaire.
        /// </summary>
        private decimal? dl_qte;

        /// <summary>
        /// Valeur monétaire. Valeurs admises de -922 337 203 685 477,5808 à +922 337 203 685 477,5807
        /// Peut afficher : 15 chiffres avant la virgule ,4 chiffres après la virgule ,Le signe moins ,La virgule décimale (séparateur) ,0 (représente 0)
        /// Occupe 8 bytes (SQL)
        /// </summary>
        public decimal? DL_Qte
        {
            get { return dl_qte; }
            set
            {
                // The static object.Equals handles null on either side, so setting null over null
                // raises nothing outside initialization, while null over 0 does raise a notice.
                if (!Equals(dl_qte, value) || IsInitializing)
                {
                    dl_qte = value;
                    OnPropertyChanged("DL_Qte");
                }
            }
        }

        /// <summary>
        /// Valeur monétaire.
        /// </summary>
        private decimal? dl_qteacontroler;

        /// <summary>
        /// Valeur monétaire. Valeurs admises de -922 337 203 685 477,5808 à +922 337 203 685 477,5807
        /// Peut afficher : 15 chiffres avant la virgule ,4 chiffres après la virgule ,Le signe moins ,La virgule décimale (séparateur) ,0 (représente 0)
        /// Occupe 8 bytes (SQL)
        /// </summary>
        public decimal? DL_QteAControler
        {
            get { return dl_qteacontroler; }
            set
            {
                if (!Equals(dl_qteacontroler, value) || IsInitializing)
                {
                    dl_qteacontroler = value;
                    OnPropertyChanged("DL_QteAControler");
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
                // Strings compare by content here, so assigning an equal string instance raises no
                // notice; null and an empty string count as different.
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
                // A nullable DateTime compares by ticks and Kind through Equals, so the same
                // instant with a different Kind counts as a change.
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
