/*
 * Holds one record of eight fields behind properties, one of them non-nullable. Setters store and
 * raise OnPropertyChanged only on a real change, or always while the inherited IsInitializing flag
 * is set. Initialize resets every field through those setters to fixed defaults.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    internal class F_DEPOTEMPL : SageObjectV1
    {
        #region Variables

        /// <summary>
        /// Plain int, unlike every other numeric field here: it can never be null and starts at 0.
        /// </summary>
        private int de_no;
        private int? dp_no;
        private string dp_code;
        private string dp_intitule;
        private short? dp_zone;
        private short? dp_type;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion Variables

        #region Properties

        public int DE_No
        {
            get { return de_no; }
            // Ordinary int comparison: assigning 0 over 0 is skipped unless IsInitializing is set.
            set { if (de_no != value || IsInitializing) { de_no = value; OnPropertyChanged("DE_No"); } }
        }

        public int? DP_No
        {
            get { return dp_no; }
            set { if (dp_no != value || IsInitializing) { dp_no = value; OnPropertyChanged("DP_No"); } }
        }

        public string DP_Code
        {
            get { return dp_code; }
            set { if (dp_code != value || IsInitializing) { dp_code = value; OnPropertyChanged("DP_Code"); } }
        }

        public string DP_Intitule
        {
            get { return dp_intitule; }
            set { if (dp_intitule != value || IsInitializing) { dp_intitule = value; OnPropertyChanged("DP_Intitule"); } }
        }

        public short? DP_Zone
        {
            get { return dp_zone; }
            set { if (dp_zone != value || IsInitializing) { dp_zone = value; OnPropertyChanged("DP_Zone"); } }
        }

        public short? DP_Type
        {
            get { return dp_type; }
            set { if (dp_type != value || IsInitializing) { dp_type = value; OnPropertyChanged("DP_Type"); } }
        }

        public string cbCreateur
        {
            get { return cbcreateur; }
            set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }

        public DateTime? cbModification
        {
            get { return cbmodification; }
            set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initialize class F_DEPOTEMPL with default datas.
        /// </summary>
        public override void Initialize()
        {
            // On a fresh instance de_no is already 0, so this line notifies only while
            // IsInitializing is set. By contrast, DP_No, DP_Zone and DP_Type go from null to 0 and
            // always notify.
            DE_No = 0;
            DP_No = 0;
            DP_Code = null;
            DP_Intitule = null;
            DP_Zone = 0;
            DP_Type = 0;
            cbCreateur = null;
            // Gets the SqlSmallDateTime minimum rather than null, so the property holds a value
            // after Initialize.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion Constructors
    }
}
