/*
 * Keeps one F_ENUMSTATART record as change-notifying nullable properties over SageObjectV1, whose
 * IsInitializing flag and OnPropertyChanged method every setter uses. A setter stores the value
 * and raises a notification named after the property when the value differs from the stored one,
 * or while IsInitializing holds. Initialize overrides the base contract and pushes defaults
 * through the same setters: SA_Champ gets zero and SA_Enumere gets an empty string.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>Generated entity class for table F_ENUMSTATART.</summary>
    internal class F_ENUMSTATART : Common.SageObjectV1
    {
        #region Constructors
        #region Properties
        private Int16? sa_champ = null;
        /// <summary>SA_Champ</summary>
        public Int16? SA_Champ
        {
            get { return this.sa_champ; }
            set
            {// Begin Set-Accessor for  SA_Champ
                // Int16? comparison: equal numbers are skipped, while null against any number, or
                // any number against null, counts as a change.
                if (this.sa_champ != value || this.IsInitializing)
                {
                    this.sa_champ = value; this.OnPropertyChanged("SA_Champ");
                }
            }// End Set-Accessor for SA_Champ
        }
        private String sa_enumere = null;
        /// <summary>SA_Enumere</summary>
        public String SA_Enumere
        {
            get { return this.sa_enumere; }
            set
            {// Begin Set-Accessor for SA_Enumere
                // The same rule applies to strings: on a fresh object the field is null, and "" !=
                // null, so the empty string that Initialize assigns is a real change and notifies.
                if (this.sa_enumere != value || this.IsInitializing)
                {
                    this.sa_enumere = value; this.OnPropertyChanged("SA_Enumere");
                }
            }// End Set-Accessor for SA_Enumere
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
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different DateTimeKind is treated as unchanged and raises nothing unless
                // IsInitializing is true.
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
                // Guid? comparison: null and Guid.Empty are different values here, so replacing
                // either one with the other notifies.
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
            this.SA_Champ = 0;
            // The enumerated text starts as an empty string rather than null, so code that tests
            // for null after Initialize will not see it as missing.
            this.SA_Enumere = string.Empty;
            this.cbCreateur = null;
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            this.cbCreationUser = null;
        } // End Initialze
        #endregion // Constructors
    }
}
