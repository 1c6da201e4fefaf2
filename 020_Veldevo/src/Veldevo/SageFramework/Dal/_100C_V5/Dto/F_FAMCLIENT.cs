/*
 * Holds one F_FAMCLIENT record as nullable properties with change notification inherited from
 * SageObjectV1: a family code paired with a CT_Num value, an FC_Remise decimal, and the cb audit
 * columns. It also implements IF_FamClient, so it can be handled through that interface, and its
 * public property names and types must keep satisfying it. Each setter stores the value and calls
 * OnPropertyChanged when the value differs or IsInitializing is set. Initialize sets both text
 * keys to empty strings and the decimal to zero through those setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>Generated entity class for table F_FAMCLIENT.</summary>
    internal class F_FAMCLIENT : Common.SageObjectV1, Veldevo.SageFramework.Bll.InternalDtos.Interface.IF_FamClient
    {
        #region Constructors
        #region Properties
        private String fa_codefamille = null;
        /// <summary>FA_CodeFamille</summary>
        public String FA_CodeFamille
        {
            get { return this.fa_codefamille; }
            set
            {// Begin Set-Accessor for FA_CodeFamille
                // Ordinal string equality decides this branch, so "ab" and "AB" are different
                // codes, and each change between them notifies.
                if (this.fa_codefamille != value || this.IsInitializing)
                {
                    this.fa_codefamille = value; this.OnPropertyChanged("FA_CodeFamille");
                }
            }// End Set-Accessor for FA_CodeFamille
        }
        private String ct_num = null;
        /// <summary>CT_Num</summary>
        public String CT_Num
        {
            get { return this.ct_num; }
            set
            {// Begin Set-Accessor for CT_Num
                if (this.ct_num != value || this.IsInitializing)
                {
                    this.ct_num = value; this.OnPropertyChanged("CT_Num");
                }
            }// End Set-Accessor for CT_Num
        }
        private Decimal? fc_remise = null;
        /// <summary>FC_Remise</summary>
        public Decimal? FC_Remise
        {
            get { return this.fc_remise; }
            set
            {// Begin Set-Accessor for  FC_Remise
                // Decimal equality is numeric and ignores scale. With 1.0 stored, assigning 1.00
                // compares equal, so nothing is stored or raised unless IsInitializing is true,
                // and the stored scale stays 1.0.
                if (this.fc_remise != value || this.IsInitializing)
                {
                    // Assignment comes before the notification, so listeners reading FC_Remise get
                    // the new amount.
                    this.fc_remise = value; this.OnPropertyChanged("FC_Remise");
                }
            }// End Set-Accessor for FC_Remise
        }
        private String cbcreateur = null;
        /// <summary>cbCreateur</summary>
        public String cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {// Begin Set-Accessor for  cbCreateur
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value; this.OnPropertyChanged("cbCreateur");
                }
            }// End Set-Accessor for cbCreateur
        }
        private DateTime? cbmodification = null;
        /// <summary>cbModification</summary>
        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {// Begin Set-Accessor for  cbModification
                // DateTime? comparison looks only at ticks; the same instant in another
                // DateTimeKind is not a change.
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value; this.OnPropertyChanged("cbModification");
                }
            }// End Set-Accessor for cbModification
        }
        private DateTime? cbcreation = null;
        /// <summary>cbCreation</summary>
        public DateTime? cbCreation
        {
            get { return this.cbcreation; }
            set
            {// Begin Set-Accessor for  cbCreation
                if (this.cbcreation != value || this.IsInitializing)
                {
                    this.cbcreation = value; this.OnPropertyChanged("cbCreation");
                }
            }// End Set-Accessor for cbCreation
        }
        private Guid? cbcreationuser = null;
        /// <summary>cbCreationUser</summary>
        public Guid? cbCreationUser
        {
            get { return this.cbcreationuser; }
            set
            {// Begin Set-Accessor for  cbCreationUser
                // A null creation user differs from every Guid, Guid.Empty included, so setting
                // either over the other notifies.
                if (this.cbcreationuser != value || this.IsInitializing)
                {
                    this.cbcreationuser = value; this.OnPropertyChanged("cbCreationUser");
                }
            }// End Set-Accessor for cbCreationUser
        }
        #endregion // Properties

        /// <summary>Initialize the Object Properties.</summary>
        public override void Initialize()
        {
            // Both text keys end up as empty strings rather than the null their fields start with.
            this.FA_CodeFamille = string.Empty;
            this.CT_Num = string.Empty;
            // decimal.Zero goes through the setter, so on a fresh object null != 0 holds and
            // FC_Remise is announced even outside IsInitializing.
            this.FC_Remise = decimal.Zero;
            this.cbCreateur = null;
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            this.cbCreationUser = null;
        } // End Initialze
        #endregion // Constructors
    }
}
