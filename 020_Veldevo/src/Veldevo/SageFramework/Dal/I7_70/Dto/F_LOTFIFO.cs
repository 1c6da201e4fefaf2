/*
 * Holds the values of one record as a change-notifying SageObjectV1. Each private field is tagged
 * with a column name, and the public property around it stores a new value and calls
 * OnPropertyChanged only when the value changes or IsInitializing is true. Five fields use
 * SageKeyField instead of SageField: AR_Ref, DE_No, DL_NoIn, DL_NoOut and LF_MvtStock. Initialize
 * resets every property through its setter to zero, empty, null or SqlSmallDateTime.MinValue.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Common.DtoAttributes;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// Derives from SageObjectV1, which supplies IsInitializing, OnPropertyChanged and the
    /// Initialize method overridden below.
    /// </summary>
    internal class F_LOTFIFO : SageObjectV1
    {
        /// <summary>
        // Référence article
        /// </summary>
        [SageKeyField("AR_Ref")]
        private string ar_ref;
        /// <summary>
        /// AR_Ref is a key string whose default is string.Empty, not null, so a freshly initialized
        /// object carries an empty value in this key.
        /// </summary>
        public string AR_Ref
        {
            get { return this.ar_ref; }
            set { if (this.ar_ref != value || IsInitializing) { this.ar_ref = value; OnPropertyChanged("AR_Ref"); } }
        }


        /// <summary>
        // N° Titre Restant Dû
        /// </summary>
        [SageField("AG_No1")]
        private System.Nullable<int> ag_no1;
        /// <summary>
        /// AG_No1 and AG_No2 are nullable, yet Initialize sets both to 0, so null appears only if
        /// it is assigned later.
        /// </summary>
        public System.Nullable<int> AG_No1
        {
            get { return this.ag_no1; }
            set { if (this.ag_no1 != value || IsInitializing) { this.ag_no1 = value; OnPropertyChanged("AG_No1"); } }
        }


        /// <summary>
        // N° Titre Restant Dû
        /// </summary>
        [SageField("AG_No2")]
        private System.Nullable<int> ag_no2;
        public System.Nullable<int> AG_No2
        {
            get { return this.ag_no2; }
            set { if (this.ag_no2 != value || IsInitializing) { this.ag_no2 = value; OnPropertyChanged("AG_No2"); } }
        }


        /// <summary>
        // Quantité du lots
        /// </summary>
        [SageField("LF_Qte")]
        private System.Nullable<decimal> lf_qte;
        public System.Nullable<decimal> LF_Qte
        {
            get { return this.lf_qte; }
            // Nullable<decimal> comparison uses decimal equality, so 5.0m and 5.00m count as
            // equal, and setting one over the other raises nothing.
            set { if (this.lf_qte != value || IsInitializing) { this.lf_qte = value; OnPropertyChanged("LF_Qte"); } }
        }


        /// <summary>
        // Quantité restant
        /// </summary>
        [SageField("LF_QteRestant")]
        private System.Nullable<decimal> lf_qterestant;
        public System.Nullable<decimal> LF_QteRestant
        {
            get { return this.lf_qterestant; }
            set { if (this.lf_qterestant != value || IsInitializing) { this.lf_qterestant = value; OnPropertyChanged("LF_QteRestant"); } }
        }


        /// <summary>
        // Statut épuisement du lot
        /// </summary>
        [SageField("LF_LotEpuise")]
        private System.Nullable<short> lf_lotepuise;
        public System.Nullable<short> LF_LotEpuise
        {
            get { return this.lf_lotepuise; }
            set { if (this.lf_lotepuise != value || IsInitializing) { this.lf_lotepuise = value; OnPropertyChanged("LF_LotEpuise"); } }
        }


        /// <summary>
        // Dépôt du stock
        /// </summary>
        [SageKeyField("DE_No")]
        private int de_no;
        /// <summary>
        /// DE_No is the only key field here that is a plain int; the other numeric key fields
        /// accept null.
        /// </summary>
        public int DE_No
        {
            get { return this.de_no; }
            set { if (this.de_no != value || IsInitializing) { this.de_no = value; OnPropertyChanged("DE_No"); } }
        }


        /// <summary>
        // Ligne de document d'entrée
        /// </summary>
        [SageKeyField("DL_NoIn")]
        private System.Nullable<int> dl_noin;
        /// <summary>
        /// DL_NoIn and DL_NoOut are key fields but nullable; Initialize sets both to 0, so a null
        /// key value here comes only from an explicit assignment.
        /// </summary>
        public System.Nullable<int> DL_NoIn
        {
            get { return this.dl_noin; }
            set { if (this.dl_noin != value || IsInitializing) { this.dl_noin = value; OnPropertyChanged("DL_NoIn"); } }
        }


        /// <summary>
        // Ligne de document de sortie
        /// </summary>
        [SageKeyField("DL_NoOut")]
        private System.Nullable<int> dl_noout;
        public System.Nullable<int> DL_NoOut
        {
            get { return this.dl_noout; }
            set { if (this.dl_noout != value || IsInitializing) { this.dl_noout = value; OnPropertyChanged("DL_NoOut"); } }
        }


        /// <summary>
        // Sens du Mouvement de stock
        /// </summary>
        [SageKeyField("LF_MvtStock")]
        private System.Nullable<short> lf_mvtstock;
        /// <summary>
        /// LF_MvtStock is the fifth key field; its default after Initialize is (short)0.
        /// </summary>
        public System.Nullable<short> LF_MvtStock
        {
            get { return this.lf_mvtstock; }
            set { if (this.lf_mvtstock != value || IsInitializing) { this.lf_mvtstock = value; OnPropertyChanged("LF_MvtStock"); } }
        }


        /// <summary>
        // Date du Bon de livraison
        /// </summary>
        [SageField("LF_DateBL")]
        private System.Nullable<System.DateTime> lf_datebl;
        public System.Nullable<System.DateTime> LF_DateBL
        {
            get { return this.lf_datebl; }
            set { if (this.lf_datebl != value || IsInitializing) { this.lf_datebl = value; OnPropertyChanged("LF_DateBL"); } }
        }


        /// <summary>
        // Nom de la personne qui a créé l'enregistrement
        /// </summary>
        [SageField("cbCreateur")]
        private string cbcreateur;
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set { if (this.cbcreateur != value || IsInitializing) { this.cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }


        /// <summary>
        // date de la dernière modification faite sur l'enregistrement
        /// </summary>
        [SageField("cbModification")]
        private System.Nullable<System.DateTime> cbmodification;
        public System.Nullable<System.DateTime> cbModification
        {
            get { return this.cbmodification; }
            set { if (this.cbmodification != value || IsInitializing) { this.cbmodification = value; OnPropertyChanged("cbModification"); } }
        }

        /// <summary>
        /// Assigns every property through its setter, so each line can raise OnPropertyChanged. The
        /// dates LF_DateBL and cbModification get SqlSmallDateTime.MinValue rather than null, and
        /// cbCreateur is the only property left null.
        /// </summary>
        public override void Initialize()
        {
            this.AR_Ref = string.Empty;
            this.AG_No1 = (int)0;
            this.AG_No2 = (int)0;
            this.LF_Qte = decimal.Zero;
            this.LF_QteRestant = decimal.Zero;
            this.LF_LotEpuise = (short)0;
            this.DE_No = (int)0;
            this.DL_NoIn = (int)0;
            this.DL_NoOut = (int)0;
            this.LF_MvtStock = (short)0;
            this.LF_DateBL = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.cbCreateur = null;
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
