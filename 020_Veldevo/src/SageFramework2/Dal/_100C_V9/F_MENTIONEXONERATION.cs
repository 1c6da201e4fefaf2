using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal._100C_V9
{
    /// <summary>
    /// A record of a tax-exemption mention. Every setter follows one rule: store and notify only on
    /// a real change, or on any write while initialising.
    /// </summary>
    class F_MENTIONEXONERATION : SageObject
    {
        #region Propriétés


        /// <summary>
        /// Reprise des données : 
         /// Source : SQL
            /// Alias : MEX_No
            /// Schéma : int
            /// Index (f_mentionexoneration) : 
            /// -------  -----------  -----------------
            /// -------         MEX_No  Valeur Unique
            ///
        /// </summary>
        private Int32? mex_no;

        /// <summary>
        /// Nullable to match the int column. Initialize sets 0, so a fresh record reads 0 rather
        /// than null until it is loaded.
        /// </summary>
        public Int32? MEX_No
        {
            get { return mex_no; }
            set
            {
                // The IsInitializing test forces the assignment and the notification even when the
                // value is unchanged, so listeners see every property while defaults are being
                // loaded. Outside initialisation, writing the same value raises nothing.
                if (mex_no != value || IsInitializing)
                {
                    mex_no = value;
                    OnPropertyChanged("MEX_No");
                }
            }
        }

        /// <summary>
        /// Reprise des données : 
         /// Source : SQL
            /// Alias : MEX_Intitule
            /// Schéma : nvarchar(50)
            ///
        /// </summary>
        private String mex_intitule;

        public String MEX_Intitule
        {
            get { return mex_intitule; }
            set
            {
                // String != compares contents, not references, so writing an equal string raises
                // no notification. Null and empty count as different values.
                if (mex_intitule != value || IsInitializing)
                {
                    mex_intitule = value;
                    OnPropertyChanged("MEX_Intitule");
                }
            }
        }

        /// <summary>
        /// Reprise des données : 
         /// Source : SQL
            /// Alias : MEX_CodeMotif
            /// Schéma : nvarchar(35)
            ///
        /// </summary>
        private String mex_codemotif;

        public String MEX_CodeMotif
        {
            get { return mex_codemotif; }
            set
            {
                if (mex_codemotif != value || IsInitializing)
                {
                    mex_codemotif = value;
                    OnPropertyChanged("MEX_CodeMotif");
                }
            }
        }

        /// <summary>
        /// Reprise des données : 
         /// Source : SQL
            /// Alias : MEX_CodeCategorie
            /// Schéma : nvarchar(35)
            ///
        /// </summary>
        private String mex_codecategorie;

        public String MEX_CodeCategorie
        {
            get { return mex_codecategorie; }
            set
            {
                if (mex_codecategorie != value || IsInitializing)
                {
                    mex_codecategorie = value;
                    OnPropertyChanged("MEX_CodeCategorie");
                }
            }
        }

        /// <summary>
        /// Reprise des données : 
         /// Source : SQL
            /// Alias : cbCreateur
            /// Schéma : nvarchar(35)
            ///
        /// </summary>
        private String cbcreateur;

        public String cbCreateur
        {
            get { return cbcreateur; }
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
        /// Reprise des données : 
         /// Source : SQL
            /// Alias : cbModification
            /// Schéma : datetime
            ///
        /// </summary>
        private DateTime? cbmodification;

        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                // Lifted comparison on DateTime?: null to null counts as unchanged, and null to a
                // date counts as a change.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Reprise des données : 
         /// Source : SQL
            /// Alias : cbCreation
            /// Schéma : datetime
            ///
        /// </summary>
        private DateTime? cbcreation;

        public DateTime? cbCreation
        {
            get { return cbcreation; }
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
        /// Reprise des données : 
         /// Source : SQL
            /// Alias : cbCreationUser
            /// Schéma : uniqueidentifier
            ///
        /// </summary>
        private Guid? cbcreationuser;

        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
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
        #region Constructeur

        /// <summary>
        /// Procéder ici à l'initialisation par défaut de l'ensemble des propriétés
        /// </summary>
        public override void Initialize()
        {
            //initialisation des variables non paramétrées

            MEX_No = 0;
            // Text columns start empty, not null. A later write of null therefore counts as a
            // change and raises a notification.
            MEX_Intitule = String.Empty;
            MEX_CodeMotif = String.Empty;
            MEX_CodeCategorie = String.Empty;
            // Creator and creation user are left null, unlike the text columns. Code that reads
            // them must handle null.
            cbCreateur = null;
            // Both date columns start at SqlDateTime.MinValue rather than null, so a fresh record
            // always has a value here.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = null;
        }

        #endregion
    }
}
