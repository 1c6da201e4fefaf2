/*
 * Holds one record of eight fields as a change-notifying object built on SageObjectV1. Each setter
 * stores its value and calls OnPropertyChanged with the property's own name only when the new
 * value differs from the stored one or when IsInitializing is true. Listeners therefore see real
 * changes and, while IsInitializing holds, every assignment. Initialize resets every property
 * through these setters, so the same notification rule covers the reset.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_DEPOTEMPL : SageObjectV1
    {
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
                // Equal values are skipped: assigning 5 to a field that already holds 5 raises
                // nothing unless IsInitializing is true.
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged(nameof(DE_No));
                }
            }
        }

        public int? DP_No
        {
            get => dp_no;
            set
            {
                // Nullable comparison treats null and 0 as different, so the first assignment of 0
                // to an unset field still notifies.
                if (dp_no != value || IsInitializing)
                {
                    dp_no = value;
                    OnPropertyChanged(nameof(DP_No));
                }
            }
        }

        public string DP_Code
        {
            get => dp_code;
            set
            {
                // String != compares contents, so a different instance with the same characters is
                // not a change, while null and an empty string are.
                if (dp_code != value || IsInitializing)
                {
                    dp_code = value;
                    OnPropertyChanged(nameof(DP_Code));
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
                    OnPropertyChanged(nameof(DP_Intitule));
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
                    OnPropertyChanged(nameof(DP_Zone));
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
                    OnPropertyChanged(nameof(DP_Type));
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
                    OnPropertyChanged(nameof(cbCreateur));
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
                    OnPropertyChanged(nameof(cbModification));
                }
            }
        }

        /// <summary>
        /// Assigns through the properties rather than the fields so each reset passes through the
        /// setter rule and can raise OnPropertyChanged.
        /// </summary>
        public override void Initialize()
        {
            DE_No = default(int);
            // DP_No, DP_Zone and DP_Type are reset to 0, not null, so they report HasValue as true
            // after Initialize.
            DP_No = default(int);
            DP_Code = null;
            DP_Intitule = null;
            DP_Zone = default(short);
            DP_Type = default(short);
            cbCreateur = null;
            // The modification stamp starts at SqlSmallDateTime.MinValue rather than null.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
