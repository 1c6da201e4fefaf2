/*
 * Holds two nullable shorts, two strings and a nullable DateTime behind setters that store the
 * value and call OnPropertyChanged with the property's name, returning early on an equal value
 * unless IsInitializing is true. Initialize resets all five through those setters, so each reset
 * follows the same rule.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Common.Attributes;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_ENUMLIBRECIAL : SageObjectV1
    {
        public F_ENUMLIBRECIAL()
        {
        }

        private short? n_info;

        public short? N_Info
        {
            get { return n_info; }
            set
            {
                // Example: with n_info holding 3 and IsInitializing false, assigning 3 returns
                // here with no notification, whereas assigning null compares 3 == null as false
                // and stores it.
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
        /// Leaves EL_Intitule and cbCreateur null rather than empty, and sets cbModification to
        /// SqlSmallDateTime.MinValue rather than null; the two zeros replace any null in the short
        /// fields.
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
