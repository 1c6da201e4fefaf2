/*
 * Holds one agreement header record as a change-notifying object built on SageObjectV1. Each
 * property wraps a private backing field. Its setter writes the field and calls OnPropertyChanged
 * with the property's own name, but only when the new value differs from the stored one or the
 * inherited IsInitializing flag is true. Initialize resets every property through those same
 * setters, so a reset raises the same notifications as a caller's own assignments. Ints, nullable
 * numbers, strings, dates and a Guid all share this one pattern; only the equality rules of each
 * type change when a write counts as a change.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V10.Dto
{
    /// <summary>
    /// Headers of agreements (for example, order of subscription)
    /// </summary>
    internal class F_ABOENTETE : SageObjectV1
    {
        #region constructor(s)
        /// <summary>
        /// Default constructor
        /// </summary>
		public F_ABOENTETE() { }
        #endregion

        #region properties
        /// <summary>
        /// Backing field for AB_No. It is private and only the setter below writes it, so assigning
        /// it directly from inside the class would skip the change notification.
        /// </summary>
        int ab_no;
        /// <summary>
        /// No in table : "AB_No"
        /// </summary>
        public int AB_No
        {
            get { return ab_no; }
            set 
            {
                // The equality test runs before the write, so assigning the value already held is
                // silent. IsInitializing overrides this: assigning 0 when ab_no is already 0
                // raises a notification only while IsInitializing is true.
                if (ab_no != value || IsInitializing) 
                {
                    // The field is written before OnPropertyChanged is raised, so a handler that
                    // reads AB_No during the notification already sees the new value.
                    ab_no = value;
                    // The literal must match the property name exactly, because it is the only
                    // thing that tells listeners which property changed. Renaming the property
                    // means changing this string too.
                    OnPropertyChanged("AB_No");
                }
            }
        }
        string ae_ref;
        /// <summary>
        /// Reference : "AE_Ref"
        /// </summary>
        public string AE_Ref
        {
            get { return ae_ref; }
            set 
            {
                // String != compares characters ordinally, so a different string instance with the
                // same text is treated as unchanged. Null and the empty string compare as
                // different, so moving between them notifies.
                if (ae_ref != value || IsInitializing) 
                {
                    ae_ref = value;
                    OnPropertyChanged("AE_Ref");
                }
            }
        }
        int? co_no;
        /// <summary>
        /// Created by the user login : "CO_No"
        /// </summary>
        public int? CO_No
        {
            get { return co_no; }
            set 
            { 
                // For int? the lifted != treats two nulls as equal and null against any number as
                // different. So null to null is silent, while 0 to null or null to 0 notifies.
                if (co_no != value || IsInitializing) 
                {
                    co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }
        short? ae_period;
        /// <summary>
        /// Number of Period : "AE_Period"
        /// </summary>
        public short? AE_Period
        {
            get { return ae_period; }
            set 
            { 
                if (ae_period != value || IsInitializing) 
                {
                    ae_period = value;
                    OnPropertyChanged("AE_Period");
                }
            }
        }
        /// <summary>
        /// Like the other short? properties, this holds -32768 to 32767; an int value from a caller
        /// needs an explicit cast before it can be assigned.
        /// </summary>
        short? ae_devise;
        /// <summary>
        /// Currency number : "AE_Devise"
        /// </summary>
        public short? AE_Devise
        {
            get { return ae_devise; }
            set 
            { 
                if (ae_devise != value || IsInitializing) 
                {
                    ae_devise = value;
                    OnPropertyChanged("AE_Devise");
                }
            }
        }
        decimal? ae_cours;
        /// <summary>
        /// Reconversion rate currency currency euro settlement : "AE_Cours"
        /// </summary>
        public decimal? AE_Cours
        {
            get { return ae_cours; }
            set 
            { 
                // Decimal equality ignores scale. If ae_cours holds 1.0 and 1.00 is assigned, the
                // test sees no change: no notification is raised and the stored value keeps its
                // single decimal digit.
                if (ae_cours != value || IsInitializing) 
                {
                    ae_cours = value;
                    OnPropertyChanged("AE_Cours");
                }
            }
        }
        /// <summary>
        /// Not nullable, so DE_No reads 0 before any assignment and has no way to express a missing
        /// value, unlike CO_No or LI_No.
        /// </summary>
        int de_no;
        /// <summary>
        /// Code adress supplier : "DE_No"
        /// </summary>
        public int DE_No
        {
            get { return de_no; }
            set 
            {
                if (de_no != value || IsInitializing) 
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        int? li_no;
        /// <summary>
        /// Order image : "LI_No"
        /// </summary>
        public int? LI_No
        {
            get { return li_no; }
            set 
            { 
                if (li_no != value || IsInitializing) 
                {
                    li_no = value;
                    OnPropertyChanged("LI_No");
                }
            }
        }
        string ct_numpayeur;
        /// <summary>
        /// 3rd-party account No : "CT_NumPayeur"
        /// </summary>
        public string CT_NumPayeur
        {
            get { return ct_numpayeur; }
            set 
            {
                if (ct_numpayeur != value || IsInitializing) 
                {
                    ct_numpayeur = value;
                    OnPropertyChanged("CT_NumPayeur");
                }
            }
        }
        short? ae_expedit;
        /// <summary>
        /// Forwarding default No : "AE_Expedit"
        /// </summary>
        public short? AE_Expedit
        {
            get { return ae_expedit; }
            set 
            { 
                if (ae_expedit != value || IsInitializing) 
                {
                    ae_expedit = value;
                    OnPropertyChanged("AE_Expedit");
                }
            }
        }
        short? ae_nbfacture;
        /// <summary>
        /// No exemplary original : "AE_NbFacture"
        /// </summary>
        public short? AE_NbFacture
        {
            get { return ae_nbfacture; }
            set 
            { 
                if (ae_nbfacture != value || IsInitializing) 
                {
                    ae_nbfacture = value;
                    OnPropertyChanged("AE_NbFacture");
                }
            }
        }
        short? ae_blfact;
        /// <summary>
        /// BL/invoice : "AE_BLFact"
        /// </summary>
        public short? AE_BLFact
        {
            get { return ae_blfact; }
            set 
            { 
                if (ae_blfact != value || IsInitializing) 
                {
                    ae_blfact = value;
                    OnPropertyChanged("AE_BLFact");
                }
            }
        }
        decimal? ae_txescompte;
        /// <summary>
        /// Discount : "AE_TxEscompte"
        /// </summary>
        public decimal? AE_TxEscompte
        {
            get { return ae_txescompte; }
            set 
            { 
                // Same decimal rule as AE_Cours: 5 and 5.00 compare equal, so switching between
                // them neither notifies nor replaces the stored scale.
                if (ae_txescompte != value || IsInitializing) 
                {
                    ae_txescompte = value;
                    OnPropertyChanged("AE_TxEscompte");
                }
            }
        }
        string ca_num;
        /// <summary>
        /// Account associated to the product supplied : "CA_Num"
        /// </summary>
        public string CA_Num
        {
            get { return ca_num; }
            set 
            {
                if (ca_num != value || IsInitializing) 
                {
                    ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
        }
        string ae_coord01;
        /// <summary>
        /// Contact : "AE_Coord01"
        /// </summary>
        public string AE_Coord01
        {
            get { return ae_coord01; }
            set 
            {
                // Each of the four AE_Coord strings has its own field and notification name, so a
                // change to one never signals the others.
                if (ae_coord01 != value || IsInitializing) 
                {
                    ae_coord01 = value;
                    OnPropertyChanged("AE_Coord01");
                }
            }
        }
        string ae_coord02;
        /// <summary>
        /// Path : "AE_Coord02"
        /// </summary>
        public string AE_Coord02
        {
            get { return ae_coord02; }
            set 
            {
                if (ae_coord02 != value || IsInitializing) 
                {
                    ae_coord02 = value;
                    OnPropertyChanged("AE_Coord02");
                }
            }
        }
        string ae_coord03;
        /// <summary>
        /// Fonction : "AE_Coord03"
        /// </summary>
        public string AE_Coord03
        {
            get { return ae_coord03; }
            set 
            {
                if (ae_coord03 != value || IsInitializing) 
                {
                    ae_coord03 = value;
                    OnPropertyChanged("AE_Coord03");
                }
            }
        }
        string ae_coord04;
        /// <summary>
        /// Telephone : "AE_Coord04"
        /// </summary>
        public string AE_Coord04
        {
            get { return ae_coord04; }
            set 
            {
                if (ae_coord04 != value || IsInitializing) 
                {
                    ae_coord04 = value;
                    OnPropertyChanged("AE_Coord04");
                }
            }
        }
        short? ae_condition;
        /// <summary>
        /// Condition number : "AE_Condition"
        /// </summary>
        public short? AE_Condition
        {
            get { return ae_condition; }
            set 
            { 
                if (ae_condition != value || IsInitializing) 
                {
                    ae_condition = value;
                    OnPropertyChanged("AE_Condition");
                }
            }
        }
        short? ae_tarif;
        /// <summary>
        /// Price number : "AE_Tarif"
        /// </summary>
        public short? AE_Tarif
        {
            get { return ae_tarif; }
            set 
            { 
                if (ae_tarif != value || IsInitializing) 
                {
                    ae_tarif = value;
                    OnPropertyChanged("AE_Tarif");
                }
            }
        }
        short? ae_colisage;
        /// <summary>
        /// Packing number : "AE_Colisage"
        /// </summary>
        public short? AE_Colisage
        {
            get { return ae_colisage; }
            set 
            { 
                if (ae_colisage != value || IsInitializing) 
                {
                    ae_colisage = value;
                    OnPropertyChanged("AE_Colisage");
                }
            }
        }
        short? ae_typecolis;
        /// <summary>
        /// Packaging mode number : "AE_TypeColis"
        /// </summary>
        public short? AE_TypeColis
        {
            get { return ae_typecolis; }
            set 
            { 
                if (ae_typecolis != value || IsInitializing) 
                {
                    ae_typecolis = value;
                    OnPropertyChanged("AE_TypeColis");
                }
            }
        }
        short? ae_transaction;
        /// <summary>
        /// Transaction number : "AE_Transaction"
        /// </summary>
        public short? AE_Transaction
        {
            get { return ae_transaction; }
            set 
            { 
                if (ae_transaction != value || IsInitializing) 
                {
                    ae_transaction = value;
                    OnPropertyChanged("AE_Transaction");
                }
            }
        }
        short? ae_langue;
        /// <summary>
        /// Language number : "AE_Langue"
        /// </summary>
        public short? AE_Langue
        {
            get { return ae_langue; }
            set 
            { 
                if (ae_langue != value || IsInitializing) 
                {
                    ae_langue = value;
                    OnPropertyChanged("AE_Langue");
                }
            }
        }
        short? ae_regime;
        /// <summary>
        /// Regime number : "AE_Regime"
        /// </summary>
        public short? AE_Regime
        {
            get { return ae_regime; }
            set 
            { 
                if (ae_regime != value || IsInitializing) 
                {
                    ae_regime = value;
                    OnPropertyChanged("AE_Regime");
                }
            }
        }
        short? n_catcompta;
        /// <summary>
        /// Analytic Code number : "N_CatCompta"
        /// </summary>
        public short? N_CatCompta
        {
            get { return n_catcompta; }
            set 
            { 
                // N_CatCompta and CG_Num do not use the AE_ prefix of their neighbours. The
                // notification string still equals the property name, so listeners must match it
                // literally.
                if (n_catcompta != value || IsInitializing) 
                {
                    n_catcompta = value;
                    OnPropertyChanged("N_CatCompta");
                }
            }
        }
        short? ae_basecalcul;
        /// <summary>
        /// Branch of application new price : "AE_BaseCalcul"
        /// </summary>
        public short? AE_BaseCalcul
        {
            get { return ae_basecalcul; }
            set 
            { 
                if (ae_basecalcul != value || IsInitializing) 
                {
                    ae_basecalcul = value;
                    OnPropertyChanged("AE_BaseCalcul");
                }
            }
        }
        short? ae_genere;
        /// <summary>
        /// Generated Document : "AE_Genere"
        /// </summary>
        public short? AE_Genere
        {
            get { return ae_genere; }
            set 
            { 
                if (ae_genere != value || IsInitializing) 
                {
                    ae_genere = value;
                    OnPropertyChanged("AE_Genere");
                }
            }
        }
        string cg_num;
        /// <summary>
        /// Numéro du compte général : "CG_Num"
        /// </summary>
        public string CG_Num
        {
            get { return cg_num; }
            set 
            {
                if (cg_num != value || IsInitializing) 
                {
                    cg_num = value;
                    OnPropertyChanged("CG_Num");
                }
            }
        }
        string ca_numifrs;
        /// <summary>
        /// Numéro du compte analytique pour une liaison sur compte normes IFRS : "CA_NumIFRS"
        /// </summary>
        public string CA_NumIFRS
        {
            get { return ca_numifrs; }
            set 
            {
                if (ca_numifrs != value || IsInitializing) 
                {
                    ca_numifrs = value;
                    OnPropertyChanged("CA_NumIFRS");
                }
            }
        }
        string ct_numcentrale;
        /// <summary>
        /// Numéro du compte central : "CT_NumCentrale"
        /// </summary>
        public string CT_NumCentrale
        {
            get { return ct_numcentrale; }
            set 
            {
                if (ct_numcentrale != value || IsInitializing) 
                {
                    ct_numcentrale = value;
                    OnPropertyChanged("CT_NumCentrale");
                }
            }
        }
        string ae_contact;
        /// <summary>
        /// Contact : "AE_Contact"
        /// </summary>
        public string AE_Contact
        {
            get { return ae_contact; }
            set 
            {
                if (ae_contact != value || IsInitializing) 
                {
                    ae_contact = value;
                    OnPropertyChanged("AE_Contact");
                }
            }
        }
        /// <summary>
        /// The cb properties start with a lowercase letter in both the property name and the
        /// notification string. A case-sensitive listener has to match cbCreateur exactly.
        /// </summary>
        string cbcreateur;
        /// <summary>
        /// Créateur du login utilisateur à la création de l'enregistrement : "cbCreateur"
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
        DateTime? cbmodification;
        /// <summary>
        /// Timestamp : "cbModification"
        /// </summary>
        public DateTime? cbModification
        {
            get { return cbmodification; }
            set 
            { 
                // DateTime equality compares ticks only. A value that differs from the stored one
                // only in Kind (local against UTC) is treated as unchanged and is not stored.
                if (cbmodification != value || IsInitializing) 
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        DateTime? cbcreation;
        /// <summary>
        /// Création : "cbCreation"
        /// </summary>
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
        Guid? cbcreationuser;
        /// <summary>
        /// Identifiant du créateur : "cbCreationUser"
        /// </summary>
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set 
            { 
                // Guid? compares by value. A newly built Guid with the same 128 bits as the stored
                // one is treated as unchanged, and two nulls are equal.
                if (cbcreationuser != value || IsInitializing) 
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }
        int? eb_no;
        /// <summary>
        /// No des emplacements de stockage primaire : "EB_No"
        /// </summary>
        public int? EB_No
        {
            get { return eb_no; }
            set 
            { 
                if (eb_no != value || IsInitializing) 
                {
                    eb_no = value;
                    OnPropertyChanged("EB_No");
                }
            }
        }
        string ae_refexterne;
        /// <summary>
        /// Références externes : "AE_RefExterne"
        /// </summary>
        public string AE_RefExterne
        {
            get { return ae_refexterne; }
            set 
            {
                if (ae_refexterne != value || IsInitializing) 
                {
                    ae_refexterne = value;
                    OnPropertyChanged("AE_RefExterne");
                }
            }
        }
        int? cfar_no;
        /// <summary>
        /// CFAR_No : "CFAR_No"
        /// </summary>
        public int? CFAR_No
        {
            get { return cfar_no; }
            set 
            { 
                // CFAR_No follows the int? rules of CO_No: null and 0 are different states, and
                // moving between them raises a notification.
                if (cfar_no != value || IsInitializing) 
                {
                    cfar_no = value;
                    OnPropertyChanged("CFAR_No");
                }
            }
        }
        string ae_codeservice;
        /// <summary>
        /// Code service : "AE_CodeService"
        /// </summary>
        public string AE_CodeService
        {
            get { return ae_codeservice; }
            set 
            {
                // While IsInitializing is true this setter notifies even for null to null, because
                // the flag bypasses the equality test.
                if (ae_codeservice != value || IsInitializing) 
                {
                    ae_codeservice = value;
                    OnPropertyChanged("AE_CodeService");
                }
            }
        }
        #endregion
        #region initialize with default value
		/// <summary>
		/// Overrides the base reset by assigning a default to each property through its setter, in
		/// declaration order. Each assignment notifies when its value differs from the current one
		/// or IsInitializing is true, so a freshly built object raises notifications only for
		/// non-null defaults unless the flag is set.
		/// </summary>
		public override void Initialize()
		{
			AB_No = 0;
			// Reference-type columns are reset to null rather than the empty string, so code that
			// reads them after Initialize must handle null.
			AE_Ref = null;
			// Nullable numbers are reset to 0, not null, so after this call CO_No and the other
			// int?, short? and decimal? properties report HasValue as true.
			CO_No = 0;
			AE_Period = 0;
			AE_Devise = 0;
			// The literal 0 converts to a decimal with scale zero. A later assignment of 0.00
			// compares equal and is therefore ignored.
			AE_Cours = 0;
			// Non-nullable ints get the same 0 they already hold on a new object, so outside
			// IsInitializing this line raises no notification.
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
			// Both timestamps are reset to SqlDateTime.MinValue instead of being cleared to null
			// like the strings, and on a new object the change from null makes each setter notify.
			cbModification = SqlDateTime.MinValue;
			cbCreation = SqlDateTime.MinValue;
			// Unlike the timestamps, the Guid is cleared to null, so nothing is stored until a
			// caller assigns a value.
			cbCreationUser = null;
			EB_No = 0;
			AE_RefExterne = null;
			CFAR_No = 0;
			// Last of the resets. A property added to the class needs a matching line here, or
			// Initialize leaves whatever value it held before the call.
			AE_CodeService = null;
		}
		#endregion
    }
}
