/*
 * Holds one record of seven columns as properties on SageObjectV1. Each setter writes its field
 * and calls OnPropertyChanged only when the value differs, or always while IsInitializing is true.
 * Initialize reuses those setters to reset every column.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// SageObjectV1 supplies the IsInitializing flag and OnPropertyChanged that every setter below
    /// relies on.
    /// </summary>
    internal class F_ENUMLIBRECIAL : SageObjectV1
    {
        /// <summary>
        /// N_Info and N_File are separate nullable shorts, so null and 0 are distinct states for
        /// each.
        /// </summary>
        private short? n_info;
        private short? n_file;
        private string el_intitule;
        private string cbcreateur;
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;

        public short? N_Info
        {
            get { return n_info; }
            set
            {
                // Null over null is skipped, while null over 0 notifies, because short? comparison
                // is lifted.
                if (n_info != value || IsInitializing)
                {
                    n_info = value;
                    OnPropertyChanged("N_Info");
                }
            }
        }
        public short? N_File
        {
            get { return n_file; }
            set
            {
                if (n_file != value || IsInitializing)
                {
                    n_file = value;
                    OnPropertyChanged("N_File");
                }
            }
        }
        public string EL_Intitule
        {
            get { return el_intitule; }
            set
            {
                // String contents are compared, so an equal string from another instance is
                // skipped. Null and an empty string count as different.
                if (el_intitule != value || IsInitializing)
                {
                    el_intitule = value;
                    OnPropertyChanged("EL_Intitule");
                }
            }
        }
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        public DateTime? cbCreation
        {
            get { return cbcreation; }
            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// Reassigns all seven properties through their setters. N_Info and N_File become 0 rather
        /// than null, and EL_Intitule and cbCreateur become null. A property already at its default
        /// is only re-notified while IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            N_Info = default(short);
            N_File = default(short);
            EL_Intitule = default(string);
            cbCreateur = default(string);
            // The two timestamps are set from SqlDateTime.MinValue, whereas cbCreationUser goes
            // back to null.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = default(Guid?);
        }
    }
}
