/*
 * Holds one F_ARTCOMPTA row: an article reference, two short columns, a block of account and tax
 * code strings with three dates, and a closing short column. Each value sits behind a property
 * that raises OnPropertyChanged through SageObjectV1 only when the stored value changes, or while
 * IsInitializing is true. Initialize writes a default into every property through those setters,
 * so a reset produces the same notifications as ordinary edits. This class implements no extra
 * interface and has no auto-properties, so every public property here notifies.
 */
namespace Veldevo.SageFramework.Dal._100C.Dto
{
    using Veldevo.SageFramework.Dal.Common;
    using System;

    /// <summary>
    /// Derives only from SageObjectV1, which supplies IsInitializing, OnPropertyChanged and the
    /// Initialize member overridden below.
    /// </summary>
    internal class F_ARTCOMPTA : SageObjectV1
    {
        private string ar_ref;
        private short? acp_type;
        private short? acp_champ;
        private string acp_comptacpt_compteg;
        private string acp_comptacpt_comptea;
        /// <summary>
        /// The tax codes, dates and older tax codes each come in three numbered slots. Every slot
        /// is a separate field with its own property, and nothing in this class links slot 1 of one
        /// group to slot 1 of another.
        /// </summary>
        private string acp_comptacpt_taxe1;
        private string acp_comptacpt_taxe2;
        private string acp_comptacpt_taxe3;
        private DateTime? acp_comptacpt_date1;
        private DateTime? acp_comptacpt_date2;
        private DateTime? acp_comptacpt_date3;
        private string acp_comptacpt_taxeanc1;
        private string acp_comptacpt_taxeanc2;
        private string acp_comptacpt_taxeanc3;
        private short? acp_typefacture;
        private string cbcreateur;
        private DateTime? cbmodification;

        #region Properties

