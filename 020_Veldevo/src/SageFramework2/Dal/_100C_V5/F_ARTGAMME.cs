/*
 * Holds a record of eight typed values, each behind a property whose setter stores and raises
 * OnPropertyChanged only when the value differs or IsInitializing is set; Initialize writes a
 * default into every property through those setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Common;

namespace SageFramework2.Dal._100C_V5
{
    class F_ARTGAMME : SageObject
    {              

        #region Champs privés

        private string ar_ref;
        /// <summary>
        /// Unlike AG_Type, AG_No is an Int32, so values beyond the Int16 range, up to
        /// 2,147,483,647, fit.
        /// </summary>
        private Nullable<Int32> ag_no;
        private string eg_enumere;
        private Nullable<Int16> ag_type;
        private string cbcreateur;
        private Nullable<DateTime> cbmodification;
        private Nullable<DateTime> cbcreation;
        private Nullable<Guid> cbcreationuser;

        #endregion

        #region Propriétés

        public string AR_Ref
        {
            get { return this.ar_ref; }
            // Setting "" over null counts as a change because string != compares content, and null
            // differs from the empty string.
            set { if (this.ar_ref != value || IsInitializing) { this.ar_ref = value ;OnPropertyChanged("AR_Ref");} }
        }
        public Nullable<Int32> AG_No
        {
            get { return this.ag_no; }
            set { if (this.ag_no != value || IsInitializing) { this.ag_no = value ;OnPropertyChanged("AG_No");} }
        }
        public string EG_Enumere
        {
            get { return this.eg_enumere; }
            set { if (this.eg_enumere != value || IsInitializing) { this.eg_enumere = value ;OnPropertyChanged("EG_Enumere");} }
        }
        public Nullable<Int16> AG_Type
        {
            get { return this.ag_type; }
            set { if (this.ag_type != value || IsInitializing) { this.ag_type = value ;OnPropertyChanged("AG_Type");} }
        }
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set { if (this.cbcreateur != value || IsInitializing) { this.cbcreateur = value ;OnPropertyChanged("cbCreateur");} }
        }
        public Nullable<DateTime> cbModification
        {
            get { return this.cbmodification; }
            set { if (this.cbmodification != value || IsInitializing) { this.cbmodification = value ;OnPropertyChanged("cbModification");} }
        }
        public Nullable<DateTime> cbCreation
        {
            get { return this.cbcreation; }
            set { if (this.cbcreation != value || IsInitializing) { this.cbcreation = value ;OnPropertyChanged("cbCreation");} }
        }
        public Nullable<Guid> cbCreationUser
        {
            get { return this.cbcreationuser; }
            set { if (this.cbcreationuser != value || IsInitializing) { this.cbcreationuser = value ;OnPropertyChanged("cbCreationUser");} }
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Assigns through the setters, so each property whose value actually changes raises
        /// OnPropertyChanged, and all of them do while IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            // AR_Ref is the only string started as empty rather than null.
            this.AR_Ref = string.Empty;
            this.AG_No = 0;
            this.EG_Enumere = null;
            this.AG_Type = 0;
            this.cbCreateur = null;
            // Both dates get SqlDateTime.MinValue rather than null, while cbCreationUser below
            // stays null, so it alone among the non-string properties needs a HasValue check.
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            this.cbCreationUser = null;
        }

        #endregion

    }
}
