/*
 * Holds one record's column values in private fields, each behind a property whose setter stores a
 * new value and raises OnPropertyChanged with the property's name. A setter skips both the store
 * and the notification when the value equals the current one, unless IsInitializing is true; in
 * that case even an identical value is stored and announced. Initialize overrides the base method
 * and pushes a default through every property setter in declaration order, so a reset follows the
 * same change-notification path as any other assignment.
 */
using System;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Every property here follows one compare-store-notify pattern, so adding a column needs a
    /// field, a matching property and a line in Initialize. Without that line, a reset leaves the
    /// column's old value in place.
    /// </summary>
    internal class F_LIVRAISON : SageObject
    {
        #region F_COLONNE 

        /// <summary>
        /// Within this class, each backing field is touched only by its own property. Writing a
        /// field directly would skip the notification.
        /// </summary>
        int li_no;
        string ct_num;
        string li_intitule;
        string li_adresse;
        string li_complement;
        string li_codepostal;
        string li_ville;
        string li_coderegion;
        string li_pays;
        string li_contact;
        /// <summary>
        /// These three are short?, so they can hold null. The != test treats null as different from
        /// 0, so assigning 0 to a null field stores it and notifies.
        /// </summary>
        short? n_expedition;
        short? n_condition;
        short? li_principal;
        string li_telephone;
        string li_telecopie;
        string li_email;
        #region Calculés
        string cbcreateur;
        DateTime? cbmodification;
        #endregion

        public int LI_No
        {
            get { return li_no; }
            set
            {
                // This uses plain int equality: assigning 5 when the field already holds 5 changes
                // nothing unless IsInitializing is true.
                if (this.li_no != value || IsInitializing)
                {
                    this.li_no = value;
                    // The name is a literal and is not taken from the member, so renaming the
                    // property means changing this string as well.
                    OnPropertyChanged("LI_No");
                }
            }
        }
        public string CT_Num
        {
            get { return ct_num; }
            set
            {
                // String != compares content ordinally, so a separate string with the same
                // characters is ignored. Null and empty count as different: replacing string.Empty
                // with null stores null and notifies.
                if (this.ct_num != value || IsInitializing)
                {
                    this.ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }
        public string LI_Intitule
        {
            get { return li_intitule; }
            set
            {
                if (this.li_intitule != value || IsInitializing)
                {
                    this.li_intitule = value;
                    OnPropertyChanged("LI_Intitule");
                }
            }
        }
        public string LI_Adresse
        {
            get { return li_adresse; }
            set
            {
                if (this.li_adresse != value || IsInitializing)
                {
                    this.li_adresse = value;
                    OnPropertyChanged("LI_Adresse");
                }
            }
        }
        public string LI_Complement
        {
            get { return li_complement; }
            set
            {
                if (this.li_complement != value || IsInitializing)
                {
                    this.li_complement = value;
                    OnPropertyChanged("LI_Complement");
                }
            }
        }
        public string LI_CodePostal
        {
            get { return li_codepostal; }
            set
            {
                if (this.li_codepostal != value || IsInitializing)
                {
                    this.li_codepostal = value;
                    OnPropertyChanged("LI_CodePostal");
                }
            }
        }
        public string LI_Ville
        {
            get { return li_ville; }
            set
            {
                if (this.li_ville != value || IsInitializing)
                {
                    this.li_ville = value;
                    OnPropertyChanged("LI_Ville");
                }
            }
        }
        public string LI_CodeRegion
        {
            get { return li_coderegion; }
            set
            {
                if (this.li_coderegion != value || IsInitializing)
                {
                    this.li_coderegion = value;
                    OnPropertyChanged("LI_CodeRegion");
                }
            }
        }
        public string LI_Pays
        {
            get { return li_pays; }
            set
            {
                if (this.li_pays != value || IsInitializing)
                {
                    this.li_pays = value;
                    OnPropertyChanged("LI_Pays");
                }
            }
        }
        public string LI_Contact
        {
            get { return li_contact; }
            set
            {
                if (this.li_contact != value || IsInitializing)
                {
                    this.li_contact = value;
                    OnPropertyChanged("LI_Contact");
                }
            }
        }
        public short? N_Expedition
        {
            get { return n_expedition; }
            set
            {
                if (this.n_expedition != value || IsInitializing)
                {
                    this.n_expedition = value;
                    OnPropertyChanged("N_Expedition");
                }
            }
        }
        public short? N_Condition
        {
            get { return n_condition; }
            set
            {
                if (this.n_condition != value || IsInitializing)
                {
                    this.n_condition = value;
                    OnPropertyChanged("N_Condition");
                }
            }
        }
        public short? LI_Principal
        {
            get { return li_principal; }
            set
            {
                if (this.li_principal != value || IsInitializing)
                {
                    this.li_principal = value;
                    OnPropertyChanged("LI_Principal");
                }
            }
        }
        public string LI_Telephone
        {
            get { return li_telephone; }
            set
            {
                if (this.li_telephone != value || IsInitializing)
                {
                    this.li_telephone = value;
                    OnPropertyChanged("LI_Telephone");
                }
            }
        }
        public string LI_Telecopie
        {
            get { return li_telecopie; }
            set
            {
                if (this.li_telecopie != value || IsInitializing)
                {
                    this.li_telecopie = value;
                    OnPropertyChanged("LI_Telecopie");
                }
            }
        }
        public string LI_EMail
        {
            get { return li_email; }
            set
            {
                if (this.li_email != value || IsInitializing)
                {
                    this.li_email = value;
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
                // DateTime? equality compares ticks only, so a value that differs from the stored
                // one only in its Kind counts as unchanged and the old Kind is kept.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion

        #region Initialisation
        public override void Initialize()
        {
            // On a fresh object li_no already holds 0, so this line stores and notifies only when
            // IsInitializing is true. The same holds for any line below whose default matches the
            // field's current value.
            this.LI_No = 0;
            // CT_Num is the only string reset to string.Empty; every other string here is reset to
            // null, and the setter's comparison treats the two as different.
            this.CT_Num = string.Empty;
            this.LI_Intitule = null;
            this.LI_Adresse = null;
            this.LI_Complement = null;
            this.LI_CodePostal = null;
            this.LI_Ville = null;
            this.LI_CodeRegion = null;
            this.LI_Pays = null;
            this.LI_Contact = null;
            // The nullable shorts are reset to 0 rather than null, so none of them is null after
            // Initialize.
            this.N_Expedition = 0;
            this.N_Condition = 0;
            this.LI_Principal = 0;
            this.LI_Telephone = null;
            this.LI_Telecopie = null;
            this.LI_EMail = null;
            this.cbCreateur = null;
            // cbModification is reset to SqlSmallDateTime.MinValue instead of null, so it holds a
            // value after a reset.
            this.cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion

    }
}
