/*
 * Holds one row of twenty-two columns as typed fields, exposing each through a property that
 * stores the new value and raises a named change notification through the inherited
 * OnPropertyChanged. Every setter follows the same rule: store and notify only when the value
 * actually changes, unless the inherited IsInitializing flag is set, in which case it stores and
 * notifies regardless. Initialize overrides the base class and pushes a fixed default into every
 * property through those same setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V6.Dto
{
    /// <summary>
    /// The base class SageObjectV1 supplies IsInitializing, OnPropertyChanged and the Initialize
    /// method this type overrides.
    /// </summary>
    internal class F_LIVRAISON : SageObjectV1
    {
        #region Private Fields

        /// <summary>
        /// li_no is the only non-nullable value-type field, so it holds 0 even before Initialize
        /// runs.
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
        /// These short? fields can hold null, and the lifted != in their setters treats null and 0
        /// as different, so moving from null to 0 counts as a change and notifies.
        /// </summary>
        private short? n_expedition;
        private short? n_condition;
        private short? li_principal;
        private string li_telephone;
        private string li_telecopie;
        private string li_email;
        private string cbcreateur;
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;
        private string li_commentaire;
        private short? li_delaitransport;

        #endregion Private Fields
        #region Public Properties

        /// <summary>
        /// Example: with LI_No at 0 and IsInitializing false, assigning 0 does nothing, while
        /// assigning 5 stores 5 and raises a notification named "LI_No". With IsInitializing true,
        /// assigning 0 still stores and notifies. Each setter passes its property name as a literal
        /// string, so renaming a property needs that string changed to match.
        /// </summary>
        public int LI_No { get => li_no; set { if (li_no != value || IsInitializing) { li_no = value; OnPropertyChanged("LI_No"); } } }
        /// <summary>
        /// String != compares by value, so assigning an equal string is skipped, but null and
        /// string.Empty differ and count as a change.
        /// </summary>
        public string CT_Num { get => ct_num; set { if (ct_num != value || IsInitializing) { ct_num = value; OnPropertyChanged("CT_Num"); } } }
        public string LI_Intitule { get => li_intitule; set { if (li_intitule != value || IsInitializing) { li_intitule = value; OnPropertyChanged("LI_Intitule"); } } }
        public string LI_Adresse { get => li_adresse; set { if (li_adresse != value || IsInitializing) { li_adresse = value; OnPropertyChanged("LI_Adresse"); } } }
        public string LI_Complement { get => li_complement; set { if (li_complement != value || IsInitializing) { li_complement = value; OnPropertyChanged("LI_Complement"); } } }
        public string LI_CodePostal { get => li_codepostal; set { if (li_codepostal != value || IsInitializing) { li_codepostal = value; OnPropertyChanged("LI_CodePostal"); } } }
        public string LI_Ville { get => li_ville; set { if (li_ville != value || IsInitializing) { li_ville = value; OnPropertyChanged("LI_Ville"); } } }
        public string LI_CodeRegion { get => li_coderegion; set { if (li_coderegion != value || IsInitializing) { li_coderegion = value; OnPropertyChanged("LI_CodeRegion"); } } }
        public string LI_Pays { get => li_pays; set { if (li_pays != value || IsInitializing) { li_pays = value; OnPropertyChanged("LI_Pays"); } } }
        public string LI_Contact { get => li_contact; set { if (li_contact != value || IsInitializing) { li_contact = value; OnPropertyChanged("LI_Contact"); } } }
        public short? N_Expedition { get => n_expedition; set { if (n_expedition != value || IsInitializing) { n_expedition = value; OnPropertyChanged("N_Expedition"); } } }
        public short? N_Condition { get => n_condition; set { if (n_condition != value || IsInitializing) { n_condition = value; OnPropertyChanged("N_Condition"); } } }
        public short? LI_Principal { get => li_principal; set { if (li_principal != value || IsInitializing) { li_principal = value; OnPropertyChanged("LI_Principal"); } } }
        public string LI_Telephone { get => li_telephone; set { if (li_telephone != value || IsInitializing) { li_telephone = value; OnPropertyChanged("LI_Telephone"); } } }
        public string LI_Telecopie { get => li_telecopie; set { if (li_telecopie != value || IsInitializing) { li_telecopie = value; OnPropertyChanged("LI_Telecopie"); } } }
        public string LI_EMail { get => li_email; set { if (li_email != value || IsInitializing) { li_email = value; OnPropertyChanged("LI_EMail"); } } }
        public string cbCreateur { get => cbcreateur; set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } } }
        public DateTime? cbModification { get => cbmodification; set { if ((DateTime?)cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } } }
        public DateTime? cbCreation { get => cbcreation; set { if ((DateTime?)cbcreation != value || IsInitializing) { cbcreation = value; OnPropertyChanged("cbCreation"); } } }
        public Guid? cbCreationUser { get => cbcreationuser; set { if (cbcreationuser != value || IsInitializing) { cbcreationuser = value; OnPropertyChanged("cbCreationUser"); } } }
        public string LI_Commentaire { get => li_commentaire; set { if (li_commentaire != value || IsInitializing) { li_commentaire = value; OnPropertyChanged("LI_Commentaire"); } } }
        public short? LI_DelaiTransport { get => li_delaitransport; set { if (li_delaitransport != value || IsInitializing) { li_delaitransport = value; OnPropertyChanged("LI_DelaiTransport"); } } }

        #endregion Public Properties
        #region Public Methods

        /// <summary>
        /// Each assignment goes through the property setter rather than the field. A notification
        /// therefore fires for every property whose current value differs from its default, and for
        /// all of them if IsInitializing is true at that moment.
        /// </summary>
        public override void Initialize()
        {
            LI_No = 0;
            // CT_Num starts as an empty string while the other text properties start as null, so
            // string methods can be called on a fresh CT_Num without a null check.
            CT_Num = string.Empty;
            LI_Intitule = null;
            LI_Adresse = null;
            LI_Complement = null;
            LI_CodePostal = null;
            LI_Ville = null;
            LI_CodeRegion = null;
            LI_Pays = null;
            LI_Contact = null;
            // These three short? properties and LI_DelaiTransport start at 0 rather than null, so
            // a fresh object holds a number in each.
            N_Expedition = 0;
            N_Condition = 0;
            LI_Principal = 0;
            LI_Telephone = null;
            LI_Telecopie = null;
            LI_EMail = null;
            cbCreateur = null;
            // Both dates start at SqlDateTime.MinValue rather than null, while cbCreationUser is
            // left null.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = null;
            LI_Commentaire = null;
            LI_DelaiTransport = 0;
        }

        #endregion Public Methods
    }
}
