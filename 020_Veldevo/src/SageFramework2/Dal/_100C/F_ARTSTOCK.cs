using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal.Attributes;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;

namespace SageFramework2.Dal._100C
{
    /// <summary>
    /// L'affectation du stock physique à un ou plusieurs dépôts et la gestion des quantités mini et maxi nécessaires au bon déclenchement des opérations d'approvisionnement
    /// </summary>
    [SageTable("F_ARTSTOCK", "As_No", SageFramework2.Dal.Commons.KeyTypeEnum.Uid)]
    class F_ARTSTOCK : SageObject, IF_TarifArtStock
    {
        ///<summary> champ AR_Ref </summary>
        string ar_ref;
        ///<summary> champ DE_No </summary>
        int de_no;
        ///<summary> champ AS_QteMini </summary>
        decimal? as_qtemini;
        ///<summary> champ AS_QteMaxi </summary>
        decimal? as_qtemaxi;
        ///<summary> champ AS_MontSto </summary>
        decimal? as_montsto;
        ///<summary> champ AS_QteSto </summary>
        decimal? as_qtesto;
        ///<summary> champ AS_QteRes </summary>
        decimal? as_qteres;
        ///<summary> champ AS_QteCom </summary>
        decimal? as_qtecom;
        ///<summary> champ AS_Principal </summary>
        short? as_principal;
        ///<summary> champ AS_QteResCM </summary>
        decimal? as_qterescm;
        ///<summary> champ AS_QteComCM </summary>
        decimal? as_qtecomcm;
        ///<summary> champ AS_QtePrepa </summary>
        decimal? as_qteprepa;
        ///<summary> champ DP_NoPrincipal </summary>
        int? dp_noprincipal;
        ///<summary> champ DP_NoControle </summary>
        int? dp_nocontrole;
        ///<summary> champ AS_QteAControler </summary>
        decimal? as_qteacontroler;
        ///<summary> champ AS_Mouvemente </summary>
        short? as_mouvemente;
        ///<summary> champ cbCreateur </summary>
        string cbcreateur;
        ///<summary> champ cbModification </summary>
        DateTime? cbmodification;


        /// <summary>
        /// Initialisation des propriétés
        /// </summary>
        public override void Initialize()
        {
            // Initialize runs with IsInitializing set, so each setter below raises its change
            // notification even when the default equals the current value. Every field therefore
            // reports a starting value, not just the ones that differ.
            AR_Ref = string.Empty;
            // DE_No is a non-nullable int, so its default is a real 0 rather than an absent value.
            DE_No = 0;
            // The quantity and amount fields are nullable but start at 0, so a fresh record
            // carries zeros rather than nulls. Assigning null later differs from 0 under lifted
            // comparison and raises a notification.
            AS_QteMini = 0;
            AS_QteMaxi = 0;
            AS_MontSto = 0;
            AS_QteSto = 0;
            AS_QteRes = 0;
            AS_QteCom = 0;
            // AS_Principal is declared with range 0 to 1, so 0 is the lowest allowed flag value.
            AS_Principal = 0;
            AS_QteResCM = 0;
            AS_QteComCM = 0;
            AS_QtePrepa = 0;
            // The deposit numbers start at 0 rather than null, so a new record holds a zero
            // reference until a real number is assigned.
            DP_NoPrincipal = 0;
            DP_NoControle = 0;
            AS_QteAControler = 0;
            // AS_Mouvemente is declared 0 to 1, and per its own comment 0 means the minimum stock
            // has not been reached.
            AS_Mouvemente = 0;
            // cbCreateur is the only string left null by default.
            cbCreateur = null;
            // The default is SqlSmallDateTime.MinValue, not DateTime.MinValue, so it falls inside
            // the SqlDateTime range declared on the cbModification field.
            cbModification = SqlSmallDateTime.MinValue;
        }

