/*
 * Holds one stock record as change-notifying properties: an item reference string, five integers
 * (four nullable), ten nullable decimal quantities and amounts, and four audit values. Each setter
 * writes its backing field and calls the inherited OnPropertyChanged only when the new value
 * differs from the stored one or when the inherited IsInitializing flag is set. Observers
 * therefore hear about real changes outside initialization and about every write during it.
 * Initialize resets every property through its setter rather than its field, so the reset follows
 * the same notification rule. The object is also usable through IF_TarifGamStock.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;
using System.ComponentModel.DataAnnotations;

namespace SageFramework2.Dal._100C_V5
{
	/// <summary>
	/// Relies on SageObject for IsInitializing, OnPropertyChanged and the overridable Initialize;
	/// within this class the fields below are read and written only by the properties.
	/// </summary>
	internal class F_GAMSTOCK : SageObject, IF_TarifGamStock
	{
        #region attributes

        /// <summary>
        /// Starts null on a new object, but Initialize sets it to an empty string, so after
        /// Initialize a null here means a caller assigned null.
        /// </summary>
        private string ar_ref;
        /// <summary>
        /// Nullable, yet Initialize sets it to 0, so null only appears before Initialize runs or
        /// after an explicit null assignment; the same holds for the other int? fields.
        /// </summary>
        private int? ag_no1;
        private int? ag_no2;
        /// <summary>
        /// Not nullable, so it already holds 0 on a new object; assigning 0 then matches the stored
        /// value and raises nothing unless IsInitializing is true.
        /// </summary>
        private int de_no;
        /// <summary>
        /// The decimal? fields from here on all start null and are reset to 0 by Initialize.
        /// </summary>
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
        /// <summary>
        /// Initialize resets the two audit fields that are not dates, this one and cbcreationuser,
        /// to null, while the two DateTime? fields get SqlDateTime.MinValue instead.
        /// </summary>
        private string cbcreateur;
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;

        #endregion

        #region attributesRelatedToEntities

        #endregion

        #region Getters / Setters

        /// <summary>
        /// Gets/Sets the AR_Ref value
        /// </summary>
        /// <value>The AR_Ref value</value>
        public string AR_Ref
        {
            get
            {
                return ar_ref;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance writes nothing and raises nothing unless IsInitializing is true.
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    // Runs after the field write, so a handler that reads AR_Ref sees the new
                    // value; nameof keeps the reported name in step with the property name.
                    OnPropertyChanged(nameof(AR_Ref));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the AG_No1 value
        /// </summary>
        /// <value>The AG_No1 value</value>
        public int? AG_No1
        {
            get
            {
                return ag_no1;
            }
            set
            {
                // Lifted comparison on int?: null against 0 counts as different, so setting 0 over
                // null notifies, while assigning null over null does not.
                if (ag_no1 != value || IsInitializing)
                {
                    ag_no1 = value;
                    OnPropertyChanged(nameof(AG_No1));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the AG_No2 value
        /// </summary>
        /// <value>The AG_No2 value</value>
        public int? AG_No2
        {
            get
            {
                return ag_no2;
            }
            set
            {
                if (ag_no2 != value || IsInitializing)
                {
                    ag_no2 = value;
                    OnPropertyChanged(nameof(AG_No2));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the DE_No value
        /// </summary>
        /// <value>The DE_No value</value>
        public int DE_No
        {
            get
            {
                return de_no;
            }
            set
            {
                // Example: with de_no at 5, assigning 5 again makes this test false and nothing
                // happens unless IsInitializing is true.
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged(nameof(DE_No));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the GS_MontSto value
        /// </summary>
        /// <value>The GS_MontSto value</value>
        public decimal? GS_MontSto
        {
            get
            {
                return gs_montsto;
            }
            set
            {
                // Decimal != compares numeric value, not scale: with 1.0 stored, assigning 1.00
                // counts as equal, so the field keeps 1.0 and no event fires outside
                // initialization.
                if (gs_montsto != value || IsInitializing)
                {
                    gs_montsto = value;
                    OnPropertyChanged(nameof(GS_MontSto));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the GS_QteSto value
        /// </summary>
        /// <value>The GS_QteSto value</value>
        public decimal? GS_QteSto
        {
            get
            {
                return gs_qtesto;
            }
            set
            {
                // Same rule as GS_MontSto: a null-to-0 change notifies, while 2.50 replacing 2.5
                // does not.
                if (gs_qtesto != value || IsInitializing)
                {
                    gs_qtesto = value;
                    OnPropertyChanged(nameof(GS_QteSto));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the GS_QteRes value
        /// </summary>
        /// <value>The GS_QteRes value</value>
        public decimal? GS_QteRes
        {
            get
            {
                return gs_qteres;
            }
            set
            {
                if (gs_qteres != value || IsInitializing)
                {
                    gs_qteres = value;
                    OnPropertyChanged(nameof(GS_QteRes));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the GS_QteCom value
        /// </summary>
        /// <value>The GS_QteCom value</value>
        public decimal? GS_QteCom
        {
            get
            {
                return gs_qtecom;
            }
            set
            {
                if (gs_qtecom != value || IsInitializing)
                {
                    gs_qtecom = value;
                    OnPropertyChanged(nameof(GS_QteCom));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the GS_QteResCM value
        /// </summary>
        /// <value>The GS_QteResCM value</value>
        public decimal? GS_QteResCM
        {
            get
            {
                return gs_qterescm;
            }
            set
            {
                if (gs_qterescm != value || IsInitializing)
                {
                    gs_qterescm = value;
                    OnPropertyChanged(nameof(GS_QteResCM));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the GS_QteComCM value
        /// </summary>
        /// <value>The GS_QteComCM value</value>
        public decimal? GS_QteComCM
        {
            get
            {
                return gs_qtecomcm;
            }
            set
            {
                if (gs_qtecomcm != value || IsInitializing)
                {
                    gs_qtecomcm = value;
                    OnPropertyChanged(nameof(GS_QteComCM));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the GS_QteMini value
        /// </summary>
        /// <value>The GS_QteMini value</value>
        public decimal? GS_QteMini
        {
            get
            {
                return gs_qtemini;
            }
            set
            {
                if (gs_qtemini != value || IsInitializing)
                {
                    gs_qtemini = value;
                    OnPropertyChanged(nameof(GS_QteMini));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the GS_QteMaxi value
        /// </summary>
        /// <value>The GS_QteMaxi value</value>
        public decimal? GS_QteMaxi
        {
            get
            {
                return gs_qtemaxi;
            }
            set
            {
                if (gs_qtemaxi != value || IsInitializing)
                {
                    gs_qtemaxi = value;
                    OnPropertyChanged(nameof(GS_QteMaxi));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the GS_QtePrepa value
        /// </summary>
        /// <value>The GS_QtePrepa value</value>
        public decimal? GS_QtePrepa
        {
            get
            {
                return gs_qteprepa;
            }
            set
            {
                if (gs_qteprepa != value || IsInitializing)
                {
                    gs_qteprepa = value;
                    OnPropertyChanged(nameof(GS_QtePrepa));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the DP_NoPrincipal value
        /// </summary>
        /// <value>The DP_NoPrincipal value</value>
        public int? DP_NoPrincipal
        {
            get
            {
                return dp_noprincipal;
            }
            set
            {
                // Uses the same lifted int? rule as AG_No1.
                if (dp_noprincipal != value || IsInitializing)
                {
                    dp_noprincipal = value;
                    OnPropertyChanged(nameof(DP_NoPrincipal));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the DP_NoControle value
        /// </summary>
        /// <value>The DP_NoControle value</value>
        public int? DP_NoControle
        {
            get
            {
                return dp_nocontrole;
            }
            set
            {
                if (dp_nocontrole != value || IsInitializing)
                {
                    dp_nocontrole = value;
                    OnPropertyChanged(nameof(DP_NoControle));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the GS_QteAControler value
        /// </summary>
        /// <value>The GS_QteAControler value</value>
        public decimal? GS_QteAControler
        {
            get
            {
                return gs_qteacontroler;
            }
            set
            {
                // Like every decimal? setter here, a value equal in number but written with a
                // different scale leaves the stored value untouched.
                if (gs_qteacontroler != value || IsInitializing)
                {
                    gs_qteacontroler = value;
                    OnPropertyChanged(nameof(GS_QteAControler));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the cbCreateur value
        /// </summary>
        /// <value>The cbCreateur value</value>
        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }
            set
            {
                // Null and empty string are different here, so replacing null with "" notifies.
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged(nameof(cbCreateur));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the cbModification value
        /// </summary>
        /// <value>The cbModification value</value>
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                // DateTime? equality looks at ticks only, so a value with the same ticks but a
                // different Kind counts as equal and does not replace the stored one.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged(nameof(cbModification));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the cbCreation value
        /// </summary>
        /// <value>The cbCreation value</value>
        public DateTime? cbCreation
        {
            get
            {
                return cbcreation;
            }
            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged(nameof(cbCreation));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the cbCreationUser value
        /// </summary>
        /// <value>The cbCreationUser value</value>
        public Guid? cbCreationUser
        {
            get
            {
                return cbcreationuser;
            }
            set
            {
                // Lifted Guid? comparison: null and Guid.Empty are different, so either replacing
                // the other notifies.
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged(nameof(cbCreationUser));
                }
            }
        }

        #endregion
        #region Entities getter/setter

        #endregion

        #region Initialize value method

        /// <summary>
        /// Assigns every property in declaration order through its setter, so each one notifies if
        /// it changes or if IsInitializing is set. A handler reacting to an early property can
        /// therefore still see later properties holding their previous values.
        /// </summary>
        public override void Initialize()
        {
            // Empty string rather than null, unlike cbCreateur further down.
            AR_Ref = string.Empty;
            // Nullable numbers are reset to 0, not null, so a null after this point only comes
            // from a later assignment.
            AG_No1 = 0;
            AG_No2 = 0;
            // On a new object this matches the default 0, so it notifies only if IsInitializing is
            // set.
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
            // Both audit dates take SqlDateTime.MinValue rather than null, so after Initialize
            // neither reads as null.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // Reset to null, not Guid.Empty; the setter's lifted comparison treats the two as
            // different values.
            cbCreationUser = null;
        }

        #endregion

    }
}
