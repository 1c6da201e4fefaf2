/*
 * Keeps one record's values in private fields and exposes each through a property whose setter
 * stores a new value and then raises a change notice by property name through OnPropertyChanged,
 * inherited from SageObject. Setting the value already held does nothing unless IsInitializing is
 * true, in which case the value is stored and announced anyway. Initialize overrides the base
 * method and resets every property through these same setters: numbers go to zero, cbCreateur to
 * null and cbModification to SqlSmallDateTime.MinValue. Each reset can therefore raise its own
 * notice.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal.I7_70
{
    internal class F_EMODELER : SageObject
    {
        #region Fields

        /// <summary>
        /// This is the one non-nullable field, so MR_No reads as 0 before any assignment instead of
        /// null, and its setter compares plain Int32 values.
        /// </summary>
        private Int32 mr_no;
        /// <summary>
        /// The Int16? fields start as null, and their setters treat null as different from 0, so
        /// the first assignment of 0 is stored and announced.
        /// </summary>
        private Int16? n_reglement;
        private Int16? er_condition;
        private Int16? er_nbjour;
        private Int16? er_jourtb01;
        private Int16? er_jourtb02;
        private Int16? er_jourtb03;
        private Int16? er_jourtb04;
        private Int16? er_jourtb05;
        private Int16? er_jourtb06;
        private Int16? er_trepart;
        private Decimal? er_vrepart;
        private String cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Properties

        public Int32 MR_No
        {
            get{ return mr_no; }
            set
            {
                // IsInitializing skips the equality test. On a fresh instance mr_no already holds
                // 0, so the MR_No = 0 in Initialize stores and notifies only if IsInitializing is
                // true.
                if ((mr_no != value) || IsInitializing)
                {
                    mr_no = value;
                    OnPropertyChanged("MR_No");
                }
            }
        }

        public Int16? N_Reglement
        {
            get{ return n_reglement; }
            set
            {
                // Both sides are widened to int? before the comparison. Two nulls count as equal,
                // and null against a value counts as different. For example, null to 0 stores and
                // notifies, while 5 over 5 is skipped.
                if ((int?)n_reglement != (int?)value || IsInitializing)
                {
                    n_reglement = value;
                    OnPropertyChanged("N_Reglement");
                }
            }
        }

        public Int16? ER_Condition
        {
            get{ return er_condition; }
            set
            {
                if ((int?)er_condition != (int?)value || IsInitializing)
                {
                    er_condition = value;
                    OnPropertyChanged("ER_Condition");
                }
            }
        }

        public Int16? ER_NbJour
        {
            get{ return er_nbjour; }
            set
            {
                if ((int?)er_nbjour != (int?)value || IsInitializing)
                {
                    er_nbjour = value;
                    OnPropertyChanged("ER_NbJour");
                }
            }
        }

        public Int16? ER_JourTb01
        {
            get{ return er_jourtb01; }
            set
            {
                if ((int?)er_jourtb01 != (int?)value || IsInitializing)
                {
                    er_jourtb01 = value;
                    OnPropertyChanged("ER_JourTb01");
                }
            }
        }

        public Int16? ER_JourTb02
        {
            get{ return er_jourtb02; }
            set
            {
                if ((int?)er_jourtb02 != (int?)value || IsInitializing)
                {
                    er_jourtb02 = value;
                    OnPropertyChanged("ER_JourTb02");
                }
            }
        }

        public Int16? ER_JourTb03
        {
            get{ return er_jourtb03; }
            set
            {
                if ((int?)er_jourtb03 != (int?)value || IsInitializing)
                {
                    er_jourtb03 = value;
                    OnPropertyChanged("ER_JourTb03");
                }
            }
        }

        public Int16? ER_JourTb04
        {
            get{ return er_jourtb04; }
            set
            {
                if ((int?)er_jourtb04 != (int?)value || IsInitializing)
                {
                    er_jourtb04 = value;
                    OnPropertyChanged("ER_JourTb04");
                }
            }
        }

        public Int16? ER_JourTb05
        {
            get{ return er_jourtb05; }
            set
            {
                if ((int?)er_jourtb05 != (int?)value || IsInitializing)
                {
                    er_jourtb05 = value;
                    OnPropertyChanged("ER_JourTb05");
                }
            }
        }

        public Int16? ER_JourTb06
        {
            get{ return er_jourtb06; }
            set
            {
                if ((int?)er_jourtb06 != (int?)value || IsInitializing)
                {
                    er_jourtb06 = value;
                    OnPropertyChanged("ER_JourTb06");
                }
            }
        }

        public Int16? ER_TRepart
        {
            get{ return er_trepart; }
            set
            {
                if ((int?)er_trepart != (int?)value || IsInitializing)
                {
                    er_trepart = value;
                    OnPropertyChanged("ER_TRepart");
                }
            }
        }

        public Decimal? ER_VRepart
        {
            get{ return er_vrepart; }
            set
            {
                // Decimal equality ignores scale, so setting 0.00 over a held 0 counts as no
                // change and the stored value keeps its old scale. Null against 0 counts as a
                // change.
                if ((er_vrepart != value) || IsInitializing)
                {
                    er_vrepart = value;
                    OnPropertyChanged("ER_VRepart");
                }
            }
        }
        public String cbCreateur
        {
            get{ return cbcreateur; }
            set
            {
                // String inequality compares content, so an equal string from another instance is
                // skipped, and null differs from any string.
                if ((cbcreateur != value) || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        public DateTime? cbModification
        {
            get{ return cbmodification; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs from the held one
                // just in Kind is neither stored nor announced.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion

        /// <summary>
        /// Initializes all properties to their default values.
        /// </summary>
        public override void Initialize()
        {
            // Each line here runs the matching setter, so a property already at its target value
            // raises nothing unless IsInitializing is true.
            MR_No = 0;
            N_Reglement = (Int16)0;
            ER_Condition = (Int16)0;
            ER_NbJour = (Int16)0;
            ER_JourTb01 = (Int16)0;
            ER_JourTb02 = (Int16)0;
            ER_JourTb03 = (Int16)0;
            ER_JourTb04 = (Int16)0;
            ER_JourTb05 = (Int16)0;
            ER_JourTb06 = (Int16)0;
            ER_TRepart = (Int16)0;
            // The int literal converts implicitly to Decimal? and gives a zero with scale 0.
            ER_VRepart = 0;
            cbCreateur = null;
            // Unlike cbCreateur, which is left null, cbModification ends up holding a value after
            // the reset.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
