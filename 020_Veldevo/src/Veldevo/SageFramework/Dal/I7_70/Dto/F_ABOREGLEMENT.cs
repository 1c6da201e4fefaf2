/*
 * Holds one record of fourteen columns as properties: an Int32 AB_No, N_Reglement, a block of
 * 16-bit RA_ values including six numbered RA_JourTb slots, the decimal RA_VRepart, and the
 * cbCreateur/cbModification pair. Every setter follows one pattern. It compares the incoming value
 * with the backing field, and only when they differ, or when the inherited IsInitializing flag is
 * set, does it store the value and call OnPropertyChanged with the property name as a string
 * literal. Initialize, an override of the base method, writes every property back to a default
 * through these setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_ABOREGLEMENT : SageObjectV1
    {
        private Int32 ab_no;
        private Int16? n_reglement;
        private Int16? ra_condition;
        private Int16? ra_nbjour;
        private Int16? ra_jourtb01;
        private Int16? ra_jourtb02;
        private Int16? ra_jourtb03;
        private Int16? ra_jourtb04;
        private Int16? ra_jourtb05;
        private Int16? ra_jourtb06;
        private Int16? ra_trepart;
        private decimal? ra_vrepart;
        private string cbcreateur;
        private DateTime? cbmodification;

        /// <summary>
        /// The compiler does not tie the string literal to the property name. Renaming a property
        /// therefore leaves its notification under the old name unless the literal is changed too.
        /// </summary>
        public Int32 AB_No
        {
            get { return ab_no; }
            set
            {
                if (ab_no != value || IsInitializing)
                {
                    ab_no = value;
                    OnPropertyChanged("AB_No");
                }
            }
        }

        public Int16? N_Reglement
        {
            get { return n_reglement; }
            set
            {
                // With Int16? the != is lifted, so a stored null and an incoming 0 compare as
                // different and notify, while two nulls compare equal and skip the update.
                if (n_reglement != value || IsInitializing)
                {
                    n_reglement = value;
                    OnPropertyChanged("N_Reglement");
                }
            }
        }

        public Int16? RA_Condition
        {
            get { return ra_condition; }
            set
            {
                if (ra_condition != value || IsInitializing)
                {
                    ra_condition = value;
                    OnPropertyChanged("RA_Condition");
                }
            }
        }

        public Int16? RA_NbJour
        {
            get { return ra_nbjour; }
            set
            {
                if (ra_nbjour != value || IsInitializing)
                {
                    ra_nbjour = value;
                    OnPropertyChanged("RA_NbJour");
                }
            }
        }

        /// <summary>
        /// The six RA_JourTb properties are separate members rather than an array, so code that
        /// walks them has to name each slot from 01 to 06 explicitly.
        /// </summary>
        public Int16? RA_JourTb01
        {
            get { return ra_jourtb01; }
            set
            {
                if (ra_jourtb01 != value || IsInitializing)
                {
                    ra_jourtb01 = value;
                    OnPropertyChanged("RA_JourTb01");
                }
            }
        }

        public Int16? RA_JourTb02
        {
            get { return ra_jourtb02; }
            set
            {
                if (ra_jourtb02 != value || IsInitializing)
                {
                    ra_jourtb02 = value;
                    OnPropertyChanged("RA_JourTb02");
                }
            }
        }

        public Int16? RA_JourTb03
        {
            get { return ra_jourtb03; }
            set
            {
                if (ra_jourtb03 != value || IsInitializing)
                {
                    ra_jourtb03 = value;
                    OnPropertyChanged("RA_JourTb03");
                }
            }
        }

        public Int16? RA_JourTb04
        {
            get { return ra_jourtb04; }
            set
            {
                if (ra_jourtb04 != value || IsInitializing)
                {
                    ra_jourtb04 = value;
                    OnPropertyChanged("RA_JourTb04");
                }
            }
        }

        public Int16? RA_JourTb05
        {
            get { return ra_jourtb05; }
            set
            {
                if (ra_jourtb05 != value || IsInitializing)
                {
                    ra_jourtb05 = value;
                    OnPropertyChanged("RA_JourTb05");
                }
            }
        }

        public Int16? RA_JourTb06
        {
            get { return ra_jourtb06; }
            set
            {
                if (ra_jourtb06 != value || IsInitializing)
                {
                    ra_jourtb06 = value;
                    OnPropertyChanged("RA_JourTb06");
                }
            }
        }

        public Int16? RA_TRepart
        {
            get { return ra_trepart; }
            set
            {
                if (ra_trepart != value || IsInitializing)
                {
                    ra_trepart = value;
                    OnPropertyChanged("RA_TRepart");
                }
            }
        }

        public decimal? RA_VRepart
        {
            get { return ra_vrepart; }
            set
            {
                // Decimal equality ignores scale. With 0m stored, assigning 0.00m counts as
                // unchanged: the field keeps 0m and no notification is raised, unless
                // IsInitializing is true.
                if (ra_vrepart != value || IsInitializing)
                {
                    ra_vrepart = value;
                    OnPropertyChanged("RA_VRepart");
                }
            }
        }

        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                // Strings compare by value and ordinally. "abc" replacing "ABC" notifies, while a
                // different string instance with the same characters does not.
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
        {
            get { return cbmodification; }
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
        /// Every numeric column, including the nullable ones, resets to 0 or 0m rather than null;
        /// cbCreateur resets to null and cbModification to SqlSmallDateTime.MinValue. Because the
        /// setters skip equal values, resetting an object that already holds these defaults raises
        /// no notifications unless IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            AB_No = 0;
            N_Reglement = 0;
            RA_Condition = 0;
            RA_NbJour = 0;
            RA_JourTb01 = 0;
            RA_JourTb02 = 0;
            RA_JourTb03 = 0;
            RA_JourTb04 = 0;
            RA_JourTb05 = 0;
            RA_JourTb06 = 0;
            RA_TRepart = 0;
            RA_VRepart = 0m;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
