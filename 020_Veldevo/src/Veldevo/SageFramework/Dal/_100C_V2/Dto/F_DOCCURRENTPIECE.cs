/*
 * Holds one F_DOCCURRENTPIECE row. It has three nullable short fields for domain, column id and
 * souche position, the DC_Piece text (the last-used piece number), and the creator and
 * modification audit fields. Setters follow the shared rule: they store the value and raise
 * OnPropertyChanged only when it differs, or always while IsInitializing is set. Initialize resets
 * the shorts to 0, the text fields to null and the date to SqlSmallDateTime.MinValue through those
 * setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    /// <summary>
    /// (F_DOCCURRENTPIECE)
    /// </summary>
    internal class F_DOCCURRENTPIECE : SageObjectV1
    {
        private short? dc_domaine;
        /// <summary>
        /// [DC_Domaine] Domaine/Analytique Section
        /// </summary>
        public short? DC_Domaine
        {
            get { return dc_domaine; }
            set
            {
                // null versus 0 counts as a change here, so a domain first set to 0 over an
                // uninitialized null still notifies.
                if (dc_domaine != value || IsInitializing)
                {
                    dc_domaine = value;
                    OnPropertyChanged("DC_Domaine");
                }
            }
        }

        private short? dc_idcol;
        /// <summary>
        /// [DC_IdCol] IDCol
        /// </summary>
        public short? DC_IdCol
        {
            get { return dc_idcol; }
            set
            {
                if (dc_idcol != value || IsInitializing)
                {
                    dc_idcol = value;
                    OnPropertyChanged("DC_IdCol");
                }
            }
        }

        private short? dc_souche;
        /// <summary>
        /// [DC_Souche] Position de la souche Pièce
        /// </summary>
        public short? DC_Souche
        {
            get { return dc_souche; }
            set
            {
                if (dc_souche != value || IsInitializing)
                {
                    dc_souche = value;
                    OnPropertyChanged("DC_Souche");
                }
            }
        }

        private string dc_piece;
        /// <summary>
        /// [DC_Piece] Numéro Pièce compteur (dernier utilisé)
        /// </summary>
        public string DC_Piece
        {
            get { return dc_piece; }
            set
            {
                // The comparison is ordinal, so changing the stored number from "A0001" to
                // "A0002", or only its letter case, stores and notifies.
                if (dc_piece != value || IsInitializing)
                {
                    dc_piece = value;
                    OnPropertyChanged("DC_Piece");
                }
            }
        }

        private string cbcreateur;
        /// <summary>
        /// [cbCreateur] Créé par
        /// </summary>
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        private DateTime? cbmodification;
        /// <summary>
        /// [cbModification] Date de modification
        /// </summary>
        public DateTime? cbModification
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
        /// Initialise la classe au valeur par défaut
        /// </summary>   
        public override void Initialize()
        {
            // The three position fields are reset to 0 rather than null, so after Initialize none
            // of them is null.
            this.DC_Domaine = (short)0;
            this.DC_IdCol = (short)0;
            this.DC_Souche = (short)0;
            // The piece number is reset to null, distinct from an empty string under the setter's
            // comparison.
            this.DC_Piece = null;
            this.cbCreateur = null;
            // After a reset, the modification date holds SqlSmallDateTime.MinValue rather than
            // null.
            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
