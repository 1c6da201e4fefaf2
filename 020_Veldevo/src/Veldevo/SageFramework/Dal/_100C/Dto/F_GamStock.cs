/*
 * Holds one record keyed by an article reference, two optional numbers and a required integer
 * number, followed by a set of decimal quantities and amounts, two further optional numbers, and
 * the shared creator and modification fields. Callers reach it through IF_TarifGamStock. Each
 * property setter compares the incoming value with its private field and, when they differ or
 * IsInitializing is true, stores it and calls OnPropertyChanged with the property name. Initialize
 * runs its defaults through those setters, so the same change rule also applies during a reset.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// The interface named here does not follow the class name pattern used by the neighbouring
    /// records, so search for IF_TarifGamStock when tracing how this type is used.
    /// </summary>
    internal class F_GAMSTOCK : SageObjectV1, IF_TarifGamStock
    {
        private string ar_ref;
        private int? ag_no1;
        private int? ag_no2;
        /// <summary>
        /// de_no is the only non-nullable numeric field in this record. It cannot hold "no value",
        /// and an unassigned instance reads 0.
        /// </summary>
        private int de_no;
        private decimal? gs_montsto;
        private decimal? gs_qtesto;
        private decimal? gs_qteres;
        private decimal? gs_qtecom;
        private decimal? gs_qterescm;
        private decimal? gs_qtecomcm;
        private decimal? gs_qtemini;
        private decimal? gs_qtemaxi;
        private decimal? gs_qteprepa;
        private int? dp_noprincipal;
        private int? dp_nocontrole;
        private decimal? gs_qteacontroler;
        private string cbcreateur;
        private DateTime? cbmodification;

        /// <summary>
        /// Strings are compared by content. Setting the same reference text twice raises only one
        /// notification, unless IsInitializing forces the second one.
        /// </summary>
        public string AR_Ref { get { return ar_ref; } set { if (ar_ref != value || IsInitializing) { ar_ref = value; OnPropertyChanged("AR_Ref"); } } }

        public int? AG_No1 { get { return ag_no1; } set { if (ag_no1 != value || IsInitializing) { ag_no1 = value; OnPropertyChanged("AG_No1"); } } }

        public int? AG_No2 { get { return ag_no2; } set { if (ag_no2 != value || IsInitializing) { ag_no2 = value; OnPropertyChanged("AG_No2"); } } }

        /// <summary>
        /// DE_No's setter compares plain ints, so there is no null case here. Assigning 0 to a
        /// fresh instance is a no-op unless IsInitializing is true, because the field already holds
        /// 0.
        /// </summary>
        public int DE_No { get { return de_no; } set { if (de_no != value || IsInitializing) { de_no = value; OnPropertyChanged("DE_No"); } } }

        public decimal? GS_MontSto { get { return gs_montsto; } set { if (gs_montsto != value || IsInitializing) { gs_montsto = value; OnPropertyChanged("GS_MontSto"); } } }

        /// <summary>
        /// The decimal quantity properties all use lifted nullable comparison. For example, setting
        /// 10 over 10 is ignored, while 0 over null is treated as a change and raises "GS_QteSto".
        /// </summary>
        public decimal? GS_QteSto { get { return gs_qtesto; } set { if (gs_qtesto != value || IsInitializing) { gs_qtesto = value; OnPropertyChanged("GS_QteSto"); } } }

        public decimal? GS_QteRes { get { return gs_qteres; } set { if (gs_qteres != value || IsInitializing) { gs_qteres = value; OnPropertyChanged("GS_QteRes"); } } }

        public decimal? GS_QteCom { get { return gs_qtecom; } set { if (gs_qtecom != value || IsInitializing) { gs_qtecom = value; OnPropertyChanged("GS_QteCom"); } } }

        public decimal? GS_QteResCM { get { return gs_qterescm; } set { if (gs_qterescm != value || IsInitializing) { gs_qterescm = value; OnPropertyChanged("GS_QteResCM"); } } }

        public decimal? GS_QteComCM { get { return gs_qtecomcm; } set { if (gs_qtecomcm != value || IsInitializing) { gs_qtecomcm = value; OnPropertyChanged("GS_QteComCM"); } } }

        public decimal? GS_QteMini { get { return gs_qtemini; } set { if (gs_qtemini != value || IsInitializing) { gs_qtemini = value; OnPropertyChanged("GS_QteMini"); } } }

        public decimal? GS_QteMaxi { get { return gs_qtemaxi; } set { if (gs_qtemaxi != value || IsInitializing) { gs_qtemaxi = value; OnPropertyChanged("GS_QteMaxi"); } } }

        public decimal? GS_QtePrepa { get { return gs_qteprepa; } set { if (gs_qteprepa != value || IsInitializing) { gs_qteprepa = value; OnPropertyChanged("GS_QtePrepa"); } } }

        /// <summary>
        /// DP_NoPrincipal and DP_NoControle are nullable ints like AG_No1 and AG_No2. A null here
        /// stays distinct from 0 until Initialize or a caller writes a number.
        /// </summary>
        public int? DP_NoPrincipal { get { return dp_noprincipal; } set { if (dp_noprincipal != value || IsInitializing) { dp_noprincipal = value; OnPropertyChanged("DP_NoPrincipal"); } } }

        public int? DP_NoControle { get { return dp_nocontrole; } set { if (dp_nocontrole != value || IsInitializing) { dp_nocontrole = value; OnPropertyChanged("DP_NoControle"); } } }

        public decimal? GS_QteAControler { get { return gs_qteacontroler; } set { if (gs_qteacontroler != value || IsInitializing) { gs_qteacontroler = value; OnPropertyChanged("GS_QteAControler"); } } }

        public string cbCreateur { get { return cbcreateur; } set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } } }

        public DateTime? cbModification { get { return cbmodification; } set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } } }


        /// <summary>
        /// Every nullable numeric property is reset to 0, not null. After Initialize, a null in any
        /// of them can only come from a later assignment.
        /// </summary>
        public override void Initialize()
        {
            // AR_Ref resets to the empty string, whereas cbCreateur below resets to null. The two
            // string properties therefore start in different empty states.
            AR_Ref = string.Empty;
            AG_No1 = 0;
            AG_No2 = 0;
            DE_No = 0;
            GS_MontSto = 0;
            GS_QteSto = 0;
            GS_QteRes = 0;
            GS_QteCom = 0;
            GS_QteResCM = 0;
            GS_QteComCM = 0;
            GS_QteMini = 0;
            GS_QteMaxi = 0;
            GS_QtePrepa = 0;
            DP_NoPrincipal = 0;
            DP_NoControle = 0;
            GS_QteAControler = 0;
            cbCreateur = null;
            // The modification timestamp starts at the minimum small-date value rather than null,
            // matching the other records that reset this field the same way.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
