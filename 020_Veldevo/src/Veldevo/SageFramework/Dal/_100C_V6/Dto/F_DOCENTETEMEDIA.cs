/*
 * Holds a set of nullable values as a change-notifying object built on SageObjectV1: two document
 * keys, several text fields, a flag, and creation and modification stamps. Each setter writes its
 * backing field and calls OnPropertyChanged with its own property name. It does so only when the
 * new value differs from the stored one or IsInitializing is true. Initialize resets every
 * property through those same setters.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V6.Dto
{
    internal class F_DOCENTETEMEDIA: SageObjectV1
    {
        #region Private members
        /// <summary>
        /// Every backing field is nullable, so null is a state of its own and is never equal to 0
        /// or to an empty string when a setter compares values.
        /// </summary>
        private short? do_type;
        private string do_piece;
        private string dm_intitule;
        private string dm_fichier;
        private short? dm_transmettre;
        private string cbcreateur;
        private DateTime? cbmodification;
        private string dm_typemime;
        private string dm_origine;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;
        private string dm_gedid;

        #endregion
        #region Public properties
        /// <summary>
        /// The lifted != treats null and 0 as different. With DO_Type null, assigning 0 stores it
        /// and raises "DO_Type". Assigning 0 again raises nothing unless IsInitializing is true.
        /// </summary>
        public short? DO_Type { get { return do_type; } set { if (do_type != value || IsInitializing) { do_type = value; OnPropertyChanged("DO_Type"); } } }
        public string DO_Piece { get { return do_piece; } set { if (do_piece != value || IsInitializing) { do_piece = value; OnPropertyChanged("DO_Piece"); } } }
        /// <summary>
        /// Strings compare by content here, so assigning an equal string held in another instance
        /// keeps the stored reference and sends no notification outside initialization.
        /// </summary>
        public string DM_Intitule { get { return dm_intitule; } set { if (dm_intitule != value || IsInitializing) { dm_intitule = value; OnPropertyChanged("DM_Intitule"); } } }
        public string DM_Fichier { get { return dm_fichier; } set { if (dm_fichier != value || IsInitializing) { dm_fichier = value; OnPropertyChanged("DM_Fichier"); } } }
        public short? DM_Transmettre { get { return dm_transmettre; } set { if (dm_transmettre != value || IsInitializing) { dm_transmettre = value; OnPropertyChanged("DM_Transmettre"); } } }
        public string cbCreateur { get { return cbcreateur; } set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } } }
        public DateTime? cbModification { get { return cbmodification; } set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } } }
        public string DM_TypeMIME { get { return dm_typemime; } set { if (dm_typemime != value || IsInitializing) { dm_typemime = value; OnPropertyChanged("DM_TypeMIME"); } } }
        public string DM_Origine { get { return dm_origine; } set { if (dm_origine != value || IsInitializing) { dm_origine = value; OnPropertyChanged("DM_Origine"); } } }
        public DateTime? cbCreation { get { return cbcreation; } set { if (cbcreation != value || IsInitializing) { cbcreation = value; OnPropertyChanged("cbCreation"); } } }
        public Guid? cbCreationUser { get { return cbcreationuser; } set { if (cbcreationuser != value || IsInitializing) { cbcreationuser = value; OnPropertyChanged("cbCreationUser"); } } }
        public string DM_GedId { get { return dm_gedid; } set { if (dm_gedid != value || IsInitializing) { dm_gedid = value; OnPropertyChanged("DM_GedId"); } } }

        #endregion
        #region ctor

        #endregion

        /// <summary>
        /// Numbers go to 0, dates to SqlDateTime.MinValue, and strings and the Guid to null.
        /// Whenever IsInitializing is true, every one of these assignments raises its notification
        /// even if the value is unchanged.
        /// </summary>
        public override void Initialize()
        {
            DO_Type = 0;
            DO_Piece = null;
            DM_Intitule = null;
            DM_Fichier = null;
            DM_Transmettre = 0;
            cbCreateur = null;
            // The dates get SqlDateTime.MinValue rather than null, so after Initialize a null
            // check on them no longer reports them as unset.
            cbModification = SqlDateTime.MinValue;
            DM_TypeMIME = null;
            DM_Origine = null;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = null;
            DM_GedId = null;
        }
    }
    
}
