/*
 * Stores N_Info, N_File, EL_Intitule, cbCreateur and cbModification in private fields, each
 * exposed through a setter that notifies via OnPropertyChanged with the property's name; an
 * unchanged value is ignored unless IsInitializing is true. Initialize assigns a default to each
 * of the five through the same setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Common.Attributes;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_ENUMLIBRECPTA : SageObjectV1
    {
        public F_ENUMLIBRECPTA()
        {
        }

        private short? n_info;

        public short? N_Info
        {
            get { return n_info; }
            set
            {
                if (!IsInitializing && n_info == value)
                    return;
                n_info = value;
                this.OnPropertyChanged("N_Info");
            }
        }

        private short? n_file;

        public short? N_File
        {
            get { return n_file; }
            set
            {
                if (!IsInitializing && n_file == value)
                    return;
                n_file = value;
                this.OnPropertyChanged("N_File");
            }
        }

        private string el_intitule;

        public string EL_Intitule
        {
            get { return el_intitule; }
            set
            {
                // String == compares contents, so an equal string built elsewhere counts as
                // unchanged and raises no notification outside initialization.
                if (!IsInitializing && el_intitule == value)
                    return;
                el_intitule = value;
                this.OnPropertyChanged("EL_Intitule");
            }
        }

        private string cbcreateur;

        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (!IsInitializing && cbcreateur == value)
                    return;
                cbcreateur = value;
                this.OnPropertyChanged("cbCreateur");
            }
        }

        private DateTime? cbmodification;

        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                if (!IsInitializing && cbmodification == value)
                    return;
                cbmodification = value;
                this.OnPropertyChanged("cbModification");
            }
        }

        /// <summary>
        /// On a new instance the two zeros differ from the null fields and store and notify, while
        /// the two null strings equal their fields and are skipped outside initialization.
        /// </summary>
        public override void Initialize()
        {
            this.N_Info = 0;

            this.N_File = 0;

            this.EL_Intitule = null;

            this.cbCreateur = null;

            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
