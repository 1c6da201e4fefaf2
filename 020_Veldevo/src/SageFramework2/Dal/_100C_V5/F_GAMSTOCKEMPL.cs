/*
 * Holds one stock-placement record as change-notifying properties: an item reference string, two
 * nullable and two non-nullable integers, three nullable decimal quantities and four audit values.
 * Each setter stores the value and calls OnPropertyChanged only when it differs from the stored
 * one or when IsInitializing is set. Initialize resets everything through these setters, so resets
 * notify under the same rule.
 */
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;
using System.ComponentModel.DataAnnotations;

namespace SageFramework2.Dal._100C_V5
{
	/// <summary>
	/// Uses the same SageObject members as F_GAMSTOCK (IsInitializing, OnPropertyChanged,
	/// Initialize), but implements no extra interface.
	/// </summary>
	internal class F_GAMSTOCKEMPL : SageObject
	{
        #region attributes

        /// <summary>
        /// Null on a new object; Initialize replaces it with an empty string.
        /// </summary>
        private string ar_ref;
        private int? ag_no1;
        private int? ag_no2;
        /// <summary>
        /// This field and dp_no are plain int, so both hold 0 before any assignment, and
        /// Initialize's 0 matches that.
        /// </summary>
        private int de_no;
        private int dp_no;
        /// <summary>
        /// The three decimal? fields start null and become 0 after Initialize.
        /// </summary>
        private decimal? ge_qtesto;
        private decimal? ge_qteprepa;
        private decimal? ge_qteacontroler;
        /// <summary>
        /// Initialize leaves this and cbcreationuser null, while the two audit dates get
        /// SqlDateTime.MinValue.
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
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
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
                // Lifted int? comparison: 0 replacing null notifies, and null replacing null does
                // not.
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
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged(nameof(DE_No));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the DP_No value
        /// </summary>
        /// <value>The DP_No value</value>
        public int DP_No
        {
            get
            {
                return dp_no;
            }
            set
            {
                // Example: on a new object dp_no is 0, so assigning 0 is skipped unless
                // IsInitializing is true, while assigning 3 stores it and notifies.
                if (dp_no != value || IsInitializing)
                {
                    dp_no = value;
                    OnPropertyChanged(nameof(DP_No));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the GE_QteSto value
        /// </summary>
        /// <value>The GE_QteSto value</value>
        public decimal? GE_QteSto
        {
            get
            {
                return ge_qtesto;
            }
            set
            {
                // Decimal equality ignores scale: with 4.0 stored, assigning 4.00 is skipped and
                // the field keeps 4.0.
                if (ge_qtesto != value || IsInitializing)
                {
                    ge_qtesto = value;
                    OnPropertyChanged(nameof(GE_QteSto));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the GE_QtePrepa value
        /// </summary>
        /// <value>The GE_QtePrepa value</value>
        public decimal? GE_QtePrepa
        {
            get
            {
                return ge_qteprepa;
            }
            set
            {
                if (ge_qteprepa != value || IsInitializing)
                {
                    ge_qteprepa = value;
                    OnPropertyChanged(nameof(GE_QtePrepa));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the GE_QteAControler value
        /// </summary>
        /// <value>The GE_QteAControler value</value>
        public decimal? GE_QteAControler
        {
            get
            {
                return ge_qteacontroler;
            }
            set
            {
                if (ge_qteacontroler != value || IsInitializing)
                {
                    ge_qteacontroler = value;
                    OnPropertyChanged(nameof(GE_QteAControler));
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
                // Null and "" differ, so switching between them notifies.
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
                // Equality uses ticks only, so a value that differs only in Kind is treated as
                // unchanged.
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
                // Null and Guid.Empty compare as different under the lifted operator.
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
        /// Resets each property in declaration order through its setter; a handler for an earlier
        /// property may see later ones not yet reset.
        /// </summary>
        public override void Initialize()
        {
            // Empty string, not null, unlike cbCreateur.
            AR_Ref = string.Empty;
            AG_No1 = 0;
            AG_No2 = 0;
            DE_No = 0;
            DP_No = 0;
            // The nullable quantities become 0 rather than null.
            GE_QteSto = 0;
            GE_QtePrepa = 0;
            GE_QteAControler = 0;
            cbCreateur = null;
            // SqlDateTime.MinValue rather than null, so neither date reads as null after
            // Initialize.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = null;
        }

        #endregion

    }
}
