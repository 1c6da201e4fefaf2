/*
 * Holds one record's values as nullable properties, each backed by a private field, and reports
 * changes through the inherited OnPropertyChanged using the property's own name. Every setter
 * follows one rule: it stores the value and raises the notification only when the value differs
 * from the stored one or when the inherited IsInitializing flag is set. Initialize overrides the
 * base member and resets all eleven properties through their setters rather than their fields, so
 * each reset follows that same rule and can raise a notification.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V7.Dto
{
    /// <summary>
    /// Derives IsInitializing, OnPropertyChanged and the overridable Initialize from SageObjectV1;
    /// the properties below are its only own state.
    /// </summary>
    internal class P_DOSSIERCIAL : SageObjectV1
    {
        #region Internal properties
        private string d_formatqte;
        public string D_FormatQte
        {
            get { return d_formatqte; }
            set
            {
                // Strings are compared by value here, so assigning an equal text raises nothing
                // unless IsInitializing is set; going from null to an empty string counts as a
                // change.
                if (d_formatqte != value || IsInitializing)
                {
                    d_formatqte = value;
                    // Passing nameof keeps the notified name in step with the property if it is
                    // renamed.
                    OnPropertyChanged(nameof(D_FormatQte));
                }
            }
        }

        private string d_formatprix;
        public string D_FormatPrix
        {
            get { return d_formatprix; }
            set
            {
                if (d_formatprix != value || IsInitializing)
                {
                    d_formatprix = value;
                    OnPropertyChanged(nameof(D_FormatPrix));
                }
            }
        }

        private short? n_devisecompte;
        public short? N_DeviseCompte
        {
            get { return n_devisecompte; }
            set
            {
                // Lifted comparison on short? treats null and 0 as different, so setting 0 on a
                // fresh object whose field is still null stores it and notifies.
                if (n_devisecompte != value || IsInitializing)
                {
                    n_devisecompte = value;
                    OnPropertyChanged(nameof(N_DeviseCompte));
                }
            }
        }

        private short? n_deviseequival;
        public short? N_DeviseEquival
        {
            get { return n_deviseequival; }
            set
            {
                if (n_deviseequival != value || IsInitializing)
                {
                    n_deviseequival = value;
                    OnPropertyChanged(nameof(N_DeviseEquival));
                }
            }
        }

        /// <summary>
        /// Nullable DateTime, compared by value; two nulls are equal, so assigning null again is
        /// skipped outside initialization.
        /// </summary>
        private DateTime? d_archiveperiod;
        public DateTime? D_ArchivePeriod
        {
            get { return d_archiveperiod; }
            set
            {
                if (d_archiveperiod != value || IsInitializing)
                {
                    d_archiveperiod = value;
                    OnPropertyChanged(nameof(D_ArchivePeriod));
                }
            }
        }

        private short? d_validiteperiod;
        public short? D_ValiditePeriod
        {
            get { return d_validiteperiod; }
            set
            {
                if (d_validiteperiod != value || IsInitializing)
                {
                    d_validiteperiod = value;
                    OnPropertyChanged(nameof(D_ValiditePeriod));
                }
            }
        }

        private DateTime? d_dernierecloture;
        public DateTime? D_DerniereCloture
        {
            get { return d_dernierecloture; }
            set
            {
                if (d_dernierecloture != value || IsInitializing)
                {
                    d_dernierecloture = value;
                    OnPropertyChanged(nameof(D_DerniereCloture));
                }
            }
        }

        private string d_imprimefacture;
        public string D_ImprimeFacture
        {
            get { return d_imprimefacture; }
            set
            {
                if (d_imprimefacture != value || IsInitializing)
                {
                    d_imprimefacture = value;
                    OnPropertyChanged(nameof(D_ImprimeFacture));
                }
            }
        }

        private string d_imprimecgv;
        public string D_ImprimeCGV
        {
            get { return d_imprimecgv; }
            set
            {
                if (d_imprimecgv != value || IsInitializing)
                {
                    d_imprimecgv = value;
                    OnPropertyChanged(nameof(D_ImprimeCGV));
                }
            }
        }

        private string d_formatparamcpta;
        public string D_FormatParamCpta
        {
            get { return d_formatparamcpta; }
            set
            {
                if (d_formatparamcpta != value || IsInitializing)
                {
                    d_formatparamcpta = value;
                    OnPropertyChanged(nameof(D_FormatParamCpta));
                }
            }
        }

        /// <summary>
        /// Unlike the short? number fields above, this one is int?, so it accepts the wider int
        /// range.
        /// </summary>
        private int? cal_no;
        public int? CAL_No
        {
            get { return cal_no; }
            set
            {
                if (cal_no != value || IsInitializing)
                {
                    cal_no = value;
                    OnPropertyChanged(nameof(CAL_No));
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Runs every assignment through the setters, so a listener can see a notification for each
        /// property that changes, or for every property while IsInitializing is set.
        /// </summary>
        public override void Initialize()
        {
            D_FormatQte = null;
            D_FormatPrix = null;
            // Numbers reset to 0 rather than null, while the string properties reset to null, so
            // after this call the numeric properties are never null.
            N_DeviseCompte = 0;
            N_DeviseEquival = 0;
            // Both dates reset to SqlDateTime.MinValue instead of null, so after this call they
            // hold a value rather than being empty.
            D_ArchivePeriod = SqlDateTime.MinValue;
            D_ValiditePeriod = 0;
            D_DerniereCloture = SqlDateTime.MinValue;
            D_ImprimeFacture = null;
            D_ImprimeCGV = null;
            D_FormatParamCpta = null;
            CAL_No = 0;
        }
        #endregion
    }
}
