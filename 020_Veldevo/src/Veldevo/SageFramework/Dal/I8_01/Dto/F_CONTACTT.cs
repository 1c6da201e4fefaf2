/*
 * Holds one record of fourteen fields, each exposed through a property. The setter stores the
 * value and raises OnPropertyChanged only on a real change, or on every assignment while the
 * inherited IsInitializing flag is set. Initialize overrides the base method and resets all
 * fourteen fields through those setters, so notifications follow the same rule during a reset. The
 * instance keeps no other state and calls no other code apart from its base class members.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    internal class F_CONTACTT : SageObjectV1
    {
        #region Variables

        private string ct_num;
        private string ct_nom;
        private string ct_prenom;
        private short? n_service;
        private string ct_fonction;
        private string ct_telephone;
        private string ct_telportable;
        private string ct_telecopie;
        private string ct_email;
        private short? ct_civilite;
        private short? n_contact;
        private int? ct_no;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion Variables

        #region Properties

        public string CT_Num
        {
            get { return ct_num; }
            // Ordinal, case-sensitive string comparison decides whether a change happened. A
            // null-to-empty assignment counts as a change and notifies, because null and
            // string.Empty are unequal.
            set { if (ct_num != value || IsInitializing) { ct_num = value; OnPropertyChanged("CT_Num"); } }
        }

        public string CT_Nom
        {
            get { return ct_nom; }
            set { if (ct_nom != value || IsInitializing) { ct_nom = value; OnPropertyChanged("CT_Nom"); } }
        }

        public string CT_Prenom
        {
            get { return ct_prenom; }
            set { if (ct_prenom != value || IsInitializing) { ct_prenom = value; OnPropertyChanged("CT_Prenom"); } }
        }

        public short? N_Service
        {
            get { return n_service; }
            // For a nullable short the lifted != treats null and 0 as different, so replacing null
            // with 0 stores and notifies. Going from null to null, or from 3 to 3, does nothing
            // unless IsInitializing is set.
            set { if (n_service != value || IsInitializing) { n_service = value; OnPropertyChanged("N_Service"); } }
        }

        public string CT_Fonction
        {
            get { return ct_fonction; }
            set { if (ct_fonction != value || IsInitializing) { ct_fonction = value; OnPropertyChanged("CT_Fonction"); } }
        }

        public string CT_Telephone
        {
            get { return ct_telephone; }
            set { if (ct_telephone != value || IsInitializing) { ct_telephone = value; OnPropertyChanged("CT_Telephone"); } }
        }

        public string CT_TelPortable
        {
            get { return ct_telportable; }
            set { if (ct_telportable != value || IsInitializing) { ct_telportable = value; OnPropertyChanged("CT_TelPortable"); } }
        }

        public string CT_Telecopie
        {
            get { return ct_telecopie; }
            set { if (ct_telecopie != value || IsInitializing) { ct_telecopie = value; OnPropertyChanged("CT_Telecopie"); } }
        }

        public string CT_EMail
        {
            get { return ct_email; }
            set { if (ct_email != value || IsInitializing) { ct_email = value; OnPropertyChanged("CT_EMail"); } }
        }

        public short? CT_Civilite
        {
            get { return ct_civilite; }
            set { if (ct_civilite != value || IsInitializing) { ct_civilite = value; OnPropertyChanged("CT_Civilite"); } }
        }

        public short? N_Contact
        {
            get { return n_contact; }
            set { if (n_contact != value || IsInitializing) { n_contact = value; OnPropertyChanged("N_Contact"); } }
        }

        public int? CT_No
        {
            get { return ct_no; }
            // Same rule for int?: only a different value, or the null/non-null switch, passes the
            // check outside initialization.
            set { if (ct_no != value || IsInitializing) { ct_no = value; OnPropertyChanged("CT_No"); } }
        }

        public string cbCreateur
        {
            get { return cbcreateur; }
            set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }

        public DateTime? cbModification
        {
            get { return cbmodification; }
            // DateTime equality compares ticks only and ignores Kind. Assigning the same ticks
            // with a different Kind is treated as unchanged, so the stored Kind stays the old one
            // unless IsInitializing is set.
            set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initialize class F_CONTACTT with default datas.
        /// </summary>
        public override void Initialize()
        {
            // CT_Num is the only text property reset to string.Empty. The other eight text
            // properties go back to null, and the four numeric ones to 0, so no numeric property
            // is null after Initialize.
            CT_Num = string.Empty;
            CT_Nom = null;
            CT_Prenom = null;
            N_Service = 0;
            CT_Fonction = null;
            CT_Telephone = null;
            CT_TelPortable = null;
            CT_Telecopie = null;
            CT_EMail = null;
            CT_Civilite = 0;
            N_Contact = 0;
            CT_No = 0;
            cbCreateur = null;
            // Gets the minimum from SqlSmallDateTime rather than null, so a reset record always
            // carries a modification value.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion Constructors
    }
}
