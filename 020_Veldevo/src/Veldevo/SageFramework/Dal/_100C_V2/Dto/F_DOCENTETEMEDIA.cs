/*
 * Holds one row's nine nullable column values as properties that raise OnPropertyChanged with the
 * property's name when set. Each setter ignores a value equal to the current one unless
 * IsInitializing is true. Initialize resets all nine through those setters.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    internal class F_DOCENTETEMEDIA : SageObjectV1
    {

        /// <summary>
        /// Assigning through the setters rather than the fields means each reset value raises a
        /// notification wherever it differs from the current one.
        /// </summary>
        public override void Initialize()
        {
            this.DO_Type = 0;
            this.DO_Piece = null;
            this.DM_Intitule = null;
            this.DM_Fichier = null;
            this.DM_Transmettre = 0;
            this.cbCreateur = null;
            // The string properties start at null and the two short properties at 0, but this date
            // starts at SqlSmallDateTime.MinValue.
            this.cbModification = SqlSmallDateTime.MinValue;
            this.DM_TypeMIME = null;
            this.DM_Origine = null;




        }

        private short? do_type;
        /// <summary>
        /// The lifted != treats null and 0 as different, so 0 to null notifies, but assigning 0
        /// over 0 does nothing unless IsInitializing is true.
        /// </summary>
        public short? DO_Type { get { return do_type; } set { if (do_type != value || IsInitializing) { do_type = value; OnPropertyChanged("DO_Type"); } } }
        private string do_piece;
        /// <summary>
        /// String != compares contents, so an equal string held in a different instance is not
        /// stored and raises no notification.
        /// </summary>
        public string DO_Piece { get { return do_piece; } set { if (do_piece != value || IsInitializing) { do_piece = value; OnPropertyChanged("DO_Piece"); } } }
        private string dm_intitule;
        public string DM_Intitule { get { return dm_intitule; } set { if (dm_intitule != value || IsInitializing) { dm_intitule = value; OnPropertyChanged("DM_Intitule"); } } }
        private string dm_fichier;
        public string DM_Fichier { get { return dm_fichier; } set { if (dm_fichier != value || IsInitializing) { dm_fichier = value; OnPropertyChanged("DM_Fichier"); } } }
        private short? dm_transmettre;
        public short? DM_Transmettre { get { return dm_transmettre; } set { if (dm_transmettre != value || IsInitializing) { dm_transmettre = value; OnPropertyChanged("DM_Transmettre"); } } }
        private string cbcreateur;
        public string cbCreateur { get { return cbcreateur; } set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } } }
        private DateTime? cbmodification;
        /// <summary>
        /// A null-to-MinValue change counts as a change here, as with the nullable short
        /// properties.
        /// </summary>
        public DateTime? cbModification { get { return cbmodification; } set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } } }
        private string dm_typemime;
        public string DM_TypeMIME { get { return dm_typemime; } set { if (dm_typemime != value || IsInitializing) { dm_typemime = value; OnPropertyChanged("DM_TypeMIME"); } } }
        private string dm_origine;
        public string DM_Origine { get { return dm_origine; } set { if (dm_origine != value || IsInitializing) { dm_origine = value; OnPropertyChanged("DM_Origine"); } } }
    }

}
