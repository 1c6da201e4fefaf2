/*
 * Holds a record of six fields as a change-notifying object on SageObjectV1: three nullable
 * shorts, a piece string, a creator string and a modification stamp. Every setter follows one
 * rule: store the value and call OnPropertyChanged with the property's name only when the value
 * differs or IsInitializing is true. Initialize resets all six through those setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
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
                // A stored null compared with 0 counts as different, so setting 0 on an unset
                // field notifies, while repeating the same number does not.
                if (dc_domaine != value || IsInitializing)
                {
                    dc_domaine = value;
                    OnPropertyChanged(nameof(DC_Domaine));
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
                    OnPropertyChanged(nameof(DC_IdCol));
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
                    OnPropertyChanged(nameof(DC_Souche));
                }
            }
        }

        public string DC_Piece
        {
            get => dc_piece;
            set
            {
                // Comparison is by string contents; null and an empty string count as different
                // values.
                if (dc_piece != value || IsInitializing)
                {
                    dc_piece = value;
                    OnPropertyChanged(nameof(DC_Piece));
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
        /// Goes through the setters so the reset follows the same notification rule as any other
        /// assignment.
        /// </summary>
        public override void Initialize()
        {
            // The three short fields become 0 rather than null, so HasValue is true after
            // Initialize.
            DC_Domaine = default(short);
            DC_IdCol = default(short);
            DC_Souche = default(short);
            DC_Piece = null;
            cbCreateur = null;
            // The stamp starts at SqlSmallDateTime.MinValue instead of null, while the piece and
            // creator strings are left null.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
