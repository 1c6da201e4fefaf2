/*
 * Holds one row of eighteen values as properties on a SageObjectV1 subclass, each backed by a
 * private field of matching type. Each setter writes its field and calls the inherited
 * OnPropertyChanged with the property's name only when the new value differs from the stored one
 * or the inherited IsInitializing flag is true; equal assignments outside that case are ignored
 * entirely. Initialize overrides the base method and resets every property through its setter, so
 * the defaults flow through the same comparison and notification path as ordinary assignments.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    internal class F_LIVRAISON : SageObjectV1
    {
        #region Fields
        /// <summary>
        /// li_no is a plain int, so it can never be null; it reads 0 both before Initialize and
        /// after it.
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
        private Int16? n_expedition;
        private Int16? n_condition;
        private Int16? li_principal;
        private string li_telephone;
        private string li_telecopie;
        private string li_email;
        private string cbcreateur;
        private DateTime? cbmodification;
        #endregion Fields

        #region Properties
        /// <summary>
        /// Int32 and the field's int are the same type, so the getter and setter need no
        /// conversion.
        /// </summary>
        public Int32 LI_No
        {
            get { return li_no; }
            set
            {
                // Outside initialization, assigning the number already stored is skipped, so no
                // notification fires for a repeated value.
                if (li_no != value || IsInitializing)
                {
                    li_no = value;
                    OnPropertyChanged("LI_No");
                }
            }
        }
        public string CT_Num
        {
            get { return ct_num; }
            set
            {
                // String != compares contents, so a copy equal to the stored text is treated as
                // unchanged even when it is a different instance.
                if (ct_num != value || IsInitializing)
                {
                    ct_num = value;
                    // Each notification name is a literal kept in step with its property by hand;
                    // a renamed property needs its string edited too, or the notification names a
                    // property that no longer exists.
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
        public Int16? N_Expedition
        {
            get { return n_expedition; }
            set
            {
                // The lifted != on Int16? treats null and 0 as different values, so switching
                // between them raises a notification while null to null does not.
                if (n_expedition != value || IsInitializing)
                {
                    n_expedition = value;
                    OnPropertyChanged("N_Expedition");
                }
            }
        }
        public Int16? N_Condition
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
        public Int16? LI_Principal
        {
            get { return li_principal; }
            set
            {
                // LI_Principal follows the same nullable rule: null and 0 differ, so clearing it
                // to null after Initialize set 0 counts as a change.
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
                // DateTime? comparison ignores DateTime.Kind and looks only at ticks, so assigning
                // the same instant with a different Kind is treated as no change and the old Kind
                // is kept.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        #endregion Properties

        /// <summary>
        /// Initialize member variables and properties
        /// </summary>
        public override void Initialize()
        {
            // LI_No is reset to 0 through its setter; while IsInitializing is true, the
            // notification fires even when the field already holds 0.
            LI_No = 0;
            // CT_Num is the only string reset to empty; every other string, cbCreateur included,
            // is reset to null, and since != separates null from "", a later "" assigned to one of
            // those still counts as a change.
            CT_Num = string.Empty;
            // The (string)null cast has the same effect as a plain null; it only gives the literal
            // a type.
            LI_Intitule = (string)null;
            LI_Adresse = (string)null;
            LI_Complement = (string)null;
            LI_CodePostal = (string)null;
            LI_Ville = (string)null;
            LI_CodeRegion = (string)null;
            LI_Pays = (string)null;
            LI_Contact = (string)null;
            // The three nullable Int16 values start at 0, not null, so a null read later means one
            // was assigned after Initialize.
            N_Expedition = 0;
            N_Condition = 0;
            LI_Principal = 0;
            LI_Telephone = (string)null;
            LI_Telecopie = (string)null;
            LI_EMail = (string)null;
            cbCreateur = (string)null;
            // cbModification starts at SqlSmallDateTime.MinValue rather than null, unlike the
            // optional strings above it.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
