/*
 * Holds a six-field record: three nullable shorts, a string, a creator string and a nullable
 * DateTime. Each property setter stores a value and raises OnPropertyChanged only when it differs
 * from the current field, or on every assignment while the inherited IsInitializing flag is set.
 * Initialize resets the fields through the setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    internal class F_DOCCURRENTPIECE : SageObjectV1
    {
        #region Variables

        private short? dc_domaine;
        private short? dc_idcol;
        private short? dc_souche;
        private string dc_piece;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion Variables

        #region Properties

        public short? DC_Domaine
        {
            get { return dc_domaine; }
            // Lifted != on short? makes null and 0 differ, so a first assignment of 0 stores and
            // notifies.
            set { if (dc_domaine != value || IsInitializing) { dc_domaine = value; OnPropertyChanged("DC_Domaine"); } }
        }

        public short? DC_IdCol
        {
            get { return dc_idcol; }
            set { if (dc_idcol != value || IsInitializing) { dc_idcol = value; OnPropertyChanged("DC_IdCol"); } }
        }

        public short? DC_Souche
        {
            get { return dc_souche; }
            set { if (dc_souche != value || IsInitializing) { dc_souche = value; OnPropertyChanged("DC_Souche"); } }
        }

        public string DC_Piece
        {
            get { return dc_piece; }
            set { if (dc_piece != value || IsInitializing) { dc_piece = value; OnPropertyChanged("DC_Piece"); } }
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
        /// Initialize class F_DOCCURRENTPIECE with default datas.
        /// </summary>
        public override void Initialize()
        {
            // The three numeric properties are reset to 0 and both text properties to null. On a
            // fresh instance only the numeric ones and cbModification notify, unless
            // IsInitializing is set.
            DC_Domaine = 0;
            DC_IdCol = 0;
            DC_Souche = 0;
            DC_Piece = null;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion Constructors
    }
}
