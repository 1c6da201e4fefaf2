/*
 * Holds one record's values as a SageObject subclass. Each private field backs a public property
 * with the same name in different casing. Every setter writes its field and calls
 * OnPropertyChanged with that property's name only when the value changes, or always while the
 * inherited IsInitializing flag is set. Initialize overrides the base method and pushes a fixed
 * default through each property setter, so a reset takes the same notification path as an ordinary
 * edit. The class adds no logic beyond storage, change detection and reset.
 */
namespace SageFramework2.Dal._100C_V10
{
    #region Using

    using System;
    using SageFramework2.Dal.Commons;

    using Veldevo.SageFramework.Dal.Common;

    #endregion Using

    /// <summary>
    /// Every member follows one pattern. Adding a column means adding a field, a property whose
    /// OnPropertyChanged string matches the property name exactly, and a matching line in
    /// Initialize. A string that differs from the property name would report the change under a
    /// name no property has.
    /// </summary>
    internal class F_ABOENTETE : SageObject
    {
        #region Fields_Declaration

        /// <summary>
        /// AB_No and DE_No are the only non-nullable Int32 properties. Every other integer and
        /// decimal field is nullable, so null is a state of its own, separate from 0, even though
        /// Initialize sets them all to 0.
        /// </summary>
        private Int32 ab_no;
        private String ae_ref;
        private Int32? co_no;
        private Int16? ae_period;
        private Int16? ae_devise;
        private Decimal? ae_cours;
        private Int32 de_no;
        private Int32? li_no;
        private String ct_numpayeur;
        private Int16? ae_expedit;
        private Int16? ae_nbfacture;
        private Int16? ae_blfact;
        private Decimal? ae_txescompte;
        private String ca_num;
        private String ae_coord01;
        private String ae_coord02;
        private String ae_coord03;
        private String ae_coord04;
        private Int16? ae_condition;
        private Int16? ae_tarif;
        private Int16? ae_colisage;
        private Int16? ae_typecolis;
        private Int16? ae_transaction;
        private Int16? ae_langue;
        private Int16? ae_regime;
        private Int16? n_catcompta;
        private Int16? ae_basecalcul;
        private Int16? ae_genere;
        private String cg_num;
        private String ca_numifrs;
        private String ct_numcentrale;
        private String ae_contact;
        private String cbcreateur;
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;
        private Int32? eb_no;
        private String ae_refexterne;
        private Int32? cfar_no;
        private String ae_codeservice;

        #endregion Fields_Declaration

        #region Properties_Declaration

