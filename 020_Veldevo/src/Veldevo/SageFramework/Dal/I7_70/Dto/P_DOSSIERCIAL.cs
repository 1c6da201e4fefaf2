/*
 * Holds seven values in a change-notifying object derived from SageObjectV1. Each setter returns
 * early when the new value equals its backing field and IsInitializing is false. Otherwise it
 * stores the value and raises OnPropertyChanged with the property name. Initialize resets all
 * seven through those setters, so resets pass the same check.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class P_DOSSIERCIAL : SageObjectV1
    {
        private string d_raisons;
        private string d_formatqte;
        private string d_formatprix;
        private short? n_devisecompte;
        private short? n_deviseequival;
        private System.DateTime? d_archiveperiod;
        private short? d_validiteperiod;

        public string D_RaisonS
        {
            get { return d_raisons; }
            set
            {
                // String == compares contents, so reassigning an equal string outside
                // initialization changes nothing and raises nothing. During initialization the
                // same assignment still notifies.
                if (d_raisons == value && !IsInitializing) return;
                d_raisons = value;
                // The literal must match the property name. Renaming one without the other sends
                // notifications under a stale name.
                OnPropertyChanged("D_RaisonS");
            }
        } // D_RaisonS

        public string D_FormatQte
        {
            get { return d_formatqte; }
            set
            {
                if (d_formatqte == value && !IsInitializing) return;
                d_formatqte = value;
                OnPropertyChanged("D_FormatQte");
            }
        } // D_FormatQte

        public string D_FormatPrix
        {
            get { return d_formatprix; }
            set
            {
                if (d_formatprix == value && !IsInitializing) return;
                d_formatprix = value;
                OnPropertyChanged("D_FormatPrix");
            }
        } // D_FormatPrix

        public short? N_DeviseCompte
        {
            get { return n_devisecompte; }
            set
            {
                // Nullable comparison treats 0 == null as false and null == null as true. So null
                // replaces a stored 0 and notifies, while 0 over 0 returns early outside
                // initialization.
                if (n_devisecompte == value && !IsInitializing) return;
                n_devisecompte = value;
                OnPropertyChanged("N_DeviseCompte");
            }
        } // N_DeviseCompte

        public short? N_DeviseEquival
        {
            get { return n_deviseequival; }
            set
            {
                if (n_deviseequival == value && !IsInitializing) return;
                n_deviseequival = value;
                OnPropertyChanged("N_DeviseEquival");
            }
        } // N_DeviseEquival

        public System.DateTime? D_ArchivePeriod
        {
            get { return d_archiveperiod; }
            set
            {
                if (d_archiveperiod == value && !IsInitializing) return;
                d_archiveperiod = value;
                OnPropertyChanged("D_ArchivePeriod");
            }
        } // D_ArchivePeriod

        public short? D_ValiditePeriod
        {
            get { return d_validiteperiod; }
            set
            {
                if (d_validiteperiod == value && !IsInitializing) return;
                d_validiteperiod = value;
                OnPropertyChanged("D_ValiditePeriod");
            }
        } // D_ValiditePeriod

        public override void Initialize()
        {
            D_RaisonS = null;
            D_FormatQte = null;
            D_FormatPrix = null;
            N_DeviseCompte = 0;
            N_DeviseEquival = 0;
            // The date resets to SqlSmallDateTime.MinValue instead of null, so after Initialize it
            // has a value while the three strings are null.
            D_ArchivePeriod = SqlSmallDateTime.MinValue;
            D_ValiditePeriod = 0;
        } // Initialize
    } // P_DOSSIERCIAL
}
