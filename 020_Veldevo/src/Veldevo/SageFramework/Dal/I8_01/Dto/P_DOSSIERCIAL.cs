/*
 * Holds one row of the P_DOSSIERCIAL table in seven nullable fields, each exposed through a
 * property of the matching name. A setter writes its field and raises OnPropertyChanged with the
 * property's own name only when the new value differs from the stored one or IsInitializing is
 * true. Repeated equal assignments therefore produce no notification. Initialize resets every
 * property through these same setters to a fixed default.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Class for P_DOSSIERCIAL table
    /// </summary>
    internal class P_DOSSIERCIAL : SageObjectV1
    {
        #region Attributes

        private string d_raisons;
        private string d_formatqte;
        private string d_formatprix;
        private short? n_devisecompte;
        private short? n_deviseequival;
        private DateTime? d_archiveperiod;
        private short? d_validiteperiod;
        #endregion
        #region Properties
        public string D_RaisonS
        {
            get { return d_raisons; }
            set
            {
                // string != compares contents, so assigning an equal string built elsewhere counts
                // as no change and is skipped; IsInitializing forces both the write and the
                // notification even then.
                if (d_raisons != value || this.IsInitializing)
                {
                    d_raisons = value;
                    OnPropertyChanged("D_RaisonS");
                }
            }
        }
        public string D_FormatQte
        {
            get { return d_formatqte; }
            set
            {
                if (d_formatqte != value || this.IsInitializing)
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
                if (d_formatprix != value || this.IsInitializing)
                {
                    d_formatprix = value;
                    OnPropertyChanged("D_FormatPrix");
                }
            }
        }
        public short? N_DeviseCompte
        {
            get { return n_devisecompte; }
            set
            {
                // Nullable comparison is lifted: a stored null against a new 0 gives null != 0,
                // which is true, so the 0 is stored and notified. Null against null is false and
                // is skipped outside initialization.
                if (n_devisecompte != value || this.IsInitializing)
                {
                    n_devisecompte = value;
                    OnPropertyChanged("N_DeviseCompte");
                }
            }
        }
        public short? N_DeviseEquival
        {
            get { return n_deviseequival; }
            set
            {
                if (n_deviseequival != value || this.IsInitializing)
                {
                    n_deviseequival = value;
                    OnPropertyChanged("N_DeviseEquival");
                }
            }
        }
        public DateTime? D_ArchivePeriod
        {
            get { return d_archiveperiod; }
            set
            {
                if (d_archiveperiod != value || this.IsInitializing)
                {
                    d_archiveperiod = value;
                    OnPropertyChanged("D_ArchivePeriod");
                }
            }
        }
        public short? D_ValiditePeriod
        {
            get { return d_validiteperiod; }
            set
            {
                if (d_validiteperiod != value || this.IsInitializing)
                {
                    d_validiteperiod = value;
                    OnPropertyChanged("D_ValiditePeriod");
                }
            }
        }
        #endregion
        #region Methods
        #region V2_1
        /// <summary>
        /// Assigns through the properties rather than the fields, so each default passes the same
        /// equality check and notification as any other write. Strings get null, the short fields
        /// get 0, and D_ArchivePeriod gets SqlSmallDateTime.MinValue instead of null.
        /// </summary>
        public override void Initialize()
        {
            D_RaisonS = null;
            D_FormatQte = null;
            D_FormatPrix = null;
            N_DeviseCompte = 0;
            N_DeviseEquival = 0;
            D_ArchivePeriod = SqlSmallDateTime.MinValue;
            D_ValiditePeriod = 0;
        }
        #endregion
        #endregion
    }
}
