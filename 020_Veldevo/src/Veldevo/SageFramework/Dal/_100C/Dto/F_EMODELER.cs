/*
 * Holds fourteen values (an int, ten nullable shorts, a nullable decimal, a string and a nullable
 * DateTime), each behind a property whose setter stores the value and calls the inherited
 * OnPropertyChanged with the property's name. Setters skip an equal assignment unless the
 * inherited IsInitializing flag is true, so that flag decides whether re-assigning an unchanged
 * value still notifies. Initialize writes a default into every property through these setters
 * rather than the fields, so each reset takes the same compare-and-notify path as any other
 * assignment.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Common.Attributes;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_EMODELER : SageObjectV1
    {
        public F_EMODELER()
        {
        }

        /// <summary>
        /// MR_No is the only non-nullable field here, so a new instance already holds 0; outside
        /// initialization, Initialize's MR_No = 0 on such an instance returns early and raises no
        /// notification.
        /// </summary>
        private int mr_no;

        public int MR_No
        {
            get { return mr_no; }
            set
            {
                // Outside initialization an equal value returns before the store and the
                // notification; while IsInitializing is true the same value is stored again and
                // OnPropertyChanged still runs.
                if (!IsInitializing && mr_no == value)
                    return;
                mr_no = value;
                // The literal must stay identical to the property name, since it is the only link
                // between the notification and this property.
                this.OnPropertyChanged("MR_No");
            }
        }

        /// <summary>
        /// Nullable shorts use lifted equality: null == null is true but null == 0 is false, so on
        /// a new instance N_Reglement = 0 stores and notifies even outside initialization.
        /// </summary>
        private short? n_reglement;

        public short? N_Reglement
        {
            get { return n_reglement; }
            set
            {
                if (!IsInitializing && n_reglement == value)
                    return;
                n_reglement = value;
                this.OnPropertyChanged("N_Reglement");
            }
        }

        private short? er_condition;

        public short? ER_Condition
        {
            get { return er_condition; }
            set
            {
                if (!IsInitializing && er_condition == value)
                    return;
                er_condition = value;
                this.OnPropertyChanged("ER_Condition");
            }
        }

        private short? er_nbjour;

        public short? ER_NbJour
        {
            get { return er_nbjour; }
            set
            {
                if (!IsInitializing && er_nbjour == value)
                    return;
                er_nbjour = value;
                this.OnPropertyChanged("ER_NbJour");
            }
        }

        private short? er_jourtb01;

        public short? ER_JourTb01
        {
            get { return er_jourtb01; }
            set
            {
                if (!IsInitializing && er_jourtb01 == value)
                    return;
                er_jourtb01 = value;
                this.OnPropertyChanged("ER_JourTb01");
            }
        }

        private short? er_jourtb02;

        public short? ER_JourTb02
        {
            get { return er_jourtb02; }
            set
            {
                if (!IsInitializing && er_jourtb02 == value)
                    return;
                er_jourtb02 = value;
                this.OnPropertyChanged("ER_JourTb02");
            }
        }

        private short? er_jourtb03;

        public short? ER_JourTb03
        {
            get { return er_jourtb03; }
            set
            {
                if (!IsInitializing && er_jourtb03 == value)
                    return;
                er_jourtb03 = value;
                this.OnPropertyChanged("ER_JourTb03");
            }
        }

        private short? er_jourtb04;

        public short? ER_JourTb04
        {
            get { return er_jourtb04; }
            set
            {
                if (!IsInitializing && er_jourtb04 == value)
                    return;
                er_jourtb04 = value;
                this.OnPropertyChanged("ER_JourTb04");
            }
        }

        private short? er_jourtb05;

        public short? ER_JourTb05
        {
            get { return er_jourtb05; }
            set
            {
                if (!IsInitializing && er_jourtb05 == value)
                    return;
                er_jourtb05 = value;
                this.OnPropertyChanged("ER_JourTb05");
            }
        }

        private short? er_jourtb06;

        public short? ER_JourTb06
        {
            get { return er_jourtb06; }
            set
            {
                if (!IsInitializing && er_jourtb06 == value)
                    return;
                er_jourtb06 = value;
                this.OnPropertyChanged("ER_JourTb06");
            }
        }

        private short? er_trepart;

        public short? ER_TRepart
        {
            get { return er_trepart; }
            set
            {
                if (!IsInitializing && er_trepart == value)
                    return;
                er_trepart = value;
                this.OnPropertyChanged("ER_TRepart");
            }
        }

        /// <summary>
        /// Decimal equality compares numeric value, not scale, so with 1.0 stored, assigning 1.00
        /// outside initialization is skipped and the field keeps its single decimal place.
        /// </summary>
        private decimal? er_vrepart;

        public decimal? ER_VRepart
        {
            get { return er_vrepart; }
            set
            {
                if (!IsInitializing && er_vrepart == value)
                    return;
                er_vrepart = value;
                this.OnPropertyChanged("ER_VRepart");
            }
        }

        private string cbcreateur;

        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                // String == compares contents, so an equal but separate string instance is skipped
                // outside initialization; null equals null, so the null written by Initialize is
                // also skipped when the field is already null.
                if (!IsInitializing && cbcreateur == value)
                    return;
                cbcreateur = value;
                this.OnPropertyChanged("cbCreateur");
            }
        }

        private DateTime? cbmodification;

        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                if (!IsInitializing && cbmodification == value)
                    return;
                cbmodification = value;
                this.OnPropertyChanged("cbModification");
            }
        }

        /// <summary>
        /// Every numeric property, including the ten nullable shorts and the nullable decimal,
        /// holds 0 rather than null after this call, while the string gets null and the date gets
        /// SqlSmallDateTime.MinValue instead of null.
        /// </summary>
        public override void Initialize()
        {
            this.MR_No = 0;

            this.N_Reglement = 0;

            this.ER_Condition = 0;

            this.ER_NbJour = 0;

            this.ER_JourTb01 = 0;

            this.ER_JourTb02 = 0;

            this.ER_JourTb03 = 0;

            this.ER_JourTb04 = 0;

            this.ER_JourTb05 = 0;

            this.ER_JourTb06 = 0;

            this.ER_TRepart = 0;

            this.ER_VRepart = 0;

            this.cbCreateur = null;

            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
