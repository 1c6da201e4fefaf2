/*
 * Holds one record of settings as nullable fields behind properties whose setters notify listeners
 * of changes. Every setter stores the new value and calls OnPropertyChanged with the property's
 * name, but only when the value differs from the stored one or the inherited IsInitializing flag
 * is set. Initialize resets every property, plus the inherited cbMarq, to a default, going through
 * the setters so notifications can fire during the reset.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V9.Dto {
    /// <summary>
    /// Change notification, cbMarq and the IsInitializing flag are inherited through SageObjectV1;
    /// this class only adds the fields and their guarded setters.
    /// </summary>
    internal class P_DOSSIERCIAL : SageObjectV1 {

        #region Constructors

        #endregion

        #region Fields

            /// <summary>
            /// Each field backs the property of the same name, and only that property's setter
            /// writes it, so every change passes through the notification check.
            /// </summary>
            private string d_formatqte;
            private string d_formatprix;
            /// <summary>
            /// Null here means no value yet; Initialize replaces it with SqlDateTime.MinValue
            /// rather than leaving it null, and the same holds for d_dernierecloture.
            /// </summary>
            private DateTime? d_archiveperiod;
            private Int16? d_validiteperiod;
            private DateTime? d_dernierecloture;
            private string d_imprimefacture;
            private string d_imprimecgv;
            private string d_formatparamcpta;
            private int? cal_no;
            private string d_imprimecgvlangue1;
            private string d_imprimecgvlangue2;

        #endregion

        #region Accessors

            public string D_FormatQte {
                get { return this.d_formatqte; }
                set 
                {
                    // String != compares by value, so assigning an equal string raises no event;
                    // null against null also counts as equal, so outside initialization clearing
                    // an already null field is silent.
                    if (this.d_formatqte != value || IsInitializing)
                    {
                        this.d_formatqte = value;

                        OnPropertyChanged("D_FormatQte");
                    }
                }
            }
            public string D_FormatPrix {
                get { return this.d_formatprix; }
                set 
                {
                    if (this.d_formatprix != value || IsInitializing)
                    {
                        this.d_formatprix = value;

                        OnPropertyChanged("D_FormatPrix");
                    }
                }
            }
            public DateTime? D_ArchivePeriod {
                get { return this.d_archiveperiod; }
                set 
                {
                    if (this.d_archiveperiod != value || IsInitializing)
                    {
                        this.d_archiveperiod = value;

                        OnPropertyChanged("D_ArchivePeriod");
                    }
                }
            }
            public Int16? D_ValiditePeriod {
                get { return this.d_validiteperiod; }
                set 
                {
                    // The lifted != on Int16? treats null and 0 as different: if the field is
                    // still null, setting 0 stores it and raises the event even when not
                    // initializing.
                    if (this.d_validiteperiod != value || IsInitializing)
                    {
                        this.d_validiteperiod = value;

                        OnPropertyChanged("D_ValiditePeriod");
                    }
                }
            }
            public DateTime? D_DerniereCloture {
                get { return this.d_dernierecloture; }
                set 
                {
                    if (this.d_dernierecloture != value || IsInitializing)
                    {
                        this.d_dernierecloture = value;

                        OnPropertyChanged("D_DerniereCloture");
                    }
                }
            }
            public string D_ImprimeFacture {
                get { return this.d_imprimefacture; }
                set 
                {
                    if (this.d_imprimefacture != value || IsInitializing)
                    {
                        this.d_imprimefacture = value;

                        OnPropertyChanged("D_ImprimeFacture");
                    }
                }
            }
            public string D_ImprimeCGV {
                get { return this.d_imprimecgv; }
                set 
                {
                    if (this.d_imprimecgv != value || IsInitializing)
                    {
                        this.d_imprimecgv = value;

                        OnPropertyChanged("D_ImprimeCGV");
                    }
                }
            }
            public string D_FormatParamCpta {
                get { return this.d_formatparamcpta; }
                set 
                {
                    if (this.d_formatparamcpta != value || IsInitializing)
                    {
                        this.d_formatparamcpta = value;

                        OnPropertyChanged("D_FormatParamCpta");
                    }
                }
            }
            public int? CAL_No {
                get { return this.cal_no; }
                set 
                {
                    // Same rule as the other setters: when the stored number equals the new one,
                    // nothing is stored or raised unless IsInitializing is set.
                    if (this.cal_no != value || IsInitializing)
                    {
                        this.cal_no = value;

                        OnPropertyChanged("CAL_No");
                    }
                }
            }
            public string D_ImprimeCGVLangue1 {
                get { return this.d_imprimecgvlangue1; }
                set 
                {
                    if (this.d_imprimecgvlangue1 != value || IsInitializing)
                    {
                        this.d_imprimecgvlangue1 = value;

                        OnPropertyChanged("D_ImprimeCGVLangue1");
                    }
                }
            }
            public string D_ImprimeCGVLangue2 {
                get { return this.d_imprimecgvlangue2; }
                set 
                {
                    if (this.d_imprimecgvlangue2 != value || IsInitializing)
                    {
                        this.d_imprimecgvlangue2 = value;

                        OnPropertyChanged("D_ImprimeCGVLangue2");
                    }
                }
            }

        #endregion

        #region Methods

             /// <summary>
             /// Resets the record through the public setters, so the change check applies; if
             /// IsInitializing is set while this runs, each assignment raises its notification even
             /// when the value is unchanged, giving listeners one event per property.
             /// </summary>
             public override void Initialize()
            {
                                D_FormatQte = null;
                                D_FormatPrix = null;
                                // Both date properties get SqlDateTime.MinValue, not null, so
                                // after Initialize they hold a value.
                                D_ArchivePeriod = SqlDateTime.MinValue;
                                // Numbers start at 0 rather than null; on a fresh object whose
                                // field is still null this counts as a change, so the event fires
                                // whether or not initializing.
                                D_ValiditePeriod = 0;
                                D_DerniereCloture = SqlDateTime.MinValue;
                                D_ImprimeFacture = null;
                                D_ImprimeCGV = null;
                                D_FormatParamCpta = null;
                                // cbMarq is not declared in this class; it is inherited and reset
                                // here alongside this class's own properties.
                                cbMarq = 0;
                                CAL_No = 0;
                                D_ImprimeCGVLangue1 = null;
                                D_ImprimeCGVLangue2 = null;
                        }

        #endregion

        #region Inner Classes

        #endregion
    }
}
