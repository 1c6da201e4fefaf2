/*
 * A property-change-aware data object for the F_FAMCOMPTA fields, keyed by a family code, holding
 * a type and a field number, general and analytic account codes, three tax codes with three dates,
 * three former tax codes, an invoice type and creator/modification stamps. Each property keeps its
 * value in a private field and calls the base OnPropertyChanged when the value actually changes or
 * while the base IsInitializing flag is set. Initialize, the override of Common.SageObjectV1,
 * resets every property through its own setter, so a reset sends the same notifications as any
 * other assignment.
 */
using System;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Inherits IsInitializing, OnPropertyChanged and the overridable Initialize from
    /// Common.SageObjectV1; every setter below relies on those two members.
    /// </summary>
    internal class F_FAMCOMPTA : Common.SageObjectV1
    {
        /// <summary>
        /// All fields are nullable (string or Nullable&lt;T&gt;), so each can hold null as a value
        /// distinct from zero or an empty string; Initialize decides which start as null.
        /// </summary>
        private string fa_codefamille;
        private short? fcp_type;
        private short? fcp_champ;
        private string fcp_comptacpt_compteg;
        private string fcp_comptacpt_comptea;
        private string fcp_comptacpt_taxe1;
        private string fcp_comptacpt_taxe2;
        private string fcp_comptacpt_taxe3;
        /// <summary>
        /// The three dates pair by index with fcp_comptacpt_taxe1..3 only by naming; nothing in
        /// this class links or checks them together.
        /// </summary>
        private DateTime? fcp_comptacpt_date1;
        private DateTime? fcp_comptacpt_date2;
        private DateTime? fcp_comptacpt_date3;
        private string fcp_comptacpt_taxeanc1;
        private string fcp_comptacpt_taxeanc2;
        private string fcp_comptacpt_taxeanc3;
        private short? fcp_typefacture;
        private DateTime? cbmodification;
        private string cbcreateur;

        ///<summary>
        /// Getters et setters
        ///</summary>
        public string FA_CodeFamille
        {
            get => fa_codefamille;
            set
            {
                // Same guard in every setter: assign and notify only if the value differs, or
                // unconditionally while IsInitializing is true, so an equal value written during
                // initialization still raises the event.
                if (fa_codefamille != value || IsInitializing)
                {
                    fa_codefamille = value;
                    OnPropertyChanged("FA_CodeFamille");
                }
            }
        }
        
        public short? FCP_Type
        {
            get => fcp_type;
            set
            {
                // Lifted comparison on short?: going from null to 0 gives null != 0, which is
                // true, so it assigns and notifies; writing 0 over 0 gives false and raises
                // nothing unless IsInitializing is set.
                if (fcp_type != value || IsInitializing)
                {
                    fcp_type = value;
                    OnPropertyChanged("FCP_Type");
                }
            }
        }
        
        public short? FCP_Champ
        {
            get => fcp_champ;
            set
            {
                if (fcp_champ != value || IsInitializing)
                {
                    fcp_champ = value;
                    OnPropertyChanged("FCP_Champ");
                }
            }
        }
        
        public string FCP_ComptaCPT_CompteG
        {
            get => fcp_comptacpt_compteg;
            set
            {
                // String != compares by content, ordinally; null and "" are different here, so
                // switching the account from null to an empty string raises a notification.
                if (fcp_comptacpt_compteg != value || IsInitializing)
                {
                    fcp_comptacpt_compteg = value;
                    OnPropertyChanged("FCP_ComptaCPT_CompteG");
                }
            }
        }
        
        public string FCP_ComptaCPT_CompteA
        {
            get => fcp_comptacpt_comptea;
            set
            {
                if (fcp_comptacpt_comptea != value || IsInitializing)
                {
                    fcp_comptacpt_comptea = value;
                    OnPropertyChanged("FCP_ComptaCPT_CompteA");
                }
            }
        }
        
        public string FCP_ComptaCPT_Taxe1
        {
            get => fcp_comptacpt_taxe1;
            set
            {
                if (fcp_comptacpt_taxe1 != value || IsInitializing)
                {
                    fcp_comptacpt_taxe1 = value;
                    OnPropertyChanged("FCP_ComptaCPT_Taxe1");
                }
            }
        }
        
        public string FCP_ComptaCPT_Taxe2
        {
            get => fcp_comptacpt_taxe2;
            set
            {
                if (fcp_comptacpt_taxe2 != value || IsInitializing)
                {
                    fcp_comptacpt_taxe2 = value;
                    OnPropertyChanged("FCP_ComptaCPT_Taxe2");
                }
            }
        }
        
        public string FCP_ComptaCPT_Taxe3
        {
            get => fcp_comptacpt_taxe3;
            set
            {
                if (fcp_comptacpt_taxe3 != value || IsInitializing)
                {
                    fcp_comptacpt_taxe3 = value;
                    OnPropertyChanged("FCP_ComptaCPT_Taxe3");
                }
            }
        }
        
        public DateTime? FCP_ComptaCPT_Date1
        {
            get => fcp_comptacpt_date1;
            set
            {
                // DateTime? equality compares only ticks, ignoring DateTimeKind, so a value that
                // differs only in Kind counts as equal and is neither stored nor notified outside
                // initialization.
                if (fcp_comptacpt_date1 != value || IsInitializing)
                {
                    fcp_comptacpt_date1 = value;
                    OnPropertyChanged("FCP_ComptaCPT_Date1");
                }
            }
        }
        
        public DateTime? FCP_ComptaCPT_Date2
        {
            get => fcp_comptacpt_date2;
            set
            {
                if (fcp_comptacpt_date2 != value || IsInitializing)
                {
                    fcp_comptacpt_date2 = value;
                    OnPropertyChanged("FCP_ComptaCPT_Date2");
                }
            }
        }
        
        public DateTime? FCP_ComptaCPT_Date3
        {
            get => fcp_comptacpt_date3;
            set
            {
                if (fcp_comptacpt_date3 != value || IsInitializing)
                {
                    fcp_comptacpt_date3 = value;
                    OnPropertyChanged("FCP_ComptaCPT_Date3");
                }
            }
        }
        
        public string FCP_ComptaCPT_TaxeAnc1
        {
            get => fcp_comptacpt_taxeanc1;
            set
            {
                if (fcp_comptacpt_taxeanc1 != value || IsInitializing)
                {
                    fcp_comptacpt_taxeanc1 = value;
                    OnPropertyChanged("FCP_ComptaCPT_TaxeAnc1");
                }
            }
        }
        
        public string FCP_ComptaCPT_TaxeAnc2
        {
            get => fcp_comptacpt_taxeanc2;
            set
            {
                if (fcp_comptacpt_taxeanc2 != value || IsInitializing)
                {
                    fcp_comptacpt_taxeanc2 = value;
                    OnPropertyChanged("FCP_ComptaCPT_TaxeAnc2");
                }
            }
        }
        
        public string FCP_ComptaCPT_TaxeAnc3
        {
            get => fcp_comptacpt_taxeanc3;
            set
            {
                if (fcp_comptacpt_taxeanc3 != value || IsInitializing)
                {
                    fcp_comptacpt_taxeanc3 = value;
                    OnPropertyChanged("FCP_ComptaCPT_TaxeAnc3");
                }
            }
        }
        
        public short? FCP_TypeFacture
        {
            get => fcp_typefacture;
            set
            {
                if (fcp_typefacture != value || IsInitializing)
                {
                    fcp_typefacture = value;
                    OnPropertyChanged("FCP_TypeFacture");
                }
            }
        }

        public string cbCreateur
        {
            get => cbcreateur;
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    // The property name is passed as a literal string, which must match the
                    // property name exactly for listeners that look properties up by name.
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        
        public DateTime? cbModification
        {
            get => cbmodification;
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        
        #region Overrides de Common.SageObjectV1

        /// <summary>
        /// Runs all seventeen setters in turn; their order here decides the order of the
        /// OnPropertyChanged calls a listener receives.
        /// </summary>
        public override void Initialize()
        {
            // The family code starts as String.Empty while the other string properties start as
            // null, so code testing for an unset key must treat "" as the blank value.
            FA_CodeFamille = string.Empty;
            FCP_Type = 0;
            FCP_Champ = 0;
            // Account, tax and former-tax codes reset to null, unlike FA_CodeFamille.
            FCP_ComptaCPT_CompteG = null;
            FCP_ComptaCPT_CompteA = null;
            FCP_ComptaCPT_Taxe1 = null;
            FCP_ComptaCPT_Taxe2 = null;
            FCP_ComptaCPT_Taxe3 = null;
            // The three dates take the MinValue of Dal.Common.SqlDateTime instead of null, so
            // after Initialize they always carry a value.
            FCP_ComptaCPT_Date1 = Dal.Common.SqlDateTime.MinValue;
            FCP_ComptaCPT_Date2 = Dal.Common.SqlDateTime.MinValue;
            FCP_ComptaCPT_Date3 = Dal.Common.SqlDateTime.MinValue;
            FCP_ComptaCPT_TaxeAnc1 = null;
            FCP_ComptaCPT_TaxeAnc2 = null;
            FCP_ComptaCPT_TaxeAnc3 = null;
            FCP_TypeFacture = 0;
            cbCreateur = null;
            // cbModification uses SqlSmallDateTime, a different type from the SqlDateTime used for
            // Date1..3, so its reset value need not equal theirs.
            cbModification = Dal.Common.SqlSmallDateTime.MinValue;
        }

        #endregion

    }
}
