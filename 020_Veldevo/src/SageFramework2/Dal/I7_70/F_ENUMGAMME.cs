/*
 * Holds the values of one record behind properties whose setters store a new value and raise
 * OnPropertyChanged by property name. A setter runs only when the value differs, or when
 * IsInitializing forces it. Initialize resets each property through its setter: EG_Champ, EG_Ligne
 * and EG_BorneSup to zero, EG_Enumere and cbCreateur to null, and cbModification to
 * SqlSmallDateTime.MinValue, so each reset can raise its own notification.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal.I7_70
{
    internal class F_ENUMGAMME : SageObject
    {
        #region Fields

        private Int16? eg_champ;
        private Int16? eg_ligne;
        private String eg_enumere;
        private Decimal? eg_bornesup;
        private String cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Properties

        public Int16? EG_Champ
        {
            get{ return eg_champ; }
            set
            {
                if ((int?)eg_champ != (int?)value || IsInitializing)
                {
                    eg_champ = value;
                    OnPropertyChanged("EG_Champ");
                }
            }
        }

        public Int16? EG_Ligne
        {
            get{ return eg_ligne; }
            set
            {
                // Comparing as int? means null and 0 differ, so the first write of 0 is stored and
                // announced, while 3 over 3 is skipped unless IsInitializing is true.
                if ((int?)eg_ligne != (int?)value || IsInitializing)
                {
                    eg_ligne = value;
                    OnPropertyChanged("EG_Ligne");
                }
            }
        }

        public String EG_Enumere
        {
            get{ return eg_enumere; }
            set
            {
                if ((eg_enumere != value) || IsInitializing)
                {
                    eg_enumere = value;
                    OnPropertyChanged("EG_Enumere");
                }
            }
        }

        public Decimal? EG_BorneSup
        {
            get{ return eg_bornesup; }
            set
            {
                // Decimal equality ignores trailing zeros, so 10.00 over 10 raises nothing and the
                // held scale stays.
                if ((eg_bornesup != value) || IsInitializing)
                {
                    eg_bornesup = value;
                    OnPropertyChanged("EG_BorneSup");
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
                // DateTime equality looks only at ticks and ignores Kind.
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
            // These resets use the setters, so a property already at its target value stays silent
            // unless IsInitializing is true.
            EG_Champ = (Int16)0;
            EG_Ligne = (Int16)0;
            EG_Enumere = null;
            EG_BorneSup = 0;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
