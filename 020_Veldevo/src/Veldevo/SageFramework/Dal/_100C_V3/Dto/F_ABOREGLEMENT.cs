/*
 * Holds one payment-condition row for a subscription as an object that reports changes to its
 * values, keyed by AB_No like the period records. Each setter stores the value and calls the
 * inherited OnPropertyChanged with the property's name when the value differs from the current
 * one, or always while the inherited IsInitializing flag is on. The six RA_JourTb members are
 * independent nullable slots with identical handling, so code reading them must walk all six
 * itself; nothing here orders or validates them. Initialize overrides the base member and sends
 * zero, null or SqlSmallDateTime.MinValue through the setters, which leaves every numeric member
 * non-null at 0.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
    /// <summary>
    /// Fichier de règlement abonné
    /// </summary>
    class F_ABOREGLEMENT : SageObjectV1
    {
        #region Members
        /// <summary>
        /// AB_No is the only non-nullable member here, so it always holds a number and is 0 after
        /// Initialize.
        /// </summary>
        private int ab_no;
        /// <summary>
        /// N_Reglement and the Int16 RA_ members only accept values from -32768 to 32767. Null is a
        /// separate state from 0, so writing null over 0 counts as a change and notifies.
        /// </summary>
        private Int16? n_reglement;
        private Int16? ra_condition;
        private Int16? ra_nbjour;
        /// <summary>
        /// The six day slots are separate fields rather than an array, so adding a seventh takes a
        /// field, a property and a line in Initialize.
        /// </summary>
        private Int16? ra_jourtb01;
        private Int16? ra_jourtb02;
        private Int16? ra_jourtb03;
        private Int16? ra_jourtb04;
        private Int16? ra_jourtb05;
        private Int16? ra_jourtb06;
        private Int16? ra_trepart;
        /// <summary>
        /// RA_VRepart is the only decimal member. The != test compares decimals by numeric value,
        /// so replacing 0 with 0.00 is not a change and raises nothing.
        /// </summary>
        private Decimal? ra_vrepart;
        private String cbcreateur;
        private DateTime? cbmodification;
        #endregion

        #region Public Properties
        /// <summary>
        /// <para>/PrestationsType/NumAbonnement</para>
        /// </summary>
        public int AB_No
        {
            get { return ab_no; }
            set
            {
                // Outside initialization this guard drops writes of the current value. For
                // example, if AB_No is already 5 and is set to 5, nothing is raised, but the same
                // write notifies while IsInitializing is true.
                if (ab_no != value || IsInitializing)
                {
                    ab_no = value;
                    OnPropertyChanged("AB_No");
                }
            }
        }

        /// <summary>
        /// <para>/PrestationsType/ModeReglement</para>
        /// </summary>
        public Int16? N_Reglement
        {
            get { return n_reglement; }
            set
            {
                if (n_reglement != value || IsInitializing)
                {
                    n_reglement = value;
                    OnPropertyChanged("N_Reglement");
                }
            }
        }

        /// <summary>
        /// <para>Condition</para>
        /// </summary>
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

        /// <summary>
        /// <para>Nbre Jour</para>
        /// </summary>
        public Int16? RA_NbJour
        {
            get { return ra_nbjour; }
            set
            {
                // RA_NbJour is stored exactly as given, so zero or negative day counts are
                // accepted without complaint.
                if (ra_nbjour != value || IsInitializing)
                {
                    ra_nbjour = value;
                    OnPropertyChanged("RA_NbJour");
                }
            }
        }

        /// <summary>
        /// <para>Jour tablissement-01</para>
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

        /// <summary>
        /// <para>Jour tablissement-02</para>
        /// </summary>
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

        /// <summary>
        /// <para>Jour tablissement-03</para>
        /// </summary>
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

        /// <summary>
        /// <para>Jour tablissement-04</para>
        /// </summary>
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

        /// <summary>
        /// <para>Jour tablissement-05</para>
        /// </summary>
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

        /// <summary>
        /// <para>Jour tablissement-06</para>
        /// </summary>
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

        /// <summary>
        /// <para>Type de rpartition en reporting trso</para>
        /// </summary>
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

        /// <summary>
        /// <para>Valeur de rpartition en reporting trso</para>
        /// </summary>
        public Decimal? RA_VRepart
        {
            get { return ra_vrepart; }
            set
            {
                if (ra_vrepart != value || IsInitializing)
                {
                    ra_vrepart = value;
                    OnPropertyChanged("RA_VRepart");
                }
            }
        }

        public String cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                // The string comparison is by value, so reassigning equal text does not notify,
                // while a change from null to text or from text to null does.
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
        #endregion

        #region Initialisation
        public override void Initialize()
        {
            // Each reset goes through the public setter rather than the field, so every default
            // follows the same notification rule as an ordinary edit.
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
            // new Decimal(0) equals 0m, matching the zero defaults given to the Int16 members
            // above.
            RA_VRepart = new Decimal(0);
            cbCreateur = null;
            // cbModification starts from SqlSmallDateTime.MinValue, as in the period record, while
            // cbCreateur is the only member left null.
            cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion
    }
}