        public string AR_Ref
        {
            get => this.ar_ref;
            set
            {
                // Ordinal string inequality: null and "" differ, and so do strings that differ
                // only in case or trailing spaces. Any such difference is stored and notified.
                if ((this.ar_ref != value) || this.IsInitializing)
                {
                    this.ar_ref = value;
                    this.OnPropertyChanged(nameof(AR_Ref));
                }
            }
        }
        public short? ACP_Type
        {
            get => this.acp_type;
            set
            {
                int? nullable1 = this.acp_type;
                int? nullable2 = value;
                // While IsInitializing is true the early return is skipped even for equal values.
                // Setting ACP_Type to 0 when it already holds 0 still stores it and raises a
                // notification.
                if ((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue && this.IsInitializing == false))
                {
                    return;
                }

                this.acp_type = value;
                this.OnPropertyChanged(nameof(ACP_Type));
            }
        }
        public short? ACP_Champ
        {
            get => this.acp_champ;
            set
            {
                int? nullable1 = this.acp_champ;
                int? nullable2 = value;
                if ((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue && this.IsInitializing == false))
                {
                    return;
                }

                this.acp_champ = value;
                this.OnPropertyChanged(nameof(ACP_Champ));
            }
        }
        public string ACP_ComptaCPT_CompteG
        {
            get => this.acp_comptacpt_compteg;
            set
            {
                // The account columns have no validation or trimming. Any string, including null,
                // is accepted once it differs from the current value.
                if ((this.acp_comptacpt_compteg != value) || this.IsInitializing)
                {
                    this.acp_comptacpt_compteg = value;
                    this.OnPropertyChanged(nameof(ACP_ComptaCPT_CompteG));
                }
            }
        }
        public string ACP_ComptaCPT_CompteA
        {
            get => this.acp_comptacpt_comptea;
            set
            {
                if ((this.acp_comptacpt_comptea != value) || this.IsInitializing)
                {
                    this.acp_comptacpt_comptea = value;
                    this.OnPropertyChanged(nameof(ACP_ComptaCPT_CompteA));
                }
            }
        }
        public string ACP_ComptaCPT_Taxe1
        {
            get => this.acp_comptacpt_taxe1;
            set
            {
                if ((this.acp_comptacpt_taxe1 != value) || this.IsInitializing)
                {
                    this.acp_comptacpt_taxe1 = value;
                    this.OnPropertyChanged(nameof(ACP_ComptaCPT_Taxe1));
                }
            }
        }
        public string ACP_ComptaCPT_Taxe2
        {
            get => this.acp_comptacpt_taxe2;
            set
            {
                if ((this.acp_comptacpt_taxe2 != value) || this.IsInitializing)
                {
                    this.acp_comptacpt_taxe2 = value;
                    this.OnPropertyChanged(nameof(ACP_ComptaCPT_Taxe2));
                }
            }
        }
        public string ACP_ComptaCPT_Taxe3
        {
            get => this.acp_comptacpt_taxe3;
            set
            {
                if ((this.acp_comptacpt_taxe3 != value) || this.IsInitializing)
                {
                    this.acp_comptacpt_taxe3 = value;
                    this.OnPropertyChanged(nameof(ACP_ComptaCPT_Taxe3));
                }
            }
        }
        public DateTime? ACP_ComptaCPT_Date1
        {
            get => this.acp_comptacpt_date1;
            set
            {
                DateTime? nullable1 = this.acp_comptacpt_date1;
                DateTime? nullable2 = value;
                // For two nulls, HasValue matches and the second test stops at !HasValue, so the
                // setter returns early outside initialization. A value replacing null fails the
                // first test and is stored. Two dates with the same ticks count as equal whatever
                // their Kind.
                if (((nullable1.HasValue == nullable2.HasValue) && (!nullable1.HasValue || (nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()))) && this.IsInitializing == false)
                {
                    return;
                }

                this.acp_comptacpt_date1 = value;
                this.OnPropertyChanged(nameof(ACP_ComptaCPT_Date1));
            }
        }
        public DateTime? ACP_ComptaCPT_Date2
        {
            get => this.acp_comptacpt_date2;
            set
            {
                DateTime? nullable1 = this.acp_comptacpt_date2;
                DateTime? nullable2 = value;
                if (((nullable1.HasValue == nullable2.HasValue) && (!nullable1.HasValue || (nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()))) && this.IsInitializing == false)
                {
                    return;
                }

                this.acp_comptacpt_date2 = value;
                this.OnPropertyChanged(nameof(ACP_ComptaCPT_Date2));
            }
        }
        public DateTime? ACP_ComptaCPT_Date3
        {
            get => this.acp_comptacpt_date3;
            set
            {
                DateTime? nullable1 = this.acp_comptacpt_date3;
                DateTime? nullable2 = value;
                if (((nullable1.HasValue == nullable2.HasValue) && (!nullable1.HasValue || (nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()))) && this.IsInitializing == false)
                {
                    return;
                }

                this.acp_comptacpt_date3 = value;
                this.OnPropertyChanged(nameof(ACP_ComptaCPT_Date3));
            }
        }
        public string ACP_ComptaCPT_TaxeAnc1
        {
            get => this.acp_comptacpt_taxeanc1;
            set
            {
                // The older tax code slots follow the same rule as the current ones. Initialize
                // resets all six tax code strings to null.
                if ((this.acp_comptacpt_taxeanc1 != value) || this.IsInitializing)
                {
                    this.acp_comptacpt_taxeanc1 = value;
                    this.OnPropertyChanged(nameof(ACP_ComptaCPT_TaxeAnc1));
                }
            }
        }
        public string ACP_ComptaCPT_TaxeAnc2
        {
            get => this.acp_comptacpt_taxeanc2;
            set
            {
                if ((this.acp_comptacpt_taxeanc2 != value) || this.IsInitializing)
                {
                    this.acp_comptacpt_taxeanc2 = value;
                    this.OnPropertyChanged(nameof(ACP_ComptaCPT_TaxeAnc2));
                }
            }
        }
        public string ACP_ComptaCPT_TaxeAnc3
        {
            get => this.acp_comptacpt_taxeanc3;
            set
            {
                if ((this.acp_comptacpt_taxeanc3 != value) || this.IsInitializing)
                {
                    this.acp_comptacpt_taxeanc3 = value;
                    this.OnPropertyChanged(nameof(ACP_ComptaCPT_TaxeAnc3));
                }
            }
        }
        public short? ACP_TypeFacture
        {
            get => this.acp_typefacture;
            set
            {
                int? nullable1 = this.acp_typefacture;
                int? nullable2 = value;
                // ACP_TypeFacture uses the same short check as ACP_Type. Because the property is
                // typed short?, widening to int? cannot change the comparison.
                if ((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue && this.IsInitializing == false))
                {
                    return;
                }

                this.acp_typefacture = value;
                this.OnPropertyChanged(nameof(ACP_TypeFacture));
            }
        }
        public string cbCreateur
        {
            get => this.cbcreateur;
            set
            {
                if ((this.cbcreateur != value) || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged(nameof(cbCreateur));
                }
            }
        }
        public DateTime? cbModification
        {
            get => this.cbmodification;
            set
            {
                DateTime? nullable1 = this.cbmodification;
                DateTime? nullable2 = value;
                // cbModification is the last notifying column. It resets to
                // SqlSmallDateTime.MinValue, while the three slot dates reset to
                // SqlDateTime.MinValue.
                if (((nullable1.HasValue == nullable2.HasValue) && (!nullable1.HasValue || (nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()))) && this.IsInitializing == false)
                {
                    return;
                }

                this.cbmodification = value;
                this.OnPropertyChanged(nameof(cbModification));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Account and tax code strings all reset to null, not empty, while AR_Ref resets to an
        /// empty string. Because the reset goes through the setters, each column whose value
        /// changes raises a notification.
        /// </summary>
        public override void Initialize()
        {
            this.AR_Ref = string.Empty;
            this.ACP_Type = 0;
            this.ACP_Champ = 0;
            this.ACP_ComptaCPT_CompteG = null;
            this.ACP_ComptaCPT_CompteA = null;
            this.ACP_ComptaCPT_Taxe1 = null;
            this.ACP_ComptaCPT_Taxe2 = null;
            this.ACP_ComptaCPT_Taxe3 = null;
            this.ACP_ComptaCPT_Date1 = SqlDateTime.MinValue;
            this.ACP_ComptaCPT_Date2 = SqlDateTime.MinValue;
            this.ACP_ComptaCPT_Date3 = SqlDateTime.MinValue;
            this.ACP_ComptaCPT_TaxeAnc1 = null;
            this.ACP_ComptaCPT_TaxeAnc2 = null;
            this.ACP_ComptaCPT_TaxeAnc3 = null;
            this.ACP_TypeFacture = 0;
            this.cbCreateur = null;
            this.cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }
}
