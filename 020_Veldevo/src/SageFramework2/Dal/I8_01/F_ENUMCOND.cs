/*
 * Holds one record's fields as nullable properties, and reports each change through
 * OnPropertyChanged with that property's name. Each setter stores the value and raises the
 * notification only when it differs from the stored value, or when IsInitializing is true, in
 * which case even an equal value is stored and announced. Initialize sets every property back to
 * its default by going through these same setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;


namespace SageFramework2.Dal.I8_01
{
    internal class F_ENUMCOND : SageObject
    {

        #region | Table Fields |

        private Nullable<short> ec_champ;

        public Nullable<short> EC_Champ
        {
            get
            {
                return ec_champ;
            }
            set
            {
                // Lifted nullable equality treats null and null as equal but null and 0 as
                // different, so changing null to 0 still notifies.
                if (ec_champ != value || IsInitializing)
                {
                    ec_champ = value;
                    // Call OnPropertyChanged whenever the property is updated
                    OnPropertyChanged("EC_Champ");
                }
            }
        }

        private string ec_enumere;

        public string EC_Enumere
        {
            get
            {
                return ec_enumere;
            }
            set
            {
                // String != compares text, not references, so assigning an equal string held in a
                // different instance does not notify.
                if (ec_enumere != value || IsInitializing)
                {
                    ec_enumere = value;
                    // Call OnPropertyChanged whenever the property is updated
                    OnPropertyChanged("EC_Enumere");
                }
            }
        }

        private Nullable<decimal> ec_quantite;

        public Nullable<decimal> EC_Quantite
        {
            get
            {
                return ec_quantite;
            }
            set
            {
                if (ec_quantite != value || IsInitializing)
                {
                    ec_quantite = value;
                    // Call OnPropertyChanged whenever the property is updated
                    OnPropertyChanged("EC_Quantite");
                }
            }
        }

        private string ec_edicode;

        public string EC_EdiCode
        {
            get
            {
                return ec_edicode;
            }
            set
            {
                if (ec_edicode != value || IsInitializing)
                {
                    ec_edicode = value;
                    // Call OnPropertyChanged whenever the property is updated
                    OnPropertyChanged("EC_EdiCode");
                }
            }
        }

        private string cbcreateur;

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
                    // Call OnPropertyChanged whenever the property is updated
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        private Nullable<DateTime> cbmodification;

        public Nullable<DateTime> cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                // Two nullable DateTime values are equal only when both are null or both hold the
                // same date and time.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    // Call OnPropertyChanged whenever the property is updated
                    OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion

        #region | Initialize |
        /// <summary>
        /// Assigns through the public setters, so each assignment that changes a value, or any
        /// assignment while IsInitializing holds, raises its own notification.
        /// </summary>
        public override void Initialize()
        {

            // Numeric properties start at zero, not null, so a freshly initialized object reports
            // 0 here.
            EC_Champ = 0;

            EC_Enumere = null;

            EC_Quantite = 0M;

            EC_EdiCode = null;

            cbCreateur = null;

            // The date gets a concrete minimum instead of null, unlike the string properties.
            cbModification = SqlSmallDateTime.MinValue;

        }
        #endregion


    }
}