        ///<summary> champ AR_Ref </summary>
        [SageField("AR_Ref", TypeCode.String, 0, 25, true)]
        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                // The IsInitializing test forces assignment and notification during Initialize
                // even when the value is unchanged. Outside it, assigning an equal string does
                // nothing and raises no event.
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    // The name passed to OnPropertyChanged must match the property name exactly,
                    // or listeners keyed on it will miss the change.
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        ///<summary> champ DE_No </summary>
        [SageField("DE_No", TypeCode.Int32, int.MinValue, int.MaxValue, true)]
        public int DE_No
        {
            get { return de_no; }
            set
            {
                // DE_No cannot be null, so this is a plain int comparison. Assigning the same
                // number twice notifies only once.
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        ///<summary> champ AS_QteMini </summary>
        [SageField("AS_QteMini", TypeCode.Decimal, (double)Decimal.MinValue, (double)Decimal.MaxValue)]
        public decimal? AS_QteMini
        {
            get { return as_qtemini; }
            set
            {
                // On decimal? the != operator is lifted. null and 0 count as different, while 0
                // and 0.00 count as equal and raise no notification.
                if (as_qtemini != value || IsInitializing)
                {
                    as_qtemini = value;
                    OnPropertyChanged("AS_QteMini");
                }
            }
        }
        ///<summary> champ AS_QteMaxi </summary>
        [SageField("AS_QteMaxi", TypeCode.Decimal, (double)Decimal.MinValue, (double)Decimal.MaxValue)]
        public decimal? AS_QteMaxi
        {
            get { return as_qtemaxi; }
            set
            {
                if (as_qtemaxi != value || IsInitializing)
                {
                    as_qtemaxi = value;
                    OnPropertyChanged("AS_QteMaxi");
                }
            }
        }
        ///<summary> champ AS_MontSto </summary>
        [SageField("AS_MontSto", TypeCode.Decimal, (double)Decimal.MinValue, (double)Decimal.MaxValue)]
        public decimal? AS_MontSto
        {
            get { return as_montsto; }
            set
            {
                if (as_montsto != value || IsInitializing)
                {
                    as_montsto = value;
                    OnPropertyChanged("AS_MontSto");
                }
            }
        }
        ///<summary> champ AS_QteSto </summary>
        [SageField("AS_QteSto", TypeCode.Decimal, (double)Decimal.MinValue, (double)Decimal.MaxValue)]
        public decimal? AS_QteSto
        {
            get { return as_qtesto; }
            set
            {
                if (as_qtesto != value || IsInitializing)
                {
                    as_qtesto = value;
                    OnPropertyChanged("AS_QteSto");
                }
            }
        }
        ///<summary> champ AS_QteRes </summary>
        [SageField("AS_QteRes", TypeCode.Decimal, (double)Decimal.MinValue, (double)Decimal.MaxValue)]
        public decimal? AS_QteRes
        {
            get { return as_qteres; }
            set
            {
                if (as_qteres != value || IsInitializing)
                {
                    as_qteres = value;
                    OnPropertyChanged("AS_QteRes");
                }
            }
        }
        ///<summary> champ AS_QteCom </summary>
        [SageField("AS_QteCom", TypeCode.Decimal, (double)Decimal.MinValue, (double)Decimal.MaxValue)]
        public decimal? AS_QteCom
        {
            get { return as_qtecom; }
            set
            {
                if (as_qtecom != value || IsInitializing)
                {
                    as_qtecom = value;
                    OnPropertyChanged("AS_QteCom");
                }
            }
        }
        /// <summary>
        /// Déposition articles SOUS TRAITANCE dans dépôt => principal pour copie nomenclatures d'achat
        /// </summary>
        [SageField("AS_Principal", TypeCode.Int16, 0, 1)]
        public short? AS_Principal
        {
            get { return as_principal; }
            set
            {
                // Values outside the declared 0 to 1 range are not rejected here. The setter
                // stores whatever short is assigned.
                if (as_principal != value || IsInitializing)
                {
                    as_principal = value;
                    OnPropertyChanged("AS_Principal");
                }
            }
        }
        ///<summary> champ AS_QteResCM </summary>
        [SageField("AS_QteResCM", TypeCode.Decimal, (double)Decimal.MinValue, (double)Decimal.MaxValue)]
        public decimal? AS_QteResCM
        {
            get { return as_qterescm; }
            set
            {
                if (as_qterescm != value || IsInitializing)
                {
                    as_qterescm = value;
                    OnPropertyChanged("AS_QteResCM");
                }
            }
        }
        ///<summary> champ AS_QteComCM </summary>
        [SageField("AS_QteComCM", TypeCode.Decimal, (double)Decimal.MinValue, (double)Decimal.MaxValue)]
        public decimal? AS_QteComCM
        {
            get { return as_qtecomcm; }
            set
            {
                if (as_qtecomcm != value || IsInitializing)
                {
                    as_qtecomcm = value;
                    OnPropertyChanged("AS_QteComCM");
                }
            }
        }
        ///<summary> champ AS_QtePrepa </summary>
        [SageField("AS_QtePrepa", TypeCode.Decimal, (double)Decimal.MinValue, (double)Decimal.MaxValue)]
        public decimal? AS_QtePrepa
        {
            get { return as_qteprepa; }
            set
            {
                if (as_qteprepa != value || IsInitializing)
                {
                    as_qteprepa = value;
                    OnPropertyChanged("AS_QtePrepa");
                }
            }
        }
        ///<summary> champ DP_NoPrincipal </summary>
        [SageField("DP_NoPrincipal", TypeCode.Int32, int.MinValue, int.MaxValue)]
        public int? DP_NoPrincipal
        {
            get { return dp_noprincipal; }
            set
            {
                if (dp_noprincipal != value || IsInitializing)
                {
                    dp_noprincipal = value;
                    OnPropertyChanged("DP_NoPrincipal");
                }
            }
        }
        ///<summary> champ DP_NoControle </summary>
        [SageField("DP_NoControle", TypeCode.Int32, int.MinValue, int.MaxValue)]
        public int? DP_NoControle
        {
            get { return dp_nocontrole; }
            set
            {
                if (dp_nocontrole != value || IsInitializing)
                {
                    dp_nocontrole = value;
                    OnPropertyChanged("DP_NoControle");
                }
            }
        }
        ///<summary> champ AS_QteAControler </summary>
        [SageField("AS_QteAControler", TypeCode.Decimal, (double)Decimal.MinValue, (double)Decimal.MaxValue)]
        public decimal? AS_QteAControler
        {
            get { return as_qteacontroler; }
            set
            {
                if (as_qteacontroler != value || IsInitializing)
                {
                    as_qteacontroler = value;
                    OnPropertyChanged("AS_QteAControler");
                }
            }
        }
        /// <summary>
        /// 0 -> Le stock mini n'a pas été atteint
        /// 1 -> Le stock mini a été atteint ou dépassé
        /// </summary>
        [SageField("AS_Mouvemente", TypeCode.Int16, 0, 1)]
        public short? AS_Mouvemente
        {
            get { return as_mouvemente; }
            set
            {
                // As with the other setters, this one does no range check against the 0 to 1
                // declaration in the attribute.
                if (as_mouvemente != value || IsInitializing)
                {
                    as_mouvemente = value;
                    OnPropertyChanged("AS_Mouvemente");
                }
            }
        }
        ///<summary> champ cbCreateur </summary>
        [SageField("cbCreateur", TypeCode.String, 0, 32)]
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                // Length is not enforced here either. A string longer than the declared 32 is
                // stored as given.
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        ///<summary> champ cbModification </summary>
        [SageField("cbModification", TypeCode.DateTime, CommonDataTable.SqlDateTimeMinValue, CommonDataTable.SqlDateTimeMaxValue)]
        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                // DateTime? comparison is lifted. null differs from the minimum default, and equal
                // instants raise no notification.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        /// <summary> 
        /// Date de création de la ligne (alimenté par SageFramework2) 
        /// </summary>
        public DateTime? cbCreation { get; set; }


        /// <summary>
        /// GUID user de création de la ligne (alimenté par SageFramework2)
        /// </summary>
        public Guid? cbCreationUser { get; set; }


    }
}
