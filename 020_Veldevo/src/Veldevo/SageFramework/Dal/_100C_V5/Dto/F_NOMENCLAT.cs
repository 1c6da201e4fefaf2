/*
 * Stores references, quantities, numbered links, ordering values and audit values as properties
 * that raise OnPropertyChanged on SageObjectV1 when they change. Every setter compares the
 * incoming value with its stored field, and assigns and notifies only if they differ or
 * IsInitializing is true, so repeating a value stays silent. Initialize writes a default into each
 * property through the setters, in declaration order. It sets the two references to empty strings,
 * every nullable number to zero, the free-text and creator values to null, and the dates to
 * SqlDateTime.MinValue.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Derives from SageObjectV1 and, unlike F_LOTSERIE, implements no interface. Every string
    /// passed to OnPropertyChanged matches its property name, and listeners keyed on that name
    /// depend on the match.
    /// </summary>
    internal class F_NOMENCLAT : SageObjectV1
    {
        /// <summary>
        /// Every numeric field here is nullable, including de_no, so each numeric setter has to
        /// tell null apart from zero.
        /// </summary>
        private string ar_ref;

        private string no_refdet;

        private decimal? no_qte;

        /// <summary>
        /// ag_no1, ag_no2 and their Comp counterparts are stored and compared independently; no
        /// setter reads or adjusts another property.
        /// </summary>
        private int? ag_no1;

        private int? ag_no2;

        private short? no_type;

        private decimal? no_repartition;

        private string no_operation;

        private string no_commentaire;

        private int? de_no;

        private short? no_ordre;

        private int? ag_no1comp;

        private int? ag_no2comp;

        private short? no_soustraitance;

        private string cbcreateur;

        private DateTime? cbmodification;

        private DateTime? cbcreation;

        private Guid? cbcreationuser;

        public string AR_Ref
        {
            get
            {
                return ar_ref;
            }
            set
            {
                // Content comparison of strings: an equal string is ignored, while null versus an
                // empty string counts as a change.
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        public string NO_RefDet
        {
            get
            {
                return no_refdet;
            }
            set
            {
                if (no_refdet != value || IsInitializing)
                {
                    no_refdet = value;
                    OnPropertyChanged("NO_RefDet");
                }
            }
        }

        public decimal? NO_Qte
        {
            get
            {
                return no_qte;
            }
            set
            {
                var oldValue = no_qte;
                var newValue = value;
                // Worked case: with an old value of 2.5m and a new value of 2.50m, decimal
                // equality ignores trailing zeros and both have values, so nothing is stored or
                // raised. With an old value of 2.5m and a new value of null, GetValueOrDefault
                // gives 2.5 against 0 and HasValue differs, so null is stored and notified.
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    no_qte = value;
                    OnPropertyChanged("NO_Qte");
                }
            }
        }

        public int? AG_No1
        {
            get
            {
                return ag_no1;
            }
            set
            {
                var oldValue = ag_no1;
                var newValue = value;
                // Same null-aware test. AG_No1 going from null to 0 notifies because HasValue
                // differs, even though both sides read 0.
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    ag_no1 = value;
                    OnPropertyChanged("AG_No1");
                }
            }
        }

        public int? AG_No2
        {
            get
            {
                return ag_no2;
            }
            set
            {
                var oldValue = ag_no2;
                var newValue = value;
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    ag_no2 = value;
                    OnPropertyChanged("AG_No2");
                }
            }
        }

        public short? NO_Type
        {
            get
            {
                return no_type;
            }
            set
            {
                // Both shorts are widened to int? before comparing. Every short fits in int and
                // null stays null, so the result matches a direct short comparison.
                var oldValue = (int?)no_type;
                var newValue = (int?)value;
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    no_type = value;
                    OnPropertyChanged("NO_Type");
                }
            }
        }

        public decimal? NO_Repartition
        {
            get
            {
                return no_repartition;
            }
            set
            {
                var oldValue = no_repartition;
                var newValue = value;
                // No range check is applied: a negative or any other decimal is stored as given
                // once it differs from the current value.
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    no_repartition = value;
                    OnPropertyChanged("NO_Repartition");
                }
            }
        }

        public string NO_Operation
        {
            get
            {
                return no_operation;
            }
            set
            {
                // Free-text values compare by content, so an identical comment string does not
                // raise a notification.
                if (no_operation != value || IsInitializing)
                {
                    no_operation = value;
                    OnPropertyChanged("NO_Operation");
                }
            }
        }

        public string NO_Commentaire
        {
            get
            {
                return no_commentaire;
            }
            set
            {
                if (no_commentaire != value || IsInitializing)
                {
                    no_commentaire = value;
                    OnPropertyChanged("NO_Commentaire");
                }
            }
        }

        public int? DE_No
        {
            get
            {
                return de_no;
            }
            set
            {
                var oldValue = de_no;
                var newValue = value;
                // Unlike the plain int DE_No in F_LOTSERIE, this one treats null and 0 as
                // different. Initialize's DE_No = 0 therefore notifies on an object whose field is
                // still null.
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        public short? NO_Ordre
        {
            get
            {
                return no_ordre;
            }
            set
            {
                // Nothing limits the range of NO_Ordre, so a value such as -1 is accepted
                // unchanged. The widening to int? only serves the comparison.
                var oldValue = (int?)no_ordre;
                var newValue = (int?)value;
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    no_ordre = value;
                    OnPropertyChanged("NO_Ordre");
                }
            }
        }

        public int? AG_No1Comp
        {
            get
            {
                return ag_no1comp;
            }
            set
            {
                var oldValue = ag_no1comp;
                var newValue = value;
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    ag_no1comp = value;
                    OnPropertyChanged("AG_No1Comp");
                }
            }
        }

        public int? AG_No2Comp
        {
            get
            {
                return ag_no2comp;
            }
            set
            {
                var oldValue = ag_no2comp;
                var newValue = value;
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    ag_no2comp = value;
                    OnPropertyChanged("AG_No2Comp");
                }
            }
        }

        public short? NO_SousTraitance
        {
            get
            {
                return no_soustraitance;
            }
            set
            {
                var oldValue = (int?)no_soustraitance;
                var newValue = (int?)value;
                if ((((oldValue.GetValueOrDefault()
                            == newValue.GetValueOrDefault())
                            && (oldValue.HasValue == newValue.HasValue))
                            == false) || IsInitializing)
                {
                    no_soustraitance = value;
                    OnPropertyChanged("NO_SousTraitance");
                }
            }
        }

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
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                var oldValue = cbmodification;
                var newValue = value;
                // A change means one side is null and the other is not, or two differing dates.
                // Equal dates notify only while IsInitializing is true.
                if ((((oldValue.HasValue != newValue.HasValue)
                            || (oldValue.HasValue
                                && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))
                            || IsInitializing) == true)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        public DateTime? cbCreation
        {
            get
            {
                return cbcreation;
            }
            set
            {
                var oldValue = cbcreation;
                var newValue = value;
                if ((((oldValue.HasValue != newValue.HasValue)
                            || (oldValue.HasValue
                                && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))
                            || IsInitializing) == true)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }

        public Guid? cbCreationUser
        {
            get
            {
                return cbcreationuser;
            }
            set
            {
                var oldValue = cbcreationuser;
                var newValue = value;
                // Guid? follows the date rule, so null and Guid.Empty are distinct values here.
                if ((((oldValue.HasValue != newValue.HasValue)
                            || (oldValue.HasValue
                                && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))
                            || IsInitializing) == true)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// On an object whose fields are still at CLR defaults, the assignments that change
        /// something are the two empty strings, the ten zeros and the two dates. NO_Operation,
        /// NO_Commentaire, cbCreateur and cbCreationUser already hold null and notify only if
        /// IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            // AR_Ref and NO_RefDet start as empty strings, not null, so they read as empty rather
            // than missing after a reset.
            AR_Ref = string.Empty;
            NO_RefDet = string.Empty;
            NO_Qte = decimal.Zero;
            AG_No1 = 0;
            AG_No2 = 0;
            NO_Type = ((short)(0));
            NO_Repartition = decimal.Zero;
            NO_Operation = null;
            NO_Commentaire = null;
            DE_No = 0;
            NO_Ordre = ((short)(0));
            AG_No1Comp = 0;
            AG_No2Comp = 0;
            NO_SousTraitance = ((short)(0));
            cbCreateur = null;
            // The dates are set to SqlDateTime.MinValue rather than left null, matching the
            // defaults used in the other two classes.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // default(Guid?) is null rather than Guid.Empty, so cbCreationUser is the only
            // non-text value left null after Initialize.
            cbCreationUser = default(Guid?);
        }
    }
}
