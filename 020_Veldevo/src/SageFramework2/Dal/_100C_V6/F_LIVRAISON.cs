/*
 * Holds one record of twenty-two values, each behind a property whose setter stores the new value
 * and calls OnPropertyChanged with the property's name when the value differs from the stored one
 * or while IsInitializing is true. LI_No is the one plain int; the other values are strings,
 * short?, DateTime? or Guid?. Initialize, which overrides the SageObject base, assigns a default
 * to every property through its setter: 0 for LI_No and each short, an empty string for CT_Num,
 * null for the other strings and the Guid, and SqlDateTime.MinValue for both dates.
 */
using System;
using SageFramework.Common.OM;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V6
{
    internal class F_LIVRAISON : SageObject
    {
    
        #region Declaration

        /// <summary>
        /// li_no is the only non-nullable field here, so it can never read as null and starts at 0
        /// even before Initialize runs.
        /// </summary>
        private int li_no;
        private string ct_num;
        private string li_intitule;
        private string li_adresse;
        private string li_complement;
        private string li_codepostal;
        private string li_ville;
        private string li_coderegion;
        private string li_pays;
        private string li_contact;
        /// <summary>
        /// A null short? field differs from 0, so the setters and any code that reads these
        /// properties must treat null as its own case.
        /// </summary>
        private short? n_expedition;
        private short? n_condition;
        private short? li_principal;
        private string li_telephone;
        private string li_telecopie;
        private string li_email;
        private string cbcreateur;
        /// <summary>
        /// The setters compare these DateTime? fields by ticks only, ignoring Kind.
        /// </summary>
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;
        private string li_commentaire;
        private short? li_delaitransport;
	
        #endregion


        #region Propriete
        public int LI_No
        {
            get { return li_no; }
            set
            {
                // Because li_no starts at 0 and Initialize assigns 0, the values are equal; the
                // assignment is stored and raises OnPropertyChanged only if IsInitializing is true
                // at that moment.
                if (li_no != value || IsInitializing)
                {
                    li_no = value;
                    // Listeners get only this name string, so it must stay identical to the
                    // property name for them to match the change.
                    OnPropertyChanged("LI_No");
                }
            }
        }
        public string CT_Num
        {
            get { return ct_num; }
            set
            {
                // String != compares ordinally and is case-sensitive: " C1" versus "C1" or "c1"
                // versus "C1" counts as a change, while null versus null does not.
                if (ct_num != value || IsInitializing)
                {
                    ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }
        public string LI_Intitule
        {
            get { return li_intitule; }
            set
            {
                if (li_intitule != value || IsInitializing)
                {
                    li_intitule = value;
                    OnPropertyChanged("LI_Intitule");
                }
            }
        }
        public string LI_Adresse
        {
            get { return li_adresse; }
            set
            {
                if (li_adresse != value || IsInitializing)
                {
                    li_adresse = value;
                    OnPropertyChanged("LI_Adresse");
                }
            }
        }
        public string LI_Complement
        {
            get { return li_complement; }
            set
            {
                if (li_complement != value || IsInitializing)
                {
                    li_complement = value;
                    OnPropertyChanged("LI_Complement");
                }
            }
        }
        public string LI_CodePostal
        {
            get { return li_codepostal; }
            set
            {
                if (li_codepostal != value || IsInitializing)
                {
                    li_codepostal = value;
                    OnPropertyChanged("LI_CodePostal");
                }
            }
        }
        public string LI_Ville
        {
            get { return li_ville; }
            set
            {
                if (li_ville != value || IsInitializing)
                {
                    li_ville = value;
                    OnPropertyChanged("LI_Ville");
                }
            }
        }
        public string LI_CodeRegion
        {
            get { return li_coderegion; }
            set
            {
                if (li_coderegion != value || IsInitializing)
                {
                    li_coderegion = value;
                    OnPropertyChanged("LI_CodeRegion");
                }
            }
        }
        public string LI_Pays
        {
            get { return li_pays; }
            set
            {
                if (li_pays != value || IsInitializing)
                {
                    li_pays = value;
                    OnPropertyChanged("LI_Pays");
                }
            }
        }
        public string LI_Contact
        {
            get { return li_contact; }
            set
            {
                if (li_contact != value || IsInitializing)
                {
                    li_contact = value;
                    OnPropertyChanged("LI_Contact");
                }
            }
        }
        public short? N_Expedition
        {
            get { return n_expedition; }
            set
            {
                // For short?, assigning null over 0 or 0 over null differs and notifies, while 3
                // over 3 does not unless IsInitializing is true.
                if (n_expedition != value || IsInitializing)
                {
                    n_expedition = value;
                    OnPropertyChanged("N_Expedition");
                }
            }
        }
        public short? N_Condition
        {
            get { return n_condition; }
            set
            {
                if (n_condition != value || IsInitializing)
                {
                    n_condition = value;
                    OnPropertyChanged("N_Condition");
                }
            }
        }
        public short? LI_Principal
        {
            get { return li_principal; }
            set
            {
                if (li_principal != value || IsInitializing)
                {
                    li_principal = value;
                    OnPropertyChanged("LI_Principal");
                }
            }
        }
        public string LI_Telephone
        {
            get { return li_telephone; }
            set
            {
                if (li_telephone != value || IsInitializing)
                {
                    li_telephone = value;
                    OnPropertyChanged("LI_Telephone");
                }
            }
        }
        public string LI_Telecopie
        {
            get { return li_telecopie; }
            set
            {
                if (li_telecopie != value || IsInitializing)
                {
                    li_telecopie = value;
                    OnPropertyChanged("LI_Telecopie");
                }
            }
        }
        public string LI_EMail
        {
            get { return li_email; }
            set
            {
                if (li_email != value || IsInitializing)
                {
                    li_email = value;
                    OnPropertyChanged("LI_EMail");
                }
            }
        }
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
        public DateTime? cbCreation
        {
            get { return cbcreation; }
            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                // Guid? equality compares values, so reassigning an equal Guid is ignored unless
                // IsInitializing is true.
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }
        public string LI_Commentaire
        {
            get { return li_commentaire; }
            set
            {
                if (li_commentaire != value || IsInitializing)
                {
                    li_commentaire = value;
                    OnPropertyChanged("LI_Commentaire");
                }
            }
        }
        public short? LI_DelaiTransport
        {
            get { return li_delaitransport; }
            set
            {
                if (li_delaitransport != value || IsInitializing)
                {
                    li_delaitransport = value;
                    OnPropertyChanged("LI_DelaiTransport");
                }
            }
        }

        /// <summary>
        /// Every default is set through the property setters, so any assignment that differs from
        /// the stored value, or any assignment while IsInitializing is true, raises
        /// OnPropertyChanged. The order of the assignments follows the order of the field
        /// declarations and does not change the result, because no setter reads another property.
        /// </summary>
        public override void Initialize()
        {
            // Convert.ToInt32(0) is just 0 typed as int, the same value an int field holds by
            // default.
            LI_No = Convert.ToInt32(0);
            // CT_Num starts as an empty string while every other string starts as null, so code
            // that tests CT_Num for null will not find null after Initialize.
            CT_Num = System.String.Empty;
            LI_Intitule = null;
            LI_Adresse = null;
            LI_Complement = null;
            LI_CodePostal = null;
            LI_Ville = null;
            LI_CodeRegion = null;
            LI_Pays = null;
            LI_Contact = null;
            // The three short? values here start at 0 rather than null, so after Initialize their
            // HasValue is true.
            N_Expedition = Convert.ToInt16(0);
            N_Condition = Convert.ToInt16(0);
            LI_Principal = Convert.ToInt16(0);
            LI_Telephone = null;
            LI_Telecopie = null;
            LI_EMail = null;
            cbCreateur = null;
            // Both dates start at SqlDateTime.MinValue rather than null, so after Initialize a
            // HasValue test on either one sees a date.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // cbCreationUser is reset to null, so a Guid set earlier is cleared, and
            // OnPropertyChanged is raised if that Guid was not null.
            cbCreationUser = null;
            LI_Commentaire = null;
            // LI_DelaiTransport starts at 0 like the other short? values, not null.
            LI_DelaiTransport = Convert.ToInt16(0);
        }

        #endregion
        
    }
}
