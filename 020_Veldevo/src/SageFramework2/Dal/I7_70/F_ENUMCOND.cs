/*
 * Holds one record of four values, each behind a property that stores a new value and raises
 * OnPropertyChanged with the property's name. Assigning the value already held raises nothing
 * unless IsInitializing is true. Initialize resets the values through these setters: EC_Champ and
 * EC_Quantite become zero, the two strings become null and cbModification becomes
 * SqlSmallDateTime.MinValue.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal.I7_70
{
    internal class F_ENUMCOND : SageObject
    {
        #region Fields

        private Int16? ec_champ;
        private String ec_enumere;
        private Decimal? ec_quantite;
        private String cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Properties

        public Int16? EC_Champ
        {
            get{ return ec_champ; }
            set
            {
                // The int? casts make null count as different from any number, so a fresh instance
                // moving from null to 0 stores the value and notifies.
                if ((int?)ec_champ != (int?)value || IsInitializing)
                {
                    ec_champ = value;
                    OnPropertyChanged("EC_Champ");
                }
            }
        }

        public String EC_Enumere
        {
            get{ return ec_enumere; }
            set
            {
                if ((ec_enumere != value) || IsInitializing)
                {
                    ec_enumere = value;
                    OnPropertyChanged("EC_Enumere");
                }
            }
        }

        public Decimal? EC_Quantite
        {
            get{ return ec_quantite; }
            set
            {
                // Decimal comparison ignores scale, so writing 1.50 over a held 1.5 is treated as
                // unchanged and keeps 1.5.
                if ((ec_quantite != value) || IsInitializing)
                {
                    ec_quantite = value;
                    OnPropertyChanged("EC_Quantite");
                }
            }
        }
        public String cbCreateur
        {
            get{ return cbcreateur; }
            set
            {
                if ((cbcreateur != value) || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        public DateTime? cbModification
        {
            get{ return cbmodification; }
            set
            {
                // Only ticks are compared, so a date that differs just in DateTimeKind is skipped.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion

        /// <summary>
        /// Initializes all properties to their default values.
        /// </summary>
        public override void Initialize()
        {
            EC_Champ = (Int16)0;
            EC_Enumere = null;
            // The literal 0 becomes a Decimal? zero with scale 0.
            EC_Quantite = 0;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
