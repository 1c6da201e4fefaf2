/*
 * Represents one F_FAMCOMPTA record: a family code, the FCP_Type and FCP_Champ small integers, the
 * CompteG and CompteA text columns, three numbered groups (Taxe1–3, Date1–3, TaxeAnc1–3),
 * FCP_TypeFacture, and the cb audit columns. Every property is backed by a field that starts null
 * and by a setter that stores the value and raises OnPropertyChanged. It does so when the value
 * differs from the stored one, or while the base class's IsInitializing flag is set. Initialize
 * overrides SageObjectV1's contract and resets all of them through those setters. That yields one
 * notification per property that changes, or per property whenever IsInitializing is set.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>Generated entity class for table F_FAMCOMPTA.</summary>
    internal class F_FAMCOMPTA : Common.SageObjectV1
    {
        #region Constructors
        #region Properties
        /// <summary>
        /// Initialize turns this field's null start into an empty string, while the other text
        /// columns go back to null.
        /// </summary>
        private String fa_codefamille = null;
        /// <summary>FA_CodeFamille</summary>
        public String FA_CodeFamille
        {
            get { return this.fa_codefamille; }
            set
            {// Begin Set-Accessor for FA_CodeFamille
                if (this.fa_codefamille != value || this.IsInitializing)
                {
                    this.fa_codefamille = value; this.OnPropertyChanged("FA_CodeFamille");
                }
            }// End Set-Accessor for FA_CodeFamille
        }
        /// <summary>
        /// Holds -32768 to 32767 or null, and the setter treats null and 0 as different values.
        /// </summary>
        private Int16? fcp_type = null;
        /// <summary>FCP_Type</summary>
        public Int16? FCP_Type
        {
            get { return this.fcp_type; }
            set
            {// Begin Set-Accessor for  FCP_Type
                // With 0 stored, writing 0 again skips the block unless IsInitializing is true;
                // writing 1 stores it and raises FCP_Type.
                if (this.fcp_type != value || this.IsInitializing)
                {
                    this.fcp_type = value; this.OnPropertyChanged("FCP_Type");
                }
            }// End Set-Accessor for FCP_Type
        }
        private Int16? fcp_champ = null;
        /// <summary>FCP_Champ</summary>
        public Int16? FCP_Champ
        {
            get { return this.fcp_champ; }
            set
            {// Begin Set-Accessor for  FCP_Champ
                // Rejecting equal values keeps repeated assignments of the same FCP_Champ from
                // producing repeated notifications.
                if (this.fcp_champ != value || this.IsInitializing)
                {
                    // The literal passed to OnPropertyChanged is the only identification of the
                    // property given here, so it must stay equal to the property name.
                    this.fcp_champ = value; this.OnPropertyChanged("FCP_Champ");
                }
            }// End Set-Accessor for FCP_Champ
        }
        /// <summary>
        /// The setter applies no length or format check, so whatever string the caller assigns is
        /// stored as it is.
        /// </summary>
        private String fcp_comptacpt_compteg = null;
        /// <summary>FCP_ComptaCPT_CompteG</summary>
        public String FCP_ComptaCPT_CompteG
        {
            get { return this.fcp_comptacpt_compteg; }
            set
            {// Begin Set-Accessor for FCP_ComptaCPT_CompteG
                // String inequality is by content, so assigning an equal but distinct string
                // instance does nothing outside IsInitializing.
                if (this.fcp_comptacpt_compteg != value || this.IsInitializing)
                {
                    this.fcp_comptacpt_compteg = value; this.OnPropertyChanged("FCP_ComptaCPT_CompteG");
                }
            }// End Set-Accessor for FCP_ComptaCPT_CompteG
        }
        private String fcp_comptacpt_comptea = null;
        /// <summary>FCP_ComptaCPT_CompteA</summary>
        public String FCP_ComptaCPT_CompteA
        {
            get { return this.fcp_comptacpt_comptea; }
            set
            {// Begin Set-Accessor for FCP_ComptaCPT_CompteA
                if (this.fcp_comptacpt_comptea != value || this.IsInitializing)
                {
                    this.fcp_comptacpt_comptea = value; this.OnPropertyChanged("FCP_ComptaCPT_CompteA");
                }
            }// End Set-Accessor for FCP_ComptaCPT_CompteA
        }
        /// <summary>
        /// Taxe1, Taxe2 and Taxe3 are separate fields with separate notifications; setting one
        /// never touches the others.
        /// </summary>
        private String fcp_comptacpt_taxe1 = null;
        /// <summary>FCP_ComptaCPT_Taxe1</summary>
        public String FCP_ComptaCPT_Taxe1
        {
            get { return this.fcp_comptacpt_taxe1; }
            set
            {// Begin Set-Accessor for FCP_ComptaCPT_Taxe1
                if (this.fcp_comptacpt_taxe1 != value || this.IsInitializing)
                {
                    this.fcp_comptacpt_taxe1 = value; this.OnPropertyChanged("FCP_ComptaCPT_Taxe1");
                }
            }// End Set-Accessor for FCP_ComptaCPT_Taxe1
        }
        private String fcp_comptacpt_taxe2 = null;
        /// <summary>FCP_ComptaCPT_Taxe2</summary>
        public String FCP_ComptaCPT_Taxe2
        {
            get { return this.fcp_comptacpt_taxe2; }
            set
            {// Begin Set-Accessor for FCP_ComptaCPT_Taxe2
                if (this.fcp_comptacpt_taxe2 != value || this.IsInitializing)
                {
                    this.fcp_comptacpt_taxe2 = value; this.OnPropertyChanged("FCP_ComptaCPT_Taxe2");
                }
            }// End Set-Accessor for FCP_ComptaCPT_Taxe2
        }
        private String fcp_comptacpt_taxe3 = null;
        /// <summary>FCP_ComptaCPT_Taxe3</summary>
        public String FCP_ComptaCPT_Taxe3
        {
            get { return this.fcp_comptacpt_taxe3; }
            set
            {// Begin Set-Accessor for FCP_ComptaCPT_Taxe3
                if (this.fcp_comptacpt_taxe3 != value || this.IsInitializing)
                {
                    this.fcp_comptacpt_taxe3 = value; this.OnPropertyChanged("FCP_ComptaCPT_Taxe3");
                }
            }// End Set-Accessor for FCP_ComptaCPT_Taxe3
        }
        /// <summary>
        /// Compared with DateTime equality, which looks at ticks only, so the same instant with
        /// another DateTimeKind counts as unchanged.
        /// </summary>
        private DateTime? fcp_comptacpt_date1 = null;
        /// <summary>FCP_ComptaCPT_Date1</summary>
        public DateTime? FCP_ComptaCPT_Date1
        {
            get { return this.fcp_comptacpt_date1; }
            set
            {// Begin Set-Accessor for  FCP_ComptaCPT_Date1
                if (this.fcp_comptacpt_date1 != value || this.IsInitializing)
                {
                    this.fcp_comptacpt_date1 = value; this.OnPropertyChanged("FCP_ComptaCPT_Date1");
                }
            }// End Set-Accessor for FCP_ComptaCPT_Date1
        }
        private DateTime? fcp_comptacpt_date2 = null;
        /// <summary>FCP_ComptaCPT_Date2</summary>
        public DateTime? FCP_ComptaCPT_Date2
        {
            get { return this.fcp_comptacpt_date2; }
            set
            {// Begin Set-Accessor for  FCP_ComptaCPT_Date2
                if (this.fcp_comptacpt_date2 != value || this.IsInitializing)
                {
                    this.fcp_comptacpt_date2 = value; this.OnPropertyChanged("FCP_ComptaCPT_Date2");
                }
            }// End Set-Accessor for FCP_ComptaCPT_Date2
        }
        private DateTime? fcp_comptacpt_date3 = null;
        /// <summary>FCP_ComptaCPT_Date3</summary>
        public DateTime? FCP_ComptaCPT_Date3
        {
            get { return this.fcp_comptacpt_date3; }
            set
            {// Begin Set-Accessor for  FCP_ComptaCPT_Date3
                if (this.fcp_comptacpt_date3 != value || this.IsInitializing)
                {
                    this.fcp_comptacpt_date3 = value; this.OnPropertyChanged("FCP_ComptaCPT_Date3");
                }
            }// End Set-Accessor for FCP_ComptaCPT_Date3
        }
        /// <summary>
        /// A null and an empty string are distinct values for this setter, so replacing one with
        /// the other raises FCP_ComptaCPT_TaxeAnc1.
        /// </summary>
        private String fcp_comptacpt_taxeanc1 = null;
        /// <summary>FCP_ComptaCPT_TaxeAnc1</summary>
        public String FCP_ComptaCPT_TaxeAnc1
        {
            get { return this.fcp_comptacpt_taxeanc1; }
            set
            {// Begin Set-Accessor for FCP_ComptaCPT_TaxeAnc1
                if (this.fcp_comptacpt_taxeanc1 != value || this.IsInitializing)
                {
                    this.fcp_comptacpt_taxeanc1 = value; this.OnPropertyChanged("FCP_ComptaCPT_TaxeAnc1");
                }
            }// End Set-Accessor for FCP_ComptaCPT_TaxeAnc1
        }
        private String fcp_comptacpt_taxeanc2 = null;
        /// <summary>FCP_ComptaCPT_TaxeAnc2</summary>
        public String FCP_ComptaCPT_TaxeAnc2
        {
            get { return this.fcp_comptacpt_taxeanc2; }
            set
            {// Begin Set-Accessor for FCP_ComptaCPT_TaxeAnc2
                if (this.fcp_comptacpt_taxeanc2 != value || this.IsInitializing)
                {
                    this.fcp_comptacpt_taxeanc2 = value; this.OnPropertyChanged("FCP_ComptaCPT_TaxeAnc2");
                }
            }// End Set-Accessor for FCP_ComptaCPT_TaxeAnc2
        }
        private String fcp_comptacpt_taxeanc3 = null;
        /// <summary>FCP_ComptaCPT_TaxeAnc3</summary>
        public String FCP_ComptaCPT_TaxeAnc3
        {
            get { return this.fcp_comptacpt_taxeanc3; }
            set
            {// Begin Set-Accessor for FCP_ComptaCPT_TaxeAnc3
                if (this.fcp_comptacpt_taxeanc3 != value || this.IsInitializing)
                {
                    this.fcp_comptacpt_taxeanc3 = value; this.OnPropertyChanged("FCP_ComptaCPT_TaxeAnc3");
                }
            }// End Set-Accessor for FCP_ComptaCPT_TaxeAnc3
        }
        /// <summary>
        /// Because the field starts null, assigning 0 on a fresh object is treated as a change and
        /// notifies.
        /// </summary>
        private Int16? fcp_typefacture = null;
        /// <summary>FCP_TypeFacture</summary>
        public Int16? FCP_TypeFacture
        {
            get { return this.fcp_typefacture; }
            set
            {// Begin Set-Accessor for  FCP_TypeFacture
                // The comparison is made against the old value before storing, and a listener
                // triggered by the change already sees the new FCP_TypeFacture through the getter.
                if (this.fcp_typefacture != value || this.IsInitializing)
                {
                    this.fcp_typefacture = value; this.OnPropertyChanged("FCP_TypeFacture");
                }
            }// End Set-Accessor for FCP_TypeFacture
        }
        /// <summary>
        /// The audit columns share the setter pattern of the data columns; nothing in this class
        /// fills them automatically, so they change only through assignment or Initialize.
        /// </summary>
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
        /// <summary>
        /// Nothing here updates cbModification when other properties change; it holds only what is
        /// assigned to it.
        /// </summary>
        private DateTime? cbmodification = null;
        /// <summary>cbModification</summary>
        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {// Begin Set-Accessor for  cbModification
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
                // Guid? comparison: null differs from every Guid, Guid.Empty included.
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
            // Each of the nineteen assignments runs its setter. With IsInitializing false on a
            // fresh object, the four non-null, non-date defaults (this one, FCP_Type, FCP_Champ,
            // FCP_TypeFacture) raise notifications, while the ten null resets match their null
            // fields and raise none.
            this.FA_CodeFamille = string.Empty;
            this.FCP_Type = 0;
            this.FCP_Champ = 0;
            // Every text column other than the family code goes back to null, not to an empty
            // string.
            this.FCP_ComptaCPT_CompteG = null;
            this.FCP_ComptaCPT_CompteA = null;
            this.FCP_ComptaCPT_Taxe1 = null;
            this.FCP_ComptaCPT_Taxe2 = null;
            this.FCP_ComptaCPT_Taxe3 = null;
            // The three numbered dates and the two audit dates all receive SqlDateTime.MinValue
            // rather than staying null.
            this.FCP_ComptaCPT_Date1 = SqlDateTime.MinValue;
            this.FCP_ComptaCPT_Date2 = SqlDateTime.MinValue;
            this.FCP_ComptaCPT_Date3 = SqlDateTime.MinValue;
            this.FCP_ComptaCPT_TaxeAnc1 = null;
            this.FCP_ComptaCPT_TaxeAnc2 = null;
            this.FCP_ComptaCPT_TaxeAnc3 = null;
            this.FCP_TypeFacture = 0;
            this.cbCreateur = null;
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            // cbCreationUser ends up null, so code reading it after Initialize must handle a
            // missing Guid.
            this.cbCreationUser = null;
        } // End Initialze
        #endregion // Constructors
    }
}
