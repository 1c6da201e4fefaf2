/*
 * Keeps one record of six columns as notifying properties on SageObjectV1: each setter writes and
 * raises OnPropertyChanged with its property's name when the value changes, or whenever the base
 * IsInitializing flag is set, and Initialize resets all six through the setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_DOCCURRENTPIECE : SageObjectV1
    {
        private short? dc_domaine;
        private short? dc_idcol;
        private short? dc_souche;
        private string dc_piece;
        private string cbcreateur;
        private DateTime? cbmodification;

        public short? DC_Domaine
        {
            get => dc_domaine;
            set
            {
                // The three short? columns compare with lifted equality, so null to 0 or 0 to null
                // notifies, and 0 to 0 does not.
                if (dc_domaine != value || IsInitializing)
                {
                    dc_domaine = value;
                    OnPropertyChanged("DC_Domaine");
                }
            }
        }

        public short? DC_IdCol
        {
            get => dc_idcol;
            set
            {
                if (dc_idcol != value || IsInitializing)
                {
                    dc_idcol = value;
                    OnPropertyChanged("DC_IdCol");
                }
            }
        }

        public short? DC_Souche
        {
            get => dc_souche;
            set
            {
                if (dc_souche != value || IsInitializing)
                {
                    dc_souche = value;
                    OnPropertyChanged("DC_Souche");
                }
            }
        }

        public string DC_Piece
        {
            get => dc_piece;
            set
            {
                // Text is compared ordinally; "A1" and "a1" count as different, and null versus
                // empty is a change.
                if (dc_piece != value || IsInitializing)
                {
                    dc_piece = value;
                    OnPropertyChanged("DC_Piece");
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
        /// Every text column here, DC_Piece included, resets to null rather than string.Empty, so
        /// readers must expect null after Initialize; the numeric ones get 0 and the timestamp
        /// SqlSmallDateTime.MinValue.
        /// </summary>
        public override void Initialize()
        {
            DC_Domaine = 0;
            DC_IdCol = 0;
            DC_Souche = 0;
            DC_Piece = null;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
