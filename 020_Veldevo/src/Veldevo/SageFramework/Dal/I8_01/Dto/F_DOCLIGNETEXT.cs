namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using Veldevo.SageFramework.Dal.Common;

    /// <summary>
    /// F_DOCLIGNETEXT C# interface class for the SQL table F_DOCLIGNETEXT.
    /// </summary>
    internal class F_DOCLIGNETEXT : SageObjectV1
    {
        #region Initialization
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public override void Initialize()
        {
            // DT_No is nullable, but the reset gives it 0, so a reset record and a record read
            // with a null number are told apart only by null versus 0.
            DT_No = 0;
            // The text starts as null rather than an empty string; a caller that writes it back
            // gets whatever a null maps to in storage.
            DT_Text = null;
            cbCreateur = null;
            // Same reset rule as the other records: the stamp is set to SqlSmallDateTime.MinValue,
            // never left null, by Initialize.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
        #region Columns

        /// <summary>
        /// Nombre entier 32 bits signé.
        /// </summary>
        private int? dt_no;

        /// <summary>
        /// Nombre entier 32 bits signé. Valeurs admises de -2 147 483 648 à 2 147 483 647.
        /// Peut afficher : 11 chiffres de 0 à 9, Le signe moins, 0 (représente 0).
        /// </summary>
        public int? DT_No
        {
            get { return dt_no; }
            set
            {
                // Equals on boxed int? values treats two nulls as equal and null against 0 as
                // different, so clearing a number to null raises a notice.
                if (!Equals(dt_no, value) || IsInitializing)
                {
                    dt_no = value;
                    OnPropertyChanged("DT_No");
                }
            }
        }

        /// <summary>
        /// Texte chaîne de longueur variable.
        /// </summary>
        private string dt_text = null;

        /// <summary>
        /// Texte chaîne de longueur variable. Valeurs admises 0 à 2 147 483 647 caractères lors du stockage de données non-Unicode et de 0 à 1 073 741 823 caractères lors du stockage de données Unicode.
        /// </summary>
        public string DT_Text
        {
            get { return dt_text; }
            set
            {
                // Setting the same text again raises no notice, except while IsInitializing is
                // true, where every assignment notifies.
                if (!Equals(dt_text, value) || IsInitializing)
                {
                    dt_text = value;
                    OnPropertyChanged("DT_Text");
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
