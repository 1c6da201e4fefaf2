/*
 * Holds one record of eight columns as notifying properties on SageObjectV1. Setters assign and
 * call OnPropertyChanged with the property name when the value changes or while the base
 * IsInitializing flag is set, and Initialize resets all eight through those setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_DEPOTEMPL : SageObjectV1
    {
        /// <summary>
        /// de_no is a plain int, unlike every other numeric field here, so it can never be null and
        /// holds 0 even before Initialize runs.
        /// </summary>
        private int de_no;
        private int? dp_no;
        private string dp_code;
        private string dp_intitule;
        private short? dp_zone;
        private short? dp_type;
        private string cbcreateur;
        private DateTime? cbmodification;

        public int DE_No
        {
            get => de_no;
            set
            {
                // Non-nullable comparison: a fresh object already holds 0, so Initialize's DE_No =
                // 0 is skipped by the test and notifies only when IsInitializing is true.
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        public int? DP_No
        {
            get => dp_no;
            set
            {
                // Here the field is int?, so the initial null differs from 0, and the reset in
                // Initialize does store and notify.
                if (dp_no != value || IsInitializing)
                {
                    dp_no = value;
                    OnPropertyChanged("DP_No");
                }
            }
        }

        public string DP_Code
        {
            get => dp_code;
            set
            {
                if (dp_code != value || IsInitializing)
                {
                    dp_code = value;
                    OnPropertyChanged("DP_Code");
                }
            }
        }

        public string DP_Intitule
        {
            get => dp_intitule;
            set
            {
                if (dp_intitule != value || IsInitializing)
                {
                    dp_intitule = value;
                    OnPropertyChanged("DP_Intitule");
                }
            }
        }

        public short? DP_Zone
        {
            get => dp_zone;
            set
            {
                if (dp_zone != value || IsInitializing)
                {
                    dp_zone = value;
                    OnPropertyChanged("DP_Zone");
                }
            }
        }

        public short? DP_Type
        {
            get => dp_type;
            set
            {
                if (dp_type != value || IsInitializing)
                {
                    dp_type = value;
                    OnPropertyChanged("DP_Type");
                }
            }
        }

        public string cbCreateur
        {
            get => cbcreateur;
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
            get => cbmodification;
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// All text columns reset to null here, including DP_Code; the numeric ones reset to 0 and
        /// the timestamp to SqlSmallDateTime.MinValue.
        /// </summary>
        public override void Initialize()
        {
            DE_No = 0;
            DP_No = 0;
            DP_Code = null;
            DP_Intitule = null;
            DP_Zone = 0;
            DP_Type = 0;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
