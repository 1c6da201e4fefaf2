/*
 * Represents one record as a change-notifying SageObjectV1 that also implements IF_LotSerie. Each
 * private field is tagged with a column name: six use SageKeyField (AR_Ref, LS_NoSerie, DE_No,
 * DL_NoIn, DL_NoOut, LS_MvtStock) and the rest use SageField. Each public setter stores a value
 * and calls OnPropertyChanged only when it differs from the current one or IsInitializing is true.
 * Initialize resets every property through those setters.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Common.DtoAttributes;
using System;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// Implementing IF_LotSerie lets callers hold this internal class by that interface type.
    /// </summary>
    internal class F_LOTSERIE : SageObjectV1, IF_LotSerie
    {
        /// <summary>
        // Référence article
        /// </summary>
        [SageKeyField("AR_Ref")]
        private string ar_ref;
        public string AR_Ref
        {
            get { return this.ar_ref; }
            set { if (this.ar_ref != value || IsInitializing) { this.ar_ref = value; OnPropertyChanged("AR_Ref"); } }
        }


        /// <summary>
        // N° de série
        /// </summary>
        [SageKeyField("LS_NoSerie")]
        private string ls_noserie;
        /// <summary>
        /// LS_NoSerie is a key field, yet Initialize resets it to null, unlike AR_Ref, which gets
        /// string.Empty; code that reads it after Initialize must allow null.
        /// </summary>
        public string LS_NoSerie
        {
            get { return this.ls_noserie; }
            // Because string != compares contents, assigning null over null, or the same text over
            // itself, raises no event unless IsInitializing is set.
            set { if (this.ls_noserie != value || IsInitializing) { this.ls_noserie = value; OnPropertyChanged("LS_NoSerie"); } }
        }


        /// <summary>
        // date péremption
        /// </summary>
        [SageField("LS_Peremption")]
        private System.Nullable<System.DateTime> ls_peremption;
        /// <summary>
        /// LS_Peremption and LS_Fabrication are nullable dates that Initialize sets to
        /// SqlSmallDateTime.MinValue, not null.
        /// </summary>
        public System.Nullable<System.DateTime> LS_Peremption
        {
            get { return this.ls_peremption; }
            set { if (this.ls_peremption != value || IsInitializing) { this.ls_peremption = value; OnPropertyChanged("LS_Peremption"); } }
        }


        /// <summary>
        // ls_fabrication
        /// </summary>
        [SageField("LS_Fabrication")]
        private System.Nullable<System.DateTime> ls_fabrication;
        public System.Nullable<System.DateTime> LS_Fabrication
        {
            get { return this.ls_fabrication; }
            set { if (this.ls_fabrication != value || IsInitializing) { this.ls_fabrication = value; OnPropertyChanged("LS_Fabrication"); } }
        }


        /// <summary>
        // Quantité du lots
        /// </summary>
        [SageField("LS_Qte")]
        private System.Nullable<decimal> ls_qte;
        /// <summary>
        /// LS_Qte, LS_QteRestant and LS_QteRes hold nullable decimals; each setter compares by
        /// numeric value, so writing 2.50m over 2.5m raises no change.
        /// </summary>
        public System.Nullable<decimal> LS_Qte
        {
            get { return this.ls_qte; }
            set { if (this.ls_qte != value || IsInitializing) { this.ls_qte = value; OnPropertyChanged("LS_Qte"); } }
        }


        /// <summary>
        // Quantité restant
        /// </summary>
        [SageField("LS_QteRestant")]
        private System.Nullable<decimal> ls_qterestant;
        public System.Nullable<decimal> LS_QteRestant
        {
            get { return this.ls_qterestant; }
            set { if (this.ls_qterestant != value || IsInitializing) { this.ls_qterestant = value; OnPropertyChanged("LS_QteRestant"); } }
        }


        /// <summary>
        // Quantité Réservée
        /// </summary>
        [SageField("LS_QteRes")]
        private System.Nullable<decimal> ls_qteres;
        /// <summary>
        /// LS_QteRes has no counterpart among F_LOTFIFO's fields; it defaults to decimal.Zero like
        /// the other quantities.
        /// </summary>
        public System.Nullable<decimal> LS_QteRes
        {
            get { return this.ls_qteres; }
            set { if (this.ls_qteres != value || IsInitializing) { this.ls_qteres = value; OnPropertyChanged("LS_QteRes"); } }
        }


        /// <summary>
        // Statut épuisement du lot
        /// </summary>
        [SageField("LS_LotEpuise")]
        private System.Nullable<short> ls_lotepuise;
        /// <summary>
        /// The lifted != treats null and 0 as different, so moving LS_LotEpuise from null to its
        /// default 0 raises OnPropertyChanged.
        /// </summary>
        public System.Nullable<short> LS_LotEpuise
        {
            get { return this.ls_lotepuise; }
            set { if (this.ls_lotepuise != value || IsInitializing) { this.ls_lotepuise = value; OnPropertyChanged("LS_LotEpuise"); } }
        }


        /// <summary>
        // Dépôt du stock
        /// </summary>
        [SageKeyField("DE_No")]
        private int de_no;
        /// <summary>
        /// DE_No is the only non-nullable key field; as an int it defaults to 0 and cannot be
        /// cleared to null.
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
        /// DL_NoIn, DL_NoOut and LS_MvtStock are key fields that accept null, though Initialize
        /// sets them to 0.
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
        [SageKeyField("LS_MvtStock")]
        private System.Nullable<short> ls_mvtstock;
        public System.Nullable<short> LS_MvtStock
        {
            get { return this.ls_mvtstock; }
            set { if (this.ls_mvtstock != value || IsInitializing) { this.ls_mvtstock = value; OnPropertyChanged("LS_MvtStock"); } }
        }


        /// <summary>
        // Complément
        /// </summary>
        [SageField("LS_Complement")]
        private string ls_complement;
        public string LS_Complement
        {
            get { return this.ls_complement; }
            set { if (this.ls_complement != value || IsInitializing) { this.ls_complement = value; OnPropertyChanged("LS_Complement"); } }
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
        /// Each assignment passes through the setter guard, so whether it raises OnPropertyChanged
        /// depends on the current value or on IsInitializing being true while this runs.
        /// </summary>
        public override void Initialize()
        {
            this.AR_Ref = string.Empty;
            this.LS_NoSerie = null;
            this.LS_Peremption = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.LS_Fabrication = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.LS_Qte = decimal.Zero;
            this.LS_QteRestant = decimal.Zero;
            this.LS_QteRes = decimal.Zero;
            this.LS_LotEpuise = (short)0;
            this.DE_No = (int)0;
            this.DL_NoIn = (int)0;
            this.DL_NoOut = (int)0;
            this.LS_MvtStock = (short)0;
            // LS_Complement and cbCreateur are the two non-key strings, and both start as null.
            this.LS_Complement = null;
            this.cbCreateur = null;
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
