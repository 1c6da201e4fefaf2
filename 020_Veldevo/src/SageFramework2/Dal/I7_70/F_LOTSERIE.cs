/*
 * Holds one record's column values using the same compare-store-notify setters: a property stores
 * a new value and raises OnPropertyChanged with its own name only when the value differs from the
 * field or IsInitializing is true. The class also declares IF_LotSerie, so any public member that
 * interface requires must keep its name, type and accessibility here. Initialize resets all
 * fifteen properties through their setters, in declaration order.
 */
using System;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    internal class F_LOTSERIE : SageObject, Veldevo.SageFramework.Bll.InternalDtos.Interface.IF_LotSerie
    {
        #region F_COLONNE 

        string ar_ref;
        string ls_noserie;
        DateTime? ls_peremption;
        DateTime? ls_fabrication;
        /// <summary>
        /// The three quantity fields are decimal?, and decimal equality ignores trailing zeros.
        /// Assigning 10.00 over 10.0 finds them equal, so the field keeps 10.0 and nothing is
        /// raised unless IsInitializing is true.
        /// </summary>
        decimal? ls_qte;
        decimal? ls_qterestant;
        decimal? ls_qteres;
        short? ls_lotepuise;
        /// <summary>
        /// DE_No is a plain int and can never be null, while DL_NoIn and DL_NoOut are int? and can
        /// be.
        /// </summary>
        int de_no;
        int? dl_noin;
        int? dl_noout;
        short? ls_mvtstock;
        string ls_complement;
        #region Calculés
        string cbcreateur;
        DateTime? cbmodification;
        #endregion

        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                // Strings compare by content, and null differs from string.Empty, which is the
                // value Initialize gives AR_Ref.
                if (this.ar_ref != value || IsInitializing)
                {
                    this.ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        public string LS_NoSerie
        {
            get { return ls_noserie; }
            set
            {
                if (this.ls_noserie != value || IsInitializing)
                {
                    this.ls_noserie = value;
                    OnPropertyChanged("LS_NoSerie");
                }
            }
        }
        public DateTime? LS_Peremption
        {
            get { return ls_peremption; }
            set
            {
                // Dates compare by ticks and ignore DateTime.Kind, so a value with the same ticks
                // but a different Kind leaves the stored date unchanged.
                if (this.ls_peremption != value || IsInitializing)
                {
                    this.ls_peremption = value;
                    OnPropertyChanged("LS_Peremption");
                }
            }
        }
        public DateTime? LS_Fabrication
        {
            get { return ls_fabrication; }
            set
            {
                if (this.ls_fabrication != value || IsInitializing)
                {
                    this.ls_fabrication = value;
                    OnPropertyChanged("LS_Fabrication");
                }
            }
        }
        public decimal? LS_Qte
        {
            get { return ls_qte; }
            set
            {
                // Null and 0 differ under !=, so setting LS_Qte to 0 when the field is null stores
                // 0 and notifies.
                if (this.ls_qte != value || IsInitializing)
                {
                    this.ls_qte = value;
                    OnPropertyChanged("LS_Qte");
                }
            }
        }
        public decimal? LS_QteRestant
        {
            get { return ls_qterestant; }
            set
            {
                if (this.ls_qterestant != value || IsInitializing)
                {
                    this.ls_qterestant = value;
                    OnPropertyChanged("LS_QteRestant");
                }
            }
        }
        public decimal? LS_QteRes
        {
            get { return ls_qteres; }
            set
            {
                if (this.ls_qteres != value || IsInitializing)
                {
                    this.ls_qteres = value;
                    OnPropertyChanged("LS_QteRes");
                }
            }
        }
        public short? LS_LotEpuise
        {
            get { return ls_lotepuise; }
            set
            {
                if (this.ls_lotepuise != value || IsInitializing)
                {
                    this.ls_lotepuise = value;
                    OnPropertyChanged("LS_LotEpuise");
                }
            }
        }
        public int DE_No
        {
            get { return de_no; }
            set
            {
                if (this.de_no != value || IsInitializing)
                {
                    this.de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        public int? DL_NoIn
        {
            get { return dl_noin; }
            set
            {
                if (this.dl_noin != value || IsInitializing)
                {
                    this.dl_noin = value;
                    OnPropertyChanged("DL_NoIn");
                }
            }
        }
        public int? DL_NoOut
        {
            get { return dl_noout; }
            set
            {
                if (this.dl_noout != value || IsInitializing)
                {
                    this.dl_noout = value;
                    OnPropertyChanged("DL_NoOut");
                }
            }
        }
        public short? LS_MvtStock
        {
            get { return ls_mvtstock; }
            set
            {
                if (this.ls_mvtstock != value || IsInitializing)
                {
                    this.ls_mvtstock = value;
                    OnPropertyChanged("LS_MvtStock");
                }
            }
        }
        public string LS_Complement
        {
            get { return ls_complement; }
            set
            {
                if (this.ls_complement != value || IsInitializing)
                {
                    this.ls_complement = value;
                    OnPropertyChanged("LS_Complement");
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

        #endregion

        #region Initialisation
        public override void Initialize()
        {
            // AR_Ref resets to string.Empty while LS_NoSerie resets to null, and the setters treat
            // these as different values.
            this.AR_Ref = string.Empty;
            this.LS_NoSerie = null;
            // Both dates reset to SqlSmallDateTime.MinValue instead of null, so neither is null
            // after Initialize, the same as cbModification below.
            this.LS_Peremption = SqlSmallDateTime.MinValue;
            this.LS_Fabrication = SqlSmallDateTime.MinValue;
            // On a fresh object the quantity fields are null, so each of these assignments of 0
            // stores and notifies even when IsInitializing is false.
            this.LS_Qte = 0;
            this.LS_QteRestant = 0;
            this.LS_QteRes = 0;
            this.LS_LotEpuise = 0;
            // de_no starts at 0, so on a fresh object this line notifies only if IsInitializing is
            // true. The nullable lines around it behave differently.
            this.DE_No = 0;
            // DL_NoIn and DL_NoOut reset to 0 rather than null.
            this.DL_NoIn = 0;
            this.DL_NoOut = 0;
            this.LS_MvtStock = 0;
            this.LS_Complement = null;
            this.cbCreateur = null;
            this.cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion

    }
}