        public Int32 AB_No
        {
            get { return ab_no; }
            // The check uses Int32 inequality, so writing the current value outside initialization
            // leaves the field alone and raises no event. IsInitializing bypasses that check. For
            // example, with ab_no at 0, AB_No = 0 does nothing normally, but during initialization
            // it reassigns 0 and calls OnPropertyChanged("AB_No").
            set { if (ab_no != value || IsInitializing) { ab_no = value; OnPropertyChanged("AB_No"); } }
        }
        public String AE_Ref
        {
            get { return ae_ref; }
            // String != compares contents, not references, so assigning an equal string built
            // elsewhere raises no event. null is unequal to any non-null string, so a change in
            // either direction between null and text notifies.
            set { if (ae_ref != value || IsInitializing) { ae_ref = value; OnPropertyChanged("AE_Ref"); } }
        }
        public Int32? CO_No
        {
            get { return co_no; }
            // For Int32?, the lifted != treats null as unequal to every number and equal only to
            // null. Moving from null to 0 therefore notifies and replaces the field.
            set { if (co_no != value || IsInitializing) { co_no = value; OnPropertyChanged("CO_No"); } }
        }
        public Int16? AE_Period
        {
            get { return ae_period; }
            set { if (ae_period != value || IsInitializing) { ae_period = value; OnPropertyChanged("AE_Period"); } }
        }
        public Int16? AE_Devise
        {
            get { return ae_devise; }
            set { if (ae_devise != value || IsInitializing) { ae_devise = value; OnPropertyChanged("AE_Devise"); } }
        }
        public Decimal? AE_Cours
        {
            get { return ae_cours; }
            // Decimal equality ignores scale. If ae_cours holds 1.5m, assigning 1.50m counts as
            // unchanged, so the field keeps 1.5m and no event fires unless IsInitializing is set.
            set { if (ae_cours != value || IsInitializing) { ae_cours = value; OnPropertyChanged("AE_Cours"); } }
        }
        public Int32 DE_No
        {
            get { return de_no; }
            set { if (de_no != value || IsInitializing) { de_no = value; OnPropertyChanged("DE_No"); } }
        }
        public Int32? LI_No
        {
            get { return li_no; }
            set { if (li_no != value || IsInitializing) { li_no = value; OnPropertyChanged("LI_No"); } }
        }
        public String CT_NumPayeur
        {
            get { return ct_numpayeur; }
            set { if (ct_numpayeur != value || IsInitializing) { ct_numpayeur = value; OnPropertyChanged("CT_NumPayeur"); } }
        }
        public Int16? AE_Expedit
        {
            get { return ae_expedit; }
            set { if (ae_expedit != value || IsInitializing) { ae_expedit = value; OnPropertyChanged("AE_Expedit"); } }
        }
        public Int16? AE_NbFacture
        {
            get { return ae_nbfacture; }
            set { if (ae_nbfacture != value || IsInitializing) { ae_nbfacture = value; OnPropertyChanged("AE_NbFacture"); } }
        }
        public Int16? AE_BLFact
        {
            get { return ae_blfact; }
            set { if (ae_blfact != value || IsInitializing) { ae_blfact = value; OnPropertyChanged("AE_BLFact"); } }
        }
        public Decimal? AE_TxEscompte
        {
            get { return ae_txescompte; }
            // The same scale rule as AE_Cours applies. For example, 2m and 2.00m compare equal
            // here, so the stored representation only changes when the numeric value does or
            // during initialization.
            set { if (ae_txescompte != value || IsInitializing) { ae_txescompte = value; OnPropertyChanged("AE_TxEscompte"); } }
        }
        public String CA_Num
        {
            get { return ca_num; }
            set { if (ca_num != value || IsInitializing) { ca_num = value; OnPropertyChanged("CA_Num"); } }
        }
        public String AE_Coord01
        {
            get { return ae_coord01; }
            set { if (ae_coord01 != value || IsInitializing) { ae_coord01 = value; OnPropertyChanged("AE_Coord01"); } }
        }
        public String AE_Coord02
        {
            get { return ae_coord02; }
            set { if (ae_coord02 != value || IsInitializing) { ae_coord02 = value; OnPropertyChanged("AE_Coord02"); } }
        }
        public String AE_Coord03
        {
            get { return ae_coord03; }
            set { if (ae_coord03 != value || IsInitializing) { ae_coord03 = value; OnPropertyChanged("AE_Coord03"); } }
        }
        public String AE_Coord04
        {
            get { return ae_coord04; }
            set { if (ae_coord04 != value || IsInitializing) { ae_coord04 = value; OnPropertyChanged("AE_Coord04"); } }
        }
        public Int16? AE_Condition
        {
            get { return ae_condition; }
            set { if (ae_condition != value || IsInitializing) { ae_condition = value; OnPropertyChanged("AE_Condition"); } }
        }
        public Int16? AE_Tarif
        {
            get { return ae_tarif; }
            set { if (ae_tarif != value || IsInitializing) { ae_tarif = value; OnPropertyChanged("AE_Tarif"); } }
        }
        public Int16? AE_Colisage
        {
            get { return ae_colisage; }
            set { if (ae_colisage != value || IsInitializing) { ae_colisage = value; OnPropertyChanged("AE_Colisage"); } }
        }
        public Int16? AE_TypeColis
        {
            get { return ae_typecolis; }
            set { if (ae_typecolis != value || IsInitializing) { ae_typecolis = value; OnPropertyChanged("AE_TypeColis"); } }
        }
        public Int16? AE_Transaction
        {
            get { return ae_transaction; }
            set { if (ae_transaction != value || IsInitializing) { ae_transaction = value; OnPropertyChanged("AE_Transaction"); } }
        }
        public Int16? AE_Langue
        {
            get { return ae_langue; }
            set { if (ae_langue != value || IsInitializing) { ae_langue = value; OnPropertyChanged("AE_Langue"); } }
        }
        public Int16? AE_Regime
        {
            get { return ae_regime; }
            set { if (ae_regime != value || IsInitializing) { ae_regime = value; OnPropertyChanged("AE_Regime"); } }
        }
        public Int16? N_CatCompta
        {
            get { return n_catcompta; }
            set { if (n_catcompta != value || IsInitializing) { n_catcompta = value; OnPropertyChanged("N_CatCompta"); } }
        }
        public Int16? AE_BaseCalcul
        {
            get { return ae_basecalcul; }
            set { if (ae_basecalcul != value || IsInitializing) { ae_basecalcul = value; OnPropertyChanged("AE_BaseCalcul"); } }
        }
        public Int16? AE_Genere
        {
            get { return ae_genere; }
            set { if (ae_genere != value || IsInitializing) { ae_genere = value; OnPropertyChanged("AE_Genere"); } }
        }
        public String CG_Num
        {
            get { return cg_num; }
            set { if (cg_num != value || IsInitializing) { cg_num = value; OnPropertyChanged("CG_Num"); } }
        }
        public String CA_NumIFRS
        {
            get { return ca_numifrs; }
            set { if (ca_numifrs != value || IsInitializing) { ca_numifrs = value; OnPropertyChanged("CA_NumIFRS"); } }
        }
        public String CT_NumCentrale
        {
            get { return ct_numcentrale; }
            set { if (ct_numcentrale != value || IsInitializing) { ct_numcentrale = value; OnPropertyChanged("CT_NumCentrale"); } }
        }
        public String AE_Contact
        {
            get { return ae_contact; }
            set { if (ae_contact != value || IsInitializing) { ae_contact = value; OnPropertyChanged("AE_Contact"); } }
        }
        public String cbCreateur
        {
            get { return cbcreateur; }
            set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }
        public DateTime? cbModification
        {
            get { return cbmodification; }
            // DateTime equality compares ticks only, not Kind. A new value that differs from the
            // stored one only in Kind is treated as unchanged: the stored value keeps its Kind and
            // no event fires.
            set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
        }
        public DateTime? cbCreation
        {
            get { return cbcreation; }
            set { if (cbcreation != value || IsInitializing) { cbcreation = value; OnPropertyChanged("cbCreation"); } }
        }
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            // Guid? compares by value, with null unequal to every Guid. Assigning an equal Guid
            // from another instance raises no event.
            set { if (cbcreationuser != value || IsInitializing) { cbcreationuser = value; OnPropertyChanged("cbCreationUser"); } }
        }
        public Int32? EB_No
        {
            get { return eb_no; }
            set { if (eb_no != value || IsInitializing) { eb_no = value; OnPropertyChanged("EB_No"); } }
        }
        public String AE_RefExterne
        {
            get { return ae_refexterne; }
            set { if (ae_refexterne != value || IsInitializing) { ae_refexterne = value; OnPropertyChanged("AE_RefExterne"); } }
        }
        public Int32? CFAR_No
        {
            get { return cfar_no; }
            set { if (cfar_no != value || IsInitializing) { cfar_no = value; OnPropertyChanged("CFAR_No"); } }
        }
        public String AE_CodeService
        {
            get { return ae_codeservice; }
            set { if (ae_codeservice != value || IsInitializing) { ae_codeservice = value; OnPropertyChanged("AE_CodeService"); } }
        }

