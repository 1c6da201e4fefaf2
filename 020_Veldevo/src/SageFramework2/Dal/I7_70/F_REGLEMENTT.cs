/*
 * Holds the columns of one record as fourteen private fields, each behind a property whose setter
 * stores a new value and then calls the inherited OnPropertyChanged with that property's name. A
 * setter does neither step when the new value equals the current one, unless the inherited
 * IsInitializing flag is set, in which case it always stores and reports. Initialize overrides the
 * base method and resets every column through these same setters rather than the fields, so the
 * reset goes through the same comparison and the same OnPropertyChanged calls as any other
 * assignment.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Declared internal, so only code in the same assembly can use it; the change check and the
    /// notification rely on the IsInitializing and OnPropertyChanged members inherited from
    /// SageObject.
    /// </summary>
    internal class F_REGLEMENTT : SageObject
    {
        /// <summary>
        /// Compared with the string != operator, which compares contents, so assigning an equal
        /// string held in a different instance counts as no change.
        /// </summary>
        private String ct_num;
        /// <summary>
        /// The Int16? fields use lifted comparison: while the field is null, assigning 0 counts as
        /// a change and is stored and reported, while assigning null over null is skipped.
        /// </summary>
        private Int16? n_reglement;
        private Int16? rt_condition;
        private Int16? rt_nbjour;
        private Int16? rt_jourtb01;
        private Int16? rt_jourtb02;
        private Int16? rt_jourtb03;
        private Int16? rt_jourtb04;
        private Int16? rt_jourtb05;
        private Int16? rt_jourtb06;
        private Int16? rt_trepart;
        /// <summary>
        /// Decimal equality ignores trailing zeros: with 1.0 stored, assigning 1.00 counts as equal
        /// and is skipped, so the field keeps 1.0 and its scale unless IsInitializing is set.
        /// </summary>
        private Decimal? rt_vrepart;
        private String cbcreateur;
        private DateTime? cbmodification;

        public String CT_Num
        {
            get { return this.ct_num; }
            set
            {
                // Without the IsInitializing test, assigning the value a field already holds would
                // skip OnPropertyChanged; with it, such an assignment is still stored and
                // reported.
                if (this.ct_num != value || this.IsInitializing)
                {
                    this.ct_num = value;

                    // The name is a string literal the compiler does not check, so renaming the
                    // property leaves this argument with the old name.
                    this.OnPropertyChanged("CT_Num");
                }
            }
        }
        

        public Int16? N_Reglement
        {
            get { return this.n_reglement; }
            set
            {
                if (this.n_reglement != value || this.IsInitializing)
                {
                    this.n_reglement = value;

                    this.OnPropertyChanged("N_Reglement");
                }
            }
        }
        

        public Int16? RT_Condition
        {
            get { return this.rt_condition; }
            set
            {
                if (this.rt_condition != value || this.IsInitializing)
                {
                    this.rt_condition = value;

                    this.OnPropertyChanged("RT_Condition");
                }
            }
        }
        

        public Int16? RT_NbJour
        {
            get { return this.rt_nbjour; }
            set
            {
                if (this.rt_nbjour != value || this.IsInitializing)
                {
                    this.rt_nbjour = value;

                    this.OnPropertyChanged("RT_NbJour");
                }
            }
        }
        

        public Int16? RT_JourTb01
        {
            get { return this.rt_jourtb01; }
            set
            {
                if (this.rt_jourtb01 != value || this.IsInitializing)
                {
                    this.rt_jourtb01 = value;

                    this.OnPropertyChanged("RT_JourTb01");
                }
            }
        }
        

        public Int16? RT_JourTb02
        {
            get { return this.rt_jourtb02; }
            set
            {
                if (this.rt_jourtb02 != value || this.IsInitializing)
                {
                    this.rt_jourtb02 = value;

                    this.OnPropertyChanged("RT_JourTb02");
                }
            }
        }
        

        public Int16? RT_JourTb03
        {
            get { return this.rt_jourtb03; }
            set
            {
                if (this.rt_jourtb03 != value || this.IsInitializing)
                {
                    this.rt_jourtb03 = value;

                    this.OnPropertyChanged("RT_JourTb03");
                }
            }
        }
        

        public Int16? RT_JourTb04
        {
            get { return this.rt_jourtb04; }
            set
            {
                if (this.rt_jourtb04 != value || this.IsInitializing)
                {
                    this.rt_jourtb04 = value;

                    this.OnPropertyChanged("RT_JourTb04");
                }
            }
        }
        

        public Int16? RT_JourTb05
        {
            get { return this.rt_jourtb05; }
            set
            {
                if (this.rt_jourtb05 != value || this.IsInitializing)
                {
                    this.rt_jourtb05 = value;

                    this.OnPropertyChanged("RT_JourTb05");
                }
            }
        }
        

        public Int16? RT_JourTb06
        {
            get { return this.rt_jourtb06; }
            set
            {
                if (this.rt_jourtb06 != value || this.IsInitializing)
                {
                    this.rt_jourtb06 = value;

                    this.OnPropertyChanged("RT_JourTb06");
                }
            }
        }
        

        public Int16? RT_TRepart
        {
            get { return this.rt_trepart; }
            set
            {
                if (this.rt_trepart != value || this.IsInitializing)
                {
                    this.rt_trepart = value;

                    this.OnPropertyChanged("RT_TRepart");
                }
            }
        }
        

        public Decimal? RT_VRepart
        {
            get { return this.rt_vrepart; }
            set
            {
                if (this.rt_vrepart != value || this.IsInitializing)
                {
                    this.rt_vrepart = value;

                    this.OnPropertyChanged("RT_VRepart");
                }
            }
        }
        

        public String cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;

                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        

        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so replacing a value with one
                // that has the same ticks but a different Kind counts as no change.
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;

                    this.OnPropertyChanged("cbModification");
                }
            }
        }


        /// <summary>
        /// Initialise toutes les colonnes de l'objet
        /// </summary>
        public override void Initialize()
        {
            // CT_Num starts as String.Empty, not null; the string comparison treats the two as
            // different, so assigning null afterwards is stored and reported.
            this.CT_Num = String.Empty;
            // Numeric columns are reset to 0 rather than null, so after Initialize their getters
            // return values with HasValue true.
            this.N_Reglement = 0;
            this.RT_Condition = 0;
            this.RT_NbJour = 0;
            this.RT_JourTb01 = 0;
            this.RT_JourTb02 = 0;
            this.RT_JourTb03 = 0;
            this.RT_JourTb04 = 0;
            this.RT_JourTb05 = 0;
            this.RT_JourTb06 = 0;
            this.RT_TRepart = 0;
            this.RT_VRepart = 0;
            // cbCreateur is the only string this method resets to null.
            this.cbCreateur = null;
            // The date is set to SqlSmallDateTime.MinValue instead of null, so cbModification has
            // a value after Initialize.
            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
