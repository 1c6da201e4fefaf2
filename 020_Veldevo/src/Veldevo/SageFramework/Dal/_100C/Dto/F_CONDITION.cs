/*
 * Holds one record's columns as change-notifying properties over SageObjectV1 and exposes them
 * through If_Condition. Every setter stores a value and calls the base OnPropertyChanged with the
 * property name only when the value differs from the current one or the base IsInitializing flag
 * is set. Initialize resets all ten properties through those same setters, so a reset is reported
 * exactly like any other assignment.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_CONDITION : SageObjectV1, If_Condition
    {
        private string ar_ref;
        private int? co_no;
        private string ec_enumere;
        private decimal? ec_quantite;
        private string co_ref;
        private string co_codebarre;
        private short? co_principal;
        private string co_edicode;
        private string cbcreateur;
        private DateTime? cbmodification;

        public string AR_Ref
        {
            get => ar_ref;
            set
            {
                // String != is ordinal and case-sensitive, and null is not equal to empty: going
                // from null to string.Empty is a change and notifies, while reassigning identical
                // text is skipped unless IsInitializing is true.
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    // The name is a string literal, so renaming the property means changing this
                    // text too, or the notification carries the old name.
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        public int? CO_No
        {
            get => co_no;
            set
            {
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }

        public string EC_Enumere
        {
            get => ec_enumere;
            set
            {
                if (ec_enumere != value || IsInitializing)
                {
                    ec_enumere = value;
                    OnPropertyChanged("EC_Enumere");
                }
            }
        }

        public decimal? EC_Quantite
        {
            get => ec_quantite;
            set
            {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal,
                // so 1.0 is kept and nothing is raised outside initialization.
                if (ec_quantite != value || IsInitializing)
                {
                    ec_quantite = value;
                    OnPropertyChanged("EC_Quantite");
                }
            }
        }

        public string CO_Ref
        {
            get => co_ref;
            set
            {
                if (co_ref != value || IsInitializing)
                {
                    co_ref = value;
                    OnPropertyChanged("CO_Ref");
                }
            }
        }

        public string CO_CodeBarre
        {
            get => co_codebarre;
            set
            {
                if (co_codebarre != value || IsInitializing)
                {
                    co_codebarre = value;
                    OnPropertyChanged("CO_CodeBarre");
                }
            }
        }

        public short? CO_Principal
        {
            get => co_principal;
            set
            {
                if (co_principal != value || IsInitializing)
                {
                    co_principal = value;
                    OnPropertyChanged("CO_Principal");
                }
            }
        }

        public string CO_EdiCode
        {
            get => co_edicode;
            set
            {
                if (co_edicode != value || IsInitializing)
                {
                    co_edicode = value;
                    OnPropertyChanged("CO_EdiCode");
                }
            }
        }

        public string cbCreateur
        {
            get => cbcreateur;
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
            get => cbmodification;
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Writes through the setters, not the fields, so each reset passes the change check; a
        /// property already at its default, such as EC_Enumere already null, notifies only when
        /// IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            AR_Ref = string.Empty;
            // On a new object the field is null, and null != 0 is true, so this stores 0 and
            // notifies even without IsInitializing.
            CO_No = 0;
            EC_Enumere = null;
            EC_Quantite = 0;
            CO_Ref = null;
            CO_CodeBarre = null;
            CO_Principal = 0;
            CO_EdiCode = null;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
