/*
 * Holds one record's column values as nullable backing fields behind properties that notify on
 * change, built on SageObjectV1. Each setter stores the value and calls OnPropertyChanged with the
 * property's own name, but only when the new value differs from the field or when IsInitializing
 * is true. Initialize resets every property to a default through these setters, so whether each
 * reset raises a notification depends on the current value and on IsInitializing. Nothing else in
 * this class reads or changes the fields.
 */
#region Using

using System;
using Veldevo.SageFramework.Dal.Common;

#endregion

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Each property follows the same pattern of getter, guarded setter and notification, so a new
    /// column needs a field, a property written the same way, and a default line in Initialize.
    /// </summary>
    internal class F_COMPTEG : SageObjectV1
    {
        /// <summary>
        /// Until Initialize or a setter assigns them, these fields are null, including the strings.
        /// The short? and DateTime? types let a column hold no value at all, which is different
        /// from zero or a date.
        /// </summary>
        private string cg_num;
        private short? cg_type;
        private string cg_intitule;
        private string cg_classement;
        private short? n_nature;
        private short? cg_report;
        private string cr_num;
        private string cg_raccourci;
        private short? cg_saut;
        private short? cg_regroup;
        private short? cg_analytique;
        private short? cg_echeance;
        private short? cg_quantite;
        private short? cg_lettrage;
        private short? cg_tiers;
        private DateTime? cg_datecreate;
        private short? cg_devise;
        private short? n_devise;
        private string ta_code;
        private short? cg_sommeil;
        private short? cg_reportanal;
        private string cbcreateur;
        private DateTime? cbmodification;

        public string CG_Num {
            get { return cg_num; }
            set {
                // String != compares by value, and null differs from the empty string. Setting
                // CG_Num from null to "" therefore notifies, while setting "A" over an existing
                // "A" does nothing unless IsInitializing is true.
                if (cg_num != value || IsInitializing)
                {
                    cg_num = value;
                    // The name passed here must match the property name exactly, because listeners
                    // get nothing else to tell which value changed.
                    OnPropertyChanged("CG_Num");
                }
            }
        }

        public short? CG_Type {
            get { return cg_type; }
            set {
                // For short? the lifted != operator treats null and 0 as unequal and two nulls as
                // equal. On a new object, CG_Type = 0 stores the value and notifies, and a second
                // CG_Type = 0 is skipped.
                if (cg_type != value || IsInitializing)
                {
                    cg_type = value;
                    OnPropertyChanged("CG_Type");
                }
            }
        }

        public string CG_Intitule {
            get { return cg_intitule; }
            set {
                if (cg_intitule != value || IsInitializing)
                {
                    cg_intitule = value;
                    OnPropertyChanged("CG_Intitule");
                }
            }
        }

        public string CG_Classement {
            get { return cg_classement; }
            set {
                if (cg_classement != value || IsInitializing)
                {
                    cg_classement = value;
                    OnPropertyChanged("CG_Classement");
                }
            }
        }

        public short? N_Nature {
            get { return n_nature; }
            set {
                if (n_nature != value || IsInitializing)
                {
                    n_nature = value;
                    OnPropertyChanged("N_Nature");
                }
            }
        }

        public short? CG_Report {
            get { return cg_report; }
            set {
                if (cg_report != value || IsInitializing)
                {
                    cg_report = value;
                    OnPropertyChanged("CG_Report");
                }
            }
        }

        public string CR_Num {
            get { return cr_num; }
            set {
                if (cr_num != value || IsInitializing)
                {
                    cr_num = value;
                    OnPropertyChanged("CR_Num");
                }
            }
        }

        public string CG_Raccourci {
            get { return cg_raccourci; }
            set {
                if (cg_raccourci != value || IsInitializing)
                {
                    cg_raccourci = value;
                    OnPropertyChanged("CG_Raccourci");
                }
            }
        }

        public short? CG_Saut {
            get { return cg_saut; }
            set {
                if (cg_saut != value || IsInitializing)
                {
                    cg_saut = value;
                    OnPropertyChanged("CG_Saut");
                }
            }
        }

        public short? CG_Regroup {
            get { return cg_regroup; }
            set {
                if (cg_regroup != value || IsInitializing)
                {
                    cg_regroup = value;
                    OnPropertyChanged("CG_Regroup");
                }
            }
        }

        public short? CG_Analytique {
            get { return cg_analytique; }
            set {
                if (cg_analytique != value || IsInitializing)
                {
                    cg_analytique = value;
                    OnPropertyChanged("CG_Analytique");
                }
            }
        }

        public short? CG_Echeance {
            get { return cg_echeance; }
            set {
                if (cg_echeance != value || IsInitializing)
                {
                    cg_echeance = value;
                    OnPropertyChanged("CG_Echeance");
                }
            }
        }

        public short? CG_Quantite {
            get { return cg_quantite; }
            set {
                if (cg_quantite != value || IsInitializing)
                {
                    cg_quantite = value;
                    OnPropertyChanged("CG_Quantite");
                }
            }
        }

        public short? CG_Lettrage {
            get { return cg_lettrage; }
            set {
                if (cg_lettrage != value || IsInitializing)
                {
                    cg_lettrage = value;
                    OnPropertyChanged("CG_Lettrage");
                }
            }
        }

        public short? CG_Tiers {
            get { return cg_tiers; }
            set {
                if (cg_tiers != value || IsInitializing)
                {
                    cg_tiers = value;
                    OnPropertyChanged("CG_Tiers");
                }
            }
        }

        /// <summary>
        /// DateTime? != compares ticks only and ignores Kind, so a value that differs only in Kind
        /// counts as unchanged and raises no notification.
        /// </summary>
        public DateTime? CG_DateCreate {
            get { return cg_datecreate; }
            set {
                // When IsInitializing is true this branch runs even if the value is equal, so a
                // listener can get a notification whose value did not change.
                if (cg_datecreate != value || IsInitializing)
                {
                    cg_datecreate = value;
                    OnPropertyChanged("CG_DateCreate");
                }
            }
        }

        public short? CG_Devise {
            get { return cg_devise; }
            set {
                if (cg_devise != value || IsInitializing)
                {
                    cg_devise = value;
                    OnPropertyChanged("CG_Devise");
                }
            }
        }

        public short? N_Devise {
            get { return n_devise; }
            set {
                if (n_devise != value || IsInitializing)
                {
                    n_devise = value;
                    OnPropertyChanged("N_Devise");
                }
            }
        }

        public string TA_Code {
            get { return ta_code; }
            set {
                if (ta_code != value || IsInitializing)
                {
                    ta_code = value;
                    OnPropertyChanged("TA_Code");
                }
            }
        }

        public short? CG_Sommeil {
            get { return cg_sommeil; }
            set {
                if (cg_sommeil != value || IsInitializing)
                {
                    cg_sommeil = value;
                    OnPropertyChanged("CG_Sommeil");
                }
            }
        }

        public short? CG_ReportAnal {
            get { return cg_reportanal; }
            set {
                if (cg_reportanal != value || IsInitializing)
                {
                    cg_reportanal = value;
                    OnPropertyChanged("CG_ReportAnal");
                }
            }
        }

        /// <summary>
        /// The property name starts with a lowercase cb, and the string passed to OnPropertyChanged
        /// uses the same spelling. The field name differs from both only by case.
        /// </summary>
        public string cbCreateur {
            get { return cbcreateur; }
            set {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification {
            get { return cbmodification; }
            set {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Goes through the public setters, not the fields, so every reset obeys the setter rule:
        /// it notifies when the value differs from the current one, or always when IsInitializing
        /// is true. On a fresh object each reset to a non-null default notifies. The resets set to
        /// null do not, because the field is already null, unless IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
                                    // Only CG_Num among the string properties gets the empty
                                    // string rather than null. Code that expects it to be non-null
                                    // after Initialize depends on this line.
                                    CG_Num = string.Empty;
                                    // Every short? property is reset to 0, not null, so after
                                    // Initialize none of them reads as having no value.
                                    CG_Type = 0;
                                    CG_Intitule = null;
                                    CG_Classement = null;
                                    N_Nature = 0;
                                    CG_Report = 0;
                                    CR_Num = null;
                                    CG_Raccourci = null;
                                    CG_Saut = 0;
                                    CG_Regroup = 0;
                                    CG_Analytique = 0;
                                    CG_Echeance = 0;
                                    CG_Quantite = 0;
                                    CG_Lettrage = 0;
                                    CG_Tiers = 0;
                                    // The dates are reset to SqlSmallDateTime.MinValue rather than
                                    // null or DateTime.MinValue, so after Initialize both date
                                    // properties have a value.
                                    CG_DateCreate = SqlSmallDateTime.MinValue;
                                    CG_Devise = 0;
                                    N_Devise = 0;
                                    TA_Code = null;
                                    CG_Sommeil = 0;
                                    CG_ReportAnal = 0;
                                    cbCreateur = null;
                                    // cbModification is the last reset, so a listener that waits
                                    // for this property's notification sees every earlier default
                                    // already in place.
                                    cbModification = SqlSmallDateTime.MinValue;
                    }
    }
}
