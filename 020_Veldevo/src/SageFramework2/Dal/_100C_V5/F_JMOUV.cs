/*
 * Holds one record made of a string number, a date, two nullable short flags and four audit values
 * as change-notifying properties. Each setter stores the value and calls OnPropertyChanged only
 * when it differs from the stored one or when IsInitializing is set. Initialize resets every
 * property through these setters, so resets notify under the same rule.
 */
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;
using System.ComponentModel.DataAnnotations;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Takes IsInitializing, OnPropertyChanged and the Initialize override point from SageObject.
    /// </summary>
    internal class F_JMOUV : SageObject
	{
        #region attributes

        /// <summary>
        /// Null until assigned; Initialize sets it to an empty string.
        /// </summary>
        private string jo_num;
        /// <summary>
        /// Not nullable, so before any assignment it holds default(DateTime), which is
        /// DateTime.MinValue; Initialize replaces that with SqlDateTime.MinValue.
        /// </summary>
        private DateTime jm_date;
        /// <summary>
        /// Both short? flags start null and become 0 after Initialize.
        /// </summary>
        private short? jm_cloture;
        private short? jm_impression;
        /// <summary>
        /// Initialize resets this and cbcreationuser to null.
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
        /// Gets/Sets the JO_Num value
        /// </summary>
        /// <value>The JO_Num value</value>
        public string JO_Num
        {
            get
            {
                return jo_num;
            }
            set
            {
                if (jo_num != value || IsInitializing)
                {
                    jo_num = value;
                    OnPropertyChanged(nameof(JO_Num));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the JM_Date value
        /// </summary>
        /// <value>The JM_Date value</value>
        public DateTime JM_Date
        {
            get
            {
                return jm_date;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as unchanged and is not stored.
                if (jm_date != value || IsInitializing)
                {
                    jm_date = value;
                    OnPropertyChanged(nameof(JM_Date));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the JM_Cloture value
        /// </summary>
        /// <value>The JM_Cloture value</value>
        public short? JM_Cloture
        {
            get
            {
                return jm_cloture;
            }
            set
            {
                // Lifted comparison: 0 replacing null notifies, and null replacing null does not.
                if (jm_cloture != value || IsInitializing)
                {
                    jm_cloture = value;
                    OnPropertyChanged(nameof(JM_Cloture));
                }
            }
        }
        /// <summary>
        /// Gets/Sets the JM_Impression value
        /// </summary>
        /// <value>The JM_Impression value</value>
        public short? JM_Impression
        {
            get
            {
                return jm_impression;
            }
            set
            {
                if (jm_impression != value || IsInitializing)
                {
                    jm_impression = value;
                    OnPropertyChanged(nameof(JM_Impression));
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
                // Same tick-only comparison as JM_Date, with null differing from any date.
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
                // Null and Guid.Empty differ here.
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
        /// Assigns properties in declaration order through their setters, so a handler for JO_Num
        /// can see JM_Date and the others not yet reset.
        /// </summary>
        public override void Initialize()
        {
            JO_Num = string.Empty;
            // Uses SqlDateTime.MinValue instead of the DateTime default, as the audit dates below
            // do.
            JM_Date = SqlDateTime.MinValue;
            JM_Cloture = 0;
            JM_Impression = 0;
            // Null, unlike JO_Num, which becomes an empty string.
            cbCreateur = null;
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = null;
        }

        #endregion

    }
}
