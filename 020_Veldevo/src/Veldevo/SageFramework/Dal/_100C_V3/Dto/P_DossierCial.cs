/*
 * Holds one record of commercial dossier settings as a change-notifying object built on
 * SageObjectV1. Each property stores its value in a private backing field and calls
 * OnPropertyChanged with its own name, so listeners on the base class learn which column changed.
 * A setter skips the assignment and the notification when the value is unchanged, unless
 * IsInitializing is true. Initialize assigns every property through its setter, so resetting the
 * defaults goes through the same notification path as any other write.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
    /// <summary>
    /// String properties start at null after Initialize, while the numeric and date properties
    /// start at non-null defaults.
    /// </summary>
    internal class P_DOSSIERCIAL : SageObjectV1
    {
        private string d_raisons;
        public string D_RaisonS
        {
            get { return d_raisons; }
            set
            {
                // String != compares text by value, so assigning an equal string raises nothing;
                // while IsInitializing is true, the same value is still stored and announced.
                if (d_raisons != value || IsInitializing)
                {
                    // The field is written before the notification, so a handler that reads
                    // D_RaisonS back sees the new value.
                    d_raisons = value;
                    // The literal must match the property name exactly, or listeners keyed on
                    // "D_RaisonS" never see the change.
                    OnPropertyChanged("D_RaisonS");
                }
            }
        }
        private string d_formatqte;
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
        private string d_formatprix;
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
        /// Lifted != treats null and 0 as different: going from null to 0 stores and notifies,
        /// while a second 0 does neither outside initialization.
        /// </summary>
        private short? n_devisecompte;
        public short? N_DeviseCompte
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
        private short? n_deviseequival;
        public short? N_DeviseEquival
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
        private DateTime? d_archiveperiod;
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
        /// <summary>
        /// Despite its D_ prefix this is a short, not a date, and Initialize sets it to 0.
        /// </summary>
        private short? d_validiteperiod;
        public short? D_ValiditePeriod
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
        private DateTime? d_dernierecloture;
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
        private string d_imprimefacture;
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
        private string d_imprimecgv;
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
        /// <summary>
        /// Each line goes through a setter rather than a field, so every reset value is announced
        /// whenever it differs from the current one or IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            D_RaisonS = null;
            D_FormatQte = null;
            D_FormatPrix = null;
            N_DeviseCompte = 0;
            N_DeviseEquival = 0;
            // Dates are reset to the SqlDateTime.MinValue value rather than null, so a freshly
            // initialized record never has a null D_ArchivePeriod or D_DerniereCloture.
            D_ArchivePeriod = SqlDateTime.MinValue;
            D_ValiditePeriod = 0;
            D_DerniereCloture = SqlDateTime.MinValue;
            D_ImprimeFacture = null;
            D_ImprimeCGV = null;
        }
    }
}
