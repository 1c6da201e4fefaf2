/*
 * Holds one F_ARTENUMREF row: an article reference, two int columns, a reference string, two
 * purchase prices, a barcode, a code string and a short column. Each is exposed through a property
 * that stores the value and raises OnPropertyChanged through SageObjectV1 when the value changes
 * or while IsInitializing is true. Initialize resets them through the same setters, so listeners
 * see a reset as ordinary edits.
 */
namespace Veldevo.SageFramework.Dal._100C.Dto
{
    using Veldevo.SageFramework.Dal.Common;
    using System;

    /// <summary>
    /// Derives only from SageObjectV1, which supplies IsInitializing, OnPropertyChanged and the
    /// overridable Initialize.
    /// </summary>
    internal class F_ARTENUMREF : SageObjectV1
    {
        private string ar_ref;
        private int? ag_no1;
        private int? ag_no2;
        private string ae_ref;
        private decimal? ae_prixach;
        private string ae_codebarre;
        private decimal? ae_prixachnouv;
        private string ae_edicode;
        private short? ae_sommeil;
        private string cbcreateur;
        private DateTime? cbmodification;

        #region Properties

        public string AR_Ref
        {
            get => this.ar_ref;
            set
            {
                if ((this.ar_ref != value) || this.IsInitializing)
                {
                    this.ar_ref = value;
                    this.OnPropertyChanged(nameof(AR_Ref));
                }
            }
        }
        public int? AG_No1
        {
            get => this.ag_no1;
            set
            {
                // AG_No1 is already int?, so no widening happens here. The local copies only let
                // the check read both sides once. Null over 0 is a change, because HasValue
                // differs.
                int? nullable1 = this.ag_no1;
                int? nullable2 = value;
                if ((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue && this.IsInitializing == false))
                {
                    return;
                }

                this.ag_no1 = value;
                this.OnPropertyChanged(nameof(AG_No1));
            }
        }
        public int? AG_No2
        {
            get => this.ag_no2;
            set
            {
                int? nullable1 = this.ag_no2;
                int? nullable2 = value;
                if ((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue && this.IsInitializing == false))
                {
                    return;
                }

                this.ag_no2 = value;
                this.OnPropertyChanged(nameof(AG_No2));
            }
        }
        public string AE_Ref
        {
            get => this.ae_ref;
            set
            {
                if ((this.ae_ref != value) || this.IsInitializing)
                {
                    this.ae_ref = value;
                    this.OnPropertyChanged(nameof(AE_Ref));
                }
            }
        }
        public decimal? AE_PrixAch
        {
            get => this.ae_prixach;
            set
            {
                // Decimal equality ignores scale. Setting 0.00M while 0M is stored returns early,
                // and the original scale is kept.
                decimal? nullable1 = this.ae_prixach;
                decimal? nullable2 = value;
                if (((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue)) && this.IsInitializing == false)
                {
                    return;
                }

                this.ae_prixach = value;
                this.OnPropertyChanged(nameof(AE_PrixAch));
            }
        }
        public string AE_CodeBarre
        {
            get => this.ae_codebarre;
            set
            {
                // Ordinal string comparison: a barcode differing only by case or spacing counts as
                // new and is notified.
                if ((this.ae_codebarre != value) || this.IsInitializing)
                {
                    this.ae_codebarre = value;
                    this.OnPropertyChanged(nameof(AE_CodeBarre));
                }
            }
        }
        public decimal? AE_PrixAchNouv
        {
            get => this.ae_prixachnouv;
            set
            {
                decimal? nullable1 = this.ae_prixachnouv;
                decimal? nullable2 = value;
                if (((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue)) && this.IsInitializing == false)
                {
                    return;
                }

                this.ae_prixachnouv = value;
                this.OnPropertyChanged(nameof(AE_PrixAchNouv));
            }
        }
        public string AE_EdiCode
        {
            get => this.ae_edicode;
            set
            {
                if ((this.ae_edicode != value) || this.IsInitializing)
                {
                    this.ae_edicode = value;
                    this.OnPropertyChanged(nameof(AE_EdiCode));
                }
            }
        }
        public short? AE_Sommeil
        {
            get => this.ae_sommeil;
            set
            {
                int? nullable1 = this.ae_sommeil;
                int? nullable2 = value;
                // AE_Sommeil is widened from short? to int? for the check, which loses nothing.
                if ((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue && this.IsInitializing == false))
                {
                    return;
                }

                this.ae_sommeil = value;
                this.OnPropertyChanged(nameof(AE_Sommeil));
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
        /// AG_No1 and AG_No2 reset to 0 rather than null, and both prices reset to 0M. AE_Ref,
        /// AE_CodeBarre and AE_EdiCode become null, while AR_Ref becomes an empty string.
        /// </summary>
        public override void Initialize()
        {
            this.AR_Ref = string.Empty;
            this.AG_No1 = 0;
            this.AG_No2 = 0;
            this.AE_Ref = null;
            this.AE_PrixAch = 0M;
            this.AE_CodeBarre = null;
            this.AE_PrixAchNouv = 0M;
            this.AE_EdiCode = null;
            this.AE_Sommeil = 0;
            this.cbCreateur = null;
            // cbModification resets to SqlSmallDateTime.MinValue through its setter. Outside
            // initialization it notifies only if that differs from the stored date.
            this.cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }
}
