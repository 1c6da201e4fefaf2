/*
 * Holds eleven values (strings, nullable Int16 and nullable DateTime) behind properties that all
 * follow one setter pattern, using the IsInitializing flag and OnPropertyChanged method available
 * from SageObjectV1. Each setter stores the new value and raises a notification with the
 * property's own name only when the value differs from the stored one or IsInitializing is true.
 * Initialize overrides the base method and resets every property through those same setters, so a
 * reset also notifies for each value it actually changes.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    internal class P_DOSSIERCIAL : SageObjectV1
    {

        #region Internal members

        /// <summary>
        /// Backing fields, read and written only by the matching properties below. The nullable
        /// numeric and date fields start as null and stay null until Initialize sets them to 0 or
        /// SqlDateTime.MinValue.
        /// </summary>
        private string d_raisons;
        private string d_formatqte;
        private string d_formatprix;
        private Int16? n_devisecompte;
        private Int16? n_deviseequival;
        private DateTime? d_archiveperiod;
        private Int16? d_validiteperiod;
        private DateTime? d_dernierecloture;
        private string d_imprimefacture;
        private string d_imprimecgv;
        private string d_formatparamcpta;

        #endregion


        #region Internal properties

        public string D_RaisonS
        {
            get { return d_raisons; }
            set
            {
                // The != test compares by value. For strings it compares contents. For the
                // nullable fields, null equals only null, so setting a value from null to 0 counts
                // as a change, while 0 to 0 does not. IsInitializing forces the store and the
                // notification even when nothing changed.
                if (d_raisons != value || IsInitializing)
                {
                    d_raisons = value;
                    // The literal is the property's own name. Renaming the property without
                    // renaming this string would report a name that no longer exists.
                    OnPropertyChanged("D_RaisonS");
                }
            }
        }

        public string D_FormatQte
        {
            get { return d_formatqte; }
            set
            {
                if (d_formatqte != value || IsInitializing)
                {
                    d_formatqte = value;
                    OnPropertyChanged("D_FormatQte");
                }
            }
        }

        public string D_FormatPrix
        {
            get { return d_formatprix; }
            set
            {
                if (d_formatprix != value || IsInitializing)
                {
                    d_formatprix = value;
                    OnPropertyChanged("D_FormatPrix");
                }
            }
        }

        /// <summary>
        /// Lifted comparison on Int16?: assigning 0 when the field holds null raises a
        /// notification, and assigning null when it holds 0 does too.
        /// </summary>
        public Int16? N_DeviseCompte
        {
            get { return n_devisecompte; }
            set
            {
                if (n_devisecompte != value || IsInitializing)
                {
                    n_devisecompte = value;
                    OnPropertyChanged("N_DeviseCompte");
                }
            }
        }

        public Int16? N_DeviseEquival
        {
            get { return n_deviseequival; }
            set
            {
                if (n_deviseequival != value || IsInitializing)
                {
                    n_deviseequival = value;
                    OnPropertyChanged("N_DeviseEquival");
                }
            }
        }

        /// <summary>
        /// Initialize gives this nullable date SqlDateTime.MinValue rather than null. Code that
        /// checks whether it was reset must compare against that value, not against null.
        /// </summary>
        public DateTime? D_ArchivePeriod
        {
            get { return d_archiveperiod; }
            set
            {
                if (d_archiveperiod != value || IsInitializing)
                {
                    d_archiveperiod = value;
                    OnPropertyChanged("D_ArchivePeriod");
                }
            }
        }

        public Int16? D_ValiditePeriod
        {
            get { return d_validiteperiod; }
            set
            {
                if (d_validiteperiod != value || IsInitializing)
                {
                    d_validiteperiod = value;
                    OnPropertyChanged("D_ValiditePeriod");
                }
            }
        }

        public DateTime? D_DerniereCloture
        {
            get { return d_dernierecloture; }
            set
            {
                if (d_dernierecloture != value || IsInitializing)
                {
                    d_dernierecloture = value;
                    OnPropertyChanged("D_DerniereCloture");
                }
            }
        }

        public string D_ImprimeFacture
        {
            get { return d_imprimefacture; }
            set
            {
                if (d_imprimefacture != value || IsInitializing)
                {
                    d_imprimefacture = value;
                    OnPropertyChanged("D_ImprimeFacture");
                }
            }
        }

        public string D_ImprimeCGV
        {
            get { return d_imprimecgv; }
            set
            {
                if (d_imprimecgv != value || IsInitializing)
                {
                    d_imprimecgv = value;
                    OnPropertyChanged("D_ImprimeCGV");
                }
            }
        }

        public string D_FormatParamCpta
        {
            get { return d_formatparamcpta; }
            set
            {
                if (d_formatparamcpta != value || IsInitializing)
                {
                    d_formatparamcpta = value;
                    OnPropertyChanged("D_FormatParamCpta");
                }
            }
        }


        #endregion


        #region Public methods

        /// <summary>
        /// Resets the strings to null, the three Int16? properties to 0 and both dates to
        /// SqlDateTime.MinValue. After this call, none of the numeric or date properties is null.
        /// Each assignment goes through its setter, so a property already holding its reset value
        /// raises nothing unless IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            D_RaisonS = null;
            D_FormatQte = null;
            D_FormatPrix = null;
            N_DeviseCompte = 0;
            N_DeviseEquival = 0;
            D_ArchivePeriod = SqlDateTime.MinValue;
            D_ValiditePeriod = 0;
            D_DerniereCloture = SqlDateTime.MinValue;
            D_ImprimeFacture = null;
            D_ImprimeCGV = null;
            D_FormatParamCpta = null;
        }

        #endregion

    }
}