        #endregion Properties_Declaration

        #region Custom_Properties

        #endregion Custom_Properties

        /// <summary>
        /// Resets every one of the forty properties by assigning through the setters rather than
        /// the fields, so listeners hear about the reset. If IsInitializing is false when this
        /// runs, only properties whose value actually changes raise an event. If it is true, all
        /// forty assignments raise one.
        /// </summary>
        public override void Initialize()
        {
            AB_No = 0;
            // Strings reset to null, so consumers reading a freshly initialized instance must
            // handle null rather than expect text.
            AE_Ref = null;
            // Nullable numeric properties reset to 0, not null. After Initialize none of them
            // reads as null, and a HasValue test cannot tell a reset property from one explicitly
            // set to 0.
            CO_No = 0;
            AE_Period = 0;
            AE_Devise = 0;
            AE_Cours = 0;
            // DE_No is non-nullable, so 0 is its only possible reset state. Like AB_No, it cannot
            // express an absent value at all.
            DE_No = 0;
            LI_No = 0;
            CT_NumPayeur = null;
            AE_Expedit = 0;
            AE_NbFacture = 0;
            AE_BLFact = 0;
            AE_TxEscompte = 0;
            CA_Num = null;
            AE_Coord01 = null;
            AE_Coord02 = null;
            AE_Coord03 = null;
            AE_Coord04 = null;
            AE_Condition = 0;
            AE_Tarif = 0;
            AE_Colisage = 0;
            AE_TypeColis = 0;
            AE_Transaction = 0;
            AE_Langue = 0;
            AE_Regime = 0;
            N_CatCompta = 0;
            AE_BaseCalcul = 0;
            AE_Genere = 0;
            CG_Num = null;
            CA_NumIFRS = null;
            CT_NumCentrale = null;
            AE_Contact = null;
            cbCreateur = null;
            // Unlike the other nullable properties, the two DateTime? ones get
            // SqlDateTime.MinValue rather than 0 or null. After a reset they hold that minimum
            // value, so a null check will not detect an unset date.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // default(Guid?) is null, which makes cbCreationUser the only non-string property left
            // null after a reset.
            cbCreationUser = default(Guid?);
            EB_No = 0;
            AE_RefExterne = null;
            // CFAR_No is the last nullable Int32 reset to 0. Together with CO_No, LI_No and EB_No,
            // it reads as 0 rather than null after Initialize.
            CFAR_No = 0;
            AE_CodeService = null;
        }
    }
}
