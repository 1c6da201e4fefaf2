/*
 * Holds one record of sixteen typed columns and reports changes to its base class, SageObjectV1,
 * through OnPropertyChanged. Every setter follows the same rule. It stores the value and notifies
 * only when the new value differs from the backing field, or always while the inherited
 * IsInitializing flag is true. Initialize resets all sixteen properties through those same
 * setters, so a reset is reported exactly like any other assignment. The backing fields are
 * written only from their setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// SageObjectV1 supplies IsInitializing, OnPropertyChanged and the virtual Initialize that this
    /// class overrides at the end.
    /// </summary>
    internal class F_EMODELER : SageObjectV1
    {
        /// <summary>
        /// This is the only non-nullable field, so it can never hold null and starts at 0.
        /// </summary>
        private int mr_no;
        /// <summary>
        /// This field and those after it are nullable, so null is a distinct value. Going from null
        /// to 0 counts as a change and raises a notification.
        /// </summary>
        private short? n_reglement;
        private short? er_condition;
        private short? er_nbjour;
        private short? er_jourtb01;
        private short? er_jourtb02;
        private short? er_jourtb03;
        private short? er_jourtb04;
        private short? er_jourtb05;
        private short? er_jourtb06;
        private short? er_trepart;
        private decimal? er_vrepart;
        private string cbcreateur;
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;

        public int MR_No
        {
            get { return mr_no; }
            set
            {
                // Assigning the current value, such as 12 over 12, does nothing unless
                // IsInitializing is true. In that case the field is rewritten and the notification
                // fires anyway.
                if (mr_no != value || IsInitializing)
                {
                    mr_no = value;
                    // Nothing ties this string to the property at compile time, so it must be kept
                    // in step with the property name by hand.
                    OnPropertyChanged("MR_No");
                }
            }
        }
        public short? N_Reglement
        {
            get { return n_reglement; }
            set
            {
                // The lifted comparison on short? treats null against null as equal, so that
                // assignment is skipped. Null against 0 is treated as a change.
                if (n_reglement != value || IsInitializing)
                {
                    n_reglement = value;
                    OnPropertyChanged("N_Reglement");
                }
            }
        }
        public short? ER_Condition
        {
            get { return er_condition; }
            set
            {
                if (er_condition != value || IsInitializing)
                {
                    er_condition = value;
                    OnPropertyChanged("ER_Condition");
                }
            }
        }
        public short? ER_NbJour
        {
            get { return er_nbjour; }
            set
            {
                if (er_nbjour != value || IsInitializing)
                {
                    er_nbjour = value;
                    OnPropertyChanged("ER_NbJour");
                }
            }
        }
        /// <summary>
        /// The six ER_JourTb properties share identical setters and are independent of one another.
        /// Nothing here orders or checks their values.
        /// </summary>
        public short? ER_JourTb01
        {
            get { return er_jourtb01; }
            set
            {
                if (er_jourtb01 != value || IsInitializing)
                {
                    er_jourtb01 = value;
                    OnPropertyChanged("ER_JourTb01");
                }
            }
        }
        public short? ER_JourTb02
        {
            get { return er_jourtb02; }
            set
            {
                if (er_jourtb02 != value || IsInitializing)
                {
                    er_jourtb02 = value;
                    OnPropertyChanged("ER_JourTb02");
                }
            }
        }
        public short? ER_JourTb03
        {
            get { return er_jourtb03; }
            set
            {
                if (er_jourtb03 != value || IsInitializing)
                {
                    er_jourtb03 = value;
                    OnPropertyChanged("ER_JourTb03");
                }
            }
        }
        public short? ER_JourTb04
        {
            get { return er_jourtb04; }
            set
            {
                if (er_jourtb04 != value || IsInitializing)
                {
                    er_jourtb04 = value;
                    OnPropertyChanged("ER_JourTb04");
                }
            }
        }
        public short? ER_JourTb05
        {
            get { return er_jourtb05; }
            set
            {
                if (er_jourtb05 != value || IsInitializing)
                {
                    er_jourtb05 = value;
                    OnPropertyChanged("ER_JourTb05");
                }
            }
        }
        public short? ER_JourTb06
        {
            get { return er_jourtb06; }
            set
            {
                if (er_jourtb06 != value || IsInitializing)
                {
                    er_jourtb06 = value;
                    OnPropertyChanged("ER_JourTb06");
                }
            }
        }
        public short? ER_TRepart
        {
            get { return er_trepart; }
            set
            {
                if (er_trepart != value || IsInitializing)
                {
                    er_trepart = value;
                    OnPropertyChanged("ER_TRepart");
                }
            }
        }
        public decimal? ER_VRepart
        {
            get { return er_vrepart; }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00m over a stored 1.0m is treated
                // as no change. The field keeps 1.0m and no notification is raised.
                if (er_vrepart != value || IsInitializing)
                {
                    er_vrepart = value;
                    OnPropertyChanged("ER_VRepart");
                }
            }
        }
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                // String inequality compares contents, so an equal string from another instance is
                // skipped. Null and an empty string count as different.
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
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one just by Kind is treated as unchanged and not stored.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        public DateTime? cbCreation
        {
            get { return cbcreation; }
            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// Resets every property by assigning through its setter, in declaration order. The
        /// nullable short and decimal columns come back as 0, not null. For example, ER_NbJour
        /// holding null becomes 0 and notifies, while one already at 0 stays silent unless
        /// IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            MR_No = default(int);
            N_Reglement = default(short);
            ER_Condition = default(short);
            ER_NbJour = default(short);
            ER_JourTb01 = default(short);
            ER_JourTb02 = default(short);
            ER_JourTb03 = default(short);
            ER_JourTb04 = default(short);
            ER_JourTb05 = default(short);
            ER_JourTb06 = default(short);
            ER_TRepart = default(short);
            ER_VRepart = default(decimal);
            // cbCreateur and cbCreationUser are the only properties reset to null.
            cbCreateur = default(string);
            // Both timestamps are set from SqlDateTime.MinValue instead of a language default,
            // unlike every other nullable property here.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = default(Guid?);
        }
    }
}
