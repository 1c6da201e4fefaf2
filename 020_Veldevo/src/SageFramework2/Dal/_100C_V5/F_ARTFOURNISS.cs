/*
 * Holds one record of 27 typed values in private fields, each exposed by a property whose setter
 * stores a new value and raises OnPropertyChanged with the property's own name. A setter does
 * nothing when the new value equals the stored one, unless the inherited IsInitializing flag is
 * set, in which case it always stores and notifies. Initialize overrides the base class method and
 * writes a default into every property through those same setters, so resetting an instance raises
 * the same change notifications as any other edit.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Common;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly; its state
    /// lives only in the private fields below and is read and written through the matching
    /// properties.
    /// </summary>
    class F_ARTFOURNISS : SageObject
    {              

        #region Champs privés

        /// <summary>
        /// Each backing field is the lower-case form of its property's name, and each property
        /// reads and writes only its own field, so no two properties share state.
        /// </summary>
        private string ar_ref;
        private string ct_num;
        private string af_reffourniss;
        /// <summary>
        /// Nullable numeric and date fields let a property hold null as a value distinct from zero,
        /// though Initialize puts zero or a date in them rather than null.
        /// </summary>
        private Nullable<decimal> af_prixach;
        private Nullable<Int16> af_unite;
        private Nullable<decimal> af_conversion;
        private Nullable<Int16> af_delaiappro;
        private Nullable<Int16> af_garantie;
        private Nullable<decimal> af_colisage;
        private Nullable<decimal> af_qtemini;
        private Nullable<Int16> af_qtemont;
        private Nullable<Int16> eg_champ;
        private Nullable<Int16> af_principal;
        private Nullable<decimal> af_prixdev;
        private Nullable<Int16> af_devise;
        private Nullable<decimal> af_remise;
        private Nullable<decimal> af_convdiv;
        private Nullable<Int16> af_typerem;
        private string af_codebarre;
        private Nullable<decimal> af_prixachnouv;
        private Nullable<decimal> af_prixdevnouv;
        private Nullable<decimal> af_remisenouv;
        private Nullable<DateTime> af_dateapplication;
        private string cbcreateur;
        private Nullable<DateTime> cbmodification;
        private Nullable<DateTime> cbcreation;
        private Nullable<Guid> cbcreationuser;

        #endregion

        #region Propriétés

        /// <summary>
        /// Every setter in this region uses the same gate: compare with the stored value, and if
        /// they differ or IsInitializing is true, assign and then call OnPropertyChanged with the
        /// property name as a string literal, which has to be changed by hand if the property is
        /// renamed.
        /// </summary>
        public string AR_Ref
        {
            get { return this.ar_ref; }
            // String != compares content, so setting "" over null, or null over "", counts as a
            // change and notifies, while an equal string held in another instance does not.
            set { if (this.ar_ref != value || IsInitializing) { this.ar_ref = value ;OnPropertyChanged("AR_Ref");} }
        }
        public string CT_Num
        {
            get { return this.ct_num; }
            set { if (this.ct_num != value || IsInitializing) { this.ct_num = value ;OnPropertyChanged("CT_Num");} }
        }
        public string AF_RefFourniss
        {
            get { return this.af_reffourniss; }
            set { if (this.af_reffourniss != value || IsInitializing) { this.af_reffourniss = value ;OnPropertyChanged("AF_RefFourniss");} }
        }
        public Nullable<decimal> AF_PrixAch
        {
            get { return this.af_prixach; }
            // The lifted != on Nullable<decimal> treats null and 0 as different, so going from
            // null to 0 notifies while 0 to 0 does not; decimal equality ignores scale, so setting
            // 1.00 when 1.0 is stored counts as no change and the field keeps 1.0.
            set { if (this.af_prixach != value || IsInitializing) { this.af_prixach = value ;OnPropertyChanged("AF_PrixAch");} }
        }
        public Nullable<Int16> AF_Unite
        {
            get { return this.af_unite; }
            set { if (this.af_unite != value || IsInitializing) { this.af_unite = value ;OnPropertyChanged("AF_Unite");} }
        }
        public Nullable<decimal> AF_Conversion
        {
            get { return this.af_conversion; }
            set { if (this.af_conversion != value || IsInitializing) { this.af_conversion = value ;OnPropertyChanged("AF_Conversion");} }
        }
        public Nullable<Int16> AF_DelaiAppro
        {
            get { return this.af_delaiappro; }
            set { if (this.af_delaiappro != value || IsInitializing) { this.af_delaiappro = value ;OnPropertyChanged("AF_DelaiAppro");} }
        }
        public Nullable<Int16> AF_Garantie
        {
            get { return this.af_garantie; }
            set { if (this.af_garantie != value || IsInitializing) { this.af_garantie = value ;OnPropertyChanged("AF_Garantie");} }
        }
        public Nullable<decimal> AF_Colisage
        {
            get { return this.af_colisage; }
            set { if (this.af_colisage != value || IsInitializing) { this.af_colisage = value ;OnPropertyChanged("AF_Colisage");} }
        }
        public Nullable<decimal> AF_QteMini
        {
            get { return this.af_qtemini; }
            set { if (this.af_qtemini != value || IsInitializing) { this.af_qtemini = value ;OnPropertyChanged("AF_QteMini");} }
        }
        public Nullable<Int16> AF_QteMont
        {
            get { return this.af_qtemont; }
            set { if (this.af_qtemont != value || IsInitializing) { this.af_qtemont = value ;OnPropertyChanged("AF_QteMont");} }
        }
        public Nullable<Int16> EG_Champ
        {
            get { return this.eg_champ; }
            set { if (this.eg_champ != value || IsInitializing) { this.eg_champ = value ;OnPropertyChanged("EG_Champ");} }
        }
        public Nullable<Int16> AF_Principal
        {
            get { return this.af_principal; }
            set { if (this.af_principal != value || IsInitializing) { this.af_principal = value ;OnPropertyChanged("AF_Principal");} }
        }
        public Nullable<decimal> AF_PrixDev
        {
            get { return this.af_prixdev; }
            set { if (this.af_prixdev != value || IsInitializing) { this.af_prixdev = value ;OnPropertyChanged("AF_PrixDev");} }
        }
        public Nullable<Int16> AF_Devise
        {
            get { return this.af_devise; }
            set { if (this.af_devise != value || IsInitializing) { this.af_devise = value ;OnPropertyChanged("AF_Devise");} }
        }
        public Nullable<decimal> AF_Remise
        {
            get { return this.af_remise; }
            set { if (this.af_remise != value || IsInitializing) { this.af_remise = value ;OnPropertyChanged("AF_Remise");} }
        }
        public Nullable<decimal> AF_ConvDiv
        {
            get { return this.af_convdiv; }
            set { if (this.af_convdiv != value || IsInitializing) { this.af_convdiv = value ;OnPropertyChanged("AF_ConvDiv");} }
        }
        public Nullable<Int16> AF_TypeRem
        {
            get { return this.af_typerem; }
            set { if (this.af_typerem != value || IsInitializing) { this.af_typerem = value ;OnPropertyChanged("AF_TypeRem");} }
        }
        public string AF_CodeBarre
        {
            get { return this.af_codebarre; }
            set { if (this.af_codebarre != value || IsInitializing) { this.af_codebarre = value ;OnPropertyChanged("AF_CodeBarre");} }
        }
        public Nullable<decimal> AF_PrixAchNouv
        {
            get { return this.af_prixachnouv; }
            set { if (this.af_prixachnouv != value || IsInitializing) { this.af_prixachnouv = value ;OnPropertyChanged("AF_PrixAchNouv");} }
        }
        public Nullable<decimal> AF_PrixDevNouv
        {
            get { return this.af_prixdevnouv; }
            set { if (this.af_prixdevnouv != value || IsInitializing) { this.af_prixdevnouv = value ;OnPropertyChanged("AF_PrixDevNouv");} }
        }
        public Nullable<decimal> AF_RemiseNouv
        {
            get { return this.af_remisenouv; }
            set { if (this.af_remisenouv != value || IsInitializing) { this.af_remisenouv = value ;OnPropertyChanged("AF_RemiseNouv");} }
        }
        public Nullable<DateTime> AF_DateApplication
        {
            get { return this.af_dateapplication; }
            // Nullable<DateTime> equality compares tick counts and not DateTimeKind, so a value
            // with the same ticks but another Kind counts as unchanged and is not stored.
            set { if (this.af_dateapplication != value || IsInitializing) { this.af_dateapplication = value ;OnPropertyChanged("AF_DateApplication");} }
        }
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set { if (this.cbcreateur != value || IsInitializing) { this.cbcreateur = value ;OnPropertyChanged("cbCreateur");} }
        }
        public Nullable<DateTime> cbModification
        {
            get { return this.cbmodification; }
            set { if (this.cbmodification != value || IsInitializing) { this.cbmodification = value ;OnPropertyChanged("cbModification");} }
        }
        public Nullable<DateTime> cbCreation
        {
            get { return this.cbcreation; }
            set { if (this.cbcreation != value || IsInitializing) { this.cbcreation = value ;OnPropertyChanged("cbCreation");} }
        }
        public Nullable<Guid> cbCreationUser
        {
            get { return this.cbcreationuser; }
            // A Guid compares by its full 128-bit value, so only a different GUID or a switch to
            // or from null passes the gate.
            set { if (this.cbcreationuser != value || IsInitializing) { this.cbcreationuser = value ;OnPropertyChanged("cbCreationUser");} }
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Resets every property through its setter instead of writing fields directly, so each
        /// reset that passes the setter's gate raises OnPropertyChanged; a property already holding
        /// its default is skipped unless IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            // AR_Ref and CT_Num start as empty strings while the other string properties start as
            // null, so code reading a fresh instance can rely on these two being non-null.
            this.AR_Ref = string.Empty;
            this.CT_Num = string.Empty;
            this.AF_RefFourniss = null;
            // Decimal.Zero and 0 go into nullable properties, so a freshly initialized instance
            // reports HasValue true for every numeric property.
            this.AF_PrixAch = Decimal.Zero;
            this.AF_Unite = 0;
            this.AF_Conversion = Decimal.Zero;
            this.AF_DelaiAppro = 0;
            this.AF_Garantie = 0;
            this.AF_Colisage = Decimal.Zero;
            this.AF_QteMini = Decimal.Zero;
            this.AF_QteMont = 0;
            this.EG_Champ = 0;
            this.AF_Principal = 0;
            this.AF_PrixDev = Decimal.Zero;
            this.AF_Devise = 0;
            this.AF_Remise = Decimal.Zero;
            this.AF_ConvDiv = Decimal.Zero;
            this.AF_TypeRem = 0;
            this.AF_CodeBarre = null;
            this.AF_PrixAchNouv = Decimal.Zero;
            this.AF_PrixDevNouv = Decimal.Zero;
            this.AF_RemiseNouv = Decimal.Zero;
            // Dates get SqlDateTime.MinValue rather than null, so, like the numbers, they hold a
            // value after Initialize.
            this.AF_DateApplication = SqlDateTime.MinValue;
            this.cbCreateur = null;
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            // cbCreationUser is the only non-string property left null by Initialize, so code must
            // check HasValue before reading its Guid.
            this.cbCreationUser = null;
        }

        #endregion

    }
}
