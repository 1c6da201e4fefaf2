/*
 * Holds five values in private fields and exposes each through a property. Each setter stores the
 * new value and calls OnPropertyChanged with that property's name, but only when the value differs
 * from the stored one or IsInitializing is set. Initialize overrides the SageObjectV1 member and
 * resets every property through those same setters, so the same change rule applies during the
 * reset.
 */
using Veldevo.SageFramework.Dal.Common;
using System.Data.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    // ReSharper disable once InconsistentNaming
    internal class F_ARTICLEMEDIA : SageObjectV1
    {   
        #region Private variables

        /// <summary>
        /// Backing fields. Within this class only the property setters write them, so every stored
        /// change goes through the check that decides whether OnPropertyChanged runs.
        /// </summary>
        private string ar_ref;
        private string me_commentaire;
        private string me_fichier;
        private string cbcreateur;
        private System.DateTime? cbmodification;

        #endregion

        #region Public Properties

        /// <summary>
        /// [Sql: nvarchar[100]] 
        /// </summary>
        public string AR_Ref 
        { 
            get
            {
                return ar_ref;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Writing "abc" over
                // "abc" does nothing, while "ABC" over "abc" stores the value and calls
                // OnPropertyChanged. IsInitializing forces both steps even for an equal value.
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        /// <summary>
        /// [Sql: nvarchar[256]] 
        /// </summary>
        public string ME_Commentaire 
        { 
            get
            {
                return me_commentaire;
            }
            set
            {
                if (me_commentaire != value || IsInitializing)
                {
                    me_commentaire = value;
                    OnPropertyChanged("ME_Commentaire");
                }
            }
        }

        /// <summary>
        /// [Sql: nvarchar[256]] 
        /// </summary>
        public string ME_Fichier 
        { 
            get
            {
                return me_fichier;
            }
            set
            {
                if (me_fichier != value || IsInitializing)
                {
                    me_fichier = value;
                    OnPropertyChanged("ME_Fichier");
                }
            }
        }

        /// <summary>
        /// [Sql: nvarchar[64]] 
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
        /// [Sql: cbCreation] [TSSqlSmallDateTime]
        /// </summary>
        public System.DateTime? cbModification 
        { 
            get
            {
                return cbmodification;
            }
            set
            {
                // The comparison is lifted over DateTime?: null against null counts as equal and
                // skips the update, while null against any date counts as different.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
#endregion   // Public Properties

        #region Public Methods

        public override void Initialize()
        {
            // AR_Ref starts as an empty string while the other two text values start as null, so a
            // reset object reads "" for AR_Ref but null for ME_Commentaire and ME_Fichier.
            AR_Ref = string.Empty;
            ME_Commentaire = null;
            ME_Fichier = null;
            cbCreateur = null;
            // cbModification is set from SqlSmallDateTime.MinValue instead of being left null like
            // cbCreateur.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion Public Methods

    }


}
