/*
 * Holds one F_EXPEDITIONGRILLE row as nullable fields exposed through properties. Each setter
 * stores the value and calls OnPropertyChanged with the property name, but only when the value
 * differs or IsInitializing is true. Initialize assigns defaults through those same setters, so it
 * follows the same compare-and-notify path.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
	/// <summary>
	/// F_EXPEDITIONGRILLE entity
	/// </summary>
	internal class F_EXPEDITIONGRILLE : SageObjectV1
	{
        /// <summary>
        /// The fields are nullable, so null ("no value") stays distinct from 0.
        /// </summary>
        private Nullable<System.Int16> n_expedition;
        private Nullable<System.Decimal> eg_borne;
        private Nullable<System.Decimal> eg_frais;
        private String cbcreateur;
        private Nullable<System.DateTime> cbmodification;

        /// <summary>
        /// N_Expedition property
        /// </summary>
        public Nullable<System.Int16> N_Expedition
        {
            get { return n_expedition; }
            set
            {
                // The lifted != on Nullable counts null and 0 as different. A null field given 0
                // is stored and notifies. Assigning 5 to a field holding 5 does nothing unless
                // IsInitializing is true.
                if (n_expedition != value || IsInitializing)
                {
                    n_expedition = value;
                    OnPropertyChanged("N_Expedition");
                }
            }
        }

        /// <summary>
        /// EG_Borne property
        /// </summary>
        public Nullable<System.Decimal> EG_Borne
        {
            get { return eg_borne; }
            set
            {
                if (eg_borne != value || IsInitializing)
                {
                    eg_borne = value;
                    OnPropertyChanged("EG_Borne");
                }
            }
        }

        /// <summary>
        /// EG_Frais property
        /// </summary>
        public Nullable<System.Decimal> EG_Frais
        {
            get { return eg_frais; }
            set
            {
                if (eg_frais != value || IsInitializing)
                {
                    eg_frais = value;
                    OnPropertyChanged("EG_Frais");
                }
            }
        }

        /// <summary>
        /// cbCreateur property
        /// </summary>
        public String cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                // String != compares text, not reference. A new string with the same characters
                // neither updates nor notifies unless IsInitializing is true.
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// cbModification property
        /// </summary>
        public Nullable<System.DateTime> cbModification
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
        /// <summary>
        /// Initialize fields with default values
        /// </summary>
        public override void Initialize()
        {
            // A field that already holds 0 raises a notification here only while IsInitializing is
            // true.
            N_Expedition = 0;
            EG_Borne = 0;
            EG_Frais = 0;
            cbCreateur = null;
            // The date defaults to SqlSmallDateTime.MinValue rather than null, while cbCreateur
            // stays null.
            cbModification = SqlSmallDateTime.MinValue;
        }
	} 
}
