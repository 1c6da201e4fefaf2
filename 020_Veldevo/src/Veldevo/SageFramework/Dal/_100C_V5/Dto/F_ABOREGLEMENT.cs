/*
 * Holds one payment-terms row for an abonnement as private fields, each exposed through a public
 * property whose setter stores the value and calls OnPropertyChanged with that property's name.
 * Every setter uses the same guard, so the inherited IsInitializing flag decides whether an
 * unchanged value is written and reported again. Initialize overrides the base method and sets
 * every property through those setters rather than the fields, so the same guard and
 * OnPropertyChanged calls apply while the starting values are set.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// DataContract F_ABOREGLEMENT stocke le reglement des abonnements
    /// </summary>
    internal class F_ABOREGLEMENT : SageObjectV1
    {
        /// <summary>
        /// Numéro d'abonnement.
        /// </summary>
        private int ab_no;
        /// <summary>
        /// Numéro de reglement.
        /// </summary>
        private short? n_reglement;
        /// <summary>
        /// Condition de reglement.
        /// </summary>
        private short? ra_condition;
        /// <summary>
        /// Nombre de jours pour le reglement.
        /// </summary>
        private short? ra_nbjour;
        /// <summary>
        /// Jour de règlement n°1.
        /// </summary>
        private short? ra_jourtb01;
        /// <summary>
        /// Jour de règlement n°2.
        /// </summary>
        private short? ra_jourtb02;
        /// <summary>
        /// Jour de règlement n°3.
        /// </summary>
        private short? ra_jourtb03;
        /// <summary>
        /// Jour de règlement n°4.
        /// </summary>
        private short? ra_jourtb04;
        /// <summary>
        /// Jour de règlement n°5.
        /// </summary>
        private short? ra_jourtb05;
        /// <summary>
        /// Jour de règlement n°6.
        /// </summary>
        private short? ra_jourtb06;
        /// <summary>
        /// Type de repartition
        /// </summary>
        private short? ra_trepart;
        /// <summary>
        /// Valeur de repartition
        /// </summary>
        private decimal? ra_vrepart;
        /// <summary>
        /// The cb-prefixed fields below have no description of their own; each backs the property
        /// of the same name and is read and written only through the same guarded setter as the
        /// documented fields.
        /// </summary>
        private string cbcreateur;
        private System.DateTime? cbmodification;
        private System.DateTime? cbcreation;
        private System.Guid? cbcreationuser;

        /// <summary>
        /// Numéro d'abonnement.
        /// </summary>
        public int AB_No
        {
            get { return this.ab_no; }
            set
            {
                // The write is skipped only when the value is unchanged and IsInitializing is
                // false; while IsInitializing is true every assignment is stored and reported,
                // even a repeat. Example: with ab_no at 12, setting 12 outside initialization does
                // nothing, while setting 13 stores 13 and calls OnPropertyChanged with "AB_No".
                if (!(this.ab_no == value && this.IsInitializing == false))
                {
                    this.ab_no = value;
                    this.OnPropertyChanged("AB_No");
                }
            }
        }

        /// <summary>
        /// Numéro de reglement.
        /// </summary>
        public short? N_Reglement
        {
            get { return this.n_reglement; }
            set
            {
                // With nullable shorts, null equals null, but null compared with 0 is unequal, so
                // moving from null to 0 counts as a change and is stored and reported.
                if (!(this.n_reglement == value && this.IsInitializing == false))
                {
                    this.n_reglement = value;
                    this.OnPropertyChanged("N_Reglement");
                }
            }
        }

        /// <summary>
        /// Condition de reglement.
        /// </summary>
        public short? RA_Condition
        {
            get { return this.ra_condition; }
            set
            {
                if (!(this.ra_condition == value && this.IsInitializing == false))
                {
                    this.ra_condition = value;
                    this.OnPropertyChanged("RA_Condition");
                }
            }
        }

        /// <summary>
        /// Nombre de jours pour le reglement.
        /// </summary>
        public short? RA_NbJour
        {
            get { return this.ra_nbjour; }
            set
            {
                if (!(this.ra_nbjour == value && this.IsInitializing == false))
                {
                    this.ra_nbjour = value;
                    this.OnPropertyChanged("RA_NbJour");
                }
            }
        }

        /// <summary>
        /// Jour de règlement n°1.
        /// </summary>
        public short? RA_JourTb01
        {
            get { return this.ra_jourtb01; }
            set
            {
                // RA_JourTb01 to RA_JourTb06 are six separate properties, each with its own field
                // and its own name passed to OnPropertyChanged; nothing here groups, orders or
                // checks them against each other.
                if (!(this.ra_jourtb01 == value && this.IsInitializing == false))
                {
                    this.ra_jourtb01 = value;
                    this.OnPropertyChanged("RA_JourTb01");
                }
            }
        }

        /// <summary>
        /// Jour de règlement n°2.
        /// </summary>
        public short? RA_JourTb02
        {
            get { return this.ra_jourtb02; }
            set
            {
                if (!(this.ra_jourtb02 == value && this.IsInitializing == false))
                {
                    this.ra_jourtb02 = value;
                    this.OnPropertyChanged("RA_JourTb02");
                }
            }
        }

        /// <summary>
        /// Jour de règlement n°3.
        /// </summary>
        public short? RA_JourTb03
        {
            get { return this.ra_jourtb03; }
            set
            {
                if (!(this.ra_jourtb03 == value && this.IsInitializing == false))
                {
                    this.ra_jourtb03 = value;
                    this.OnPropertyChanged("RA_JourTb03");
                }
            }
        }

        /// <summary>
        /// Jour de règlement n°4.
        /// </summary>
        public short? RA_JourTb04
        {
            get { return this.ra_jourtb04; }
            set
            {
                if (!(this.ra_jourtb04 == value && this.IsInitializing == false))
                {
                    this.ra_jourtb04 = value;
                    this.OnPropertyChanged("RA_JourTb04");
                }
            }
        }

        /// <summary>
        /// Jour de règlement n°5.
        /// </summary>
        public short? RA_JourTb05
        {
            get { return this.ra_jourtb05; }
            set
            {
                if (!(this.ra_jourtb05 == value && this.IsInitializing == false))
                {
                    this.ra_jourtb05 = value;
                    this.OnPropertyChanged("RA_JourTb05");
                }
            }
        }

        /// <summary>
        /// Jour de règlement n°6.
        /// </summary>
        public short? RA_JourTb06
        {
            get { return this.ra_jourtb06; }
            set
            {
                if (!(this.ra_jourtb06 == value && this.IsInitializing == false))
                {
                    this.ra_jourtb06 = value;
                    this.OnPropertyChanged("RA_JourTb06");
                }
            }
        }

        /// <summary>
        /// Type de repartition
        /// </summary>
        public short? RA_TRepart
        {
            get { return this.ra_trepart; }
            set
            {
                if (!(this.ra_trepart == value && this.IsInitializing == false))
                {
                    this.ra_trepart = value;
                    this.OnPropertyChanged("RA_TRepart");
                }
            }
        }

        /// <summary>
        /// Valeur de repartition
        /// </summary>
        public decimal? RA_VRepart
        {
            get { return this.ra_vrepart; }
            set
            {
                // Decimal equality compares the numeric value and not the scale, so replacing 1.0
                // with 1.00 outside initialization is treated as no change and nothing is stored
                // or reported.
                if (!(this.ra_vrepart == value && this.IsInitializing == false))
                {
                    this.ra_vrepart = value;
                    this.OnPropertyChanged("RA_VRepart");
                }
            }
        }

        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                // String == compares contents, so assigning an equal but separate string instance
                // outside initialization leaves the field untouched; null compared with an empty
                // string is unequal and counts as a change.
                if (!(this.cbcreateur == value && this.IsInitializing == false))
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        public System.DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                // DateTime equality looks only at the ticks, so outside initialization a value
                // that differs only in its Kind is treated as unchanged and the stored Kind stays
                // as it was.
                if (!(this.cbmodification == value && this.IsInitializing == false))
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }
        public System.DateTime? cbCreation
        {
            get { return this.cbcreation; }
            set
            {
                if (!(this.cbcreation == value && this.IsInitializing == false))
                {
                    this.cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }
        public System.Guid? cbCreationUser
        {
            get { return this.cbcreationuser; }
            set
            {
                // Guid? equality compares the full value; null against any Guid, including an
                // all-zero one, is unequal and counts as a change.
                if (!(this.cbcreationuser == value && this.IsInitializing == false))
                {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// Initialiser l'instance
        /// </summary>
        public override void Initialize()
        {
            // Each line goes through the property setter, so each is subject to the guard above
            // and may call OnPropertyChanged; whether an unchanged value is skipped depends on
            // IsInitializing at the moment this runs.
            AB_No = default(int);
            // default(short) is 0, so after Initialize the nullable short properties hold 0 rather
            // than null; RA_VRepart likewise ends up at 0 rather than null.
            N_Reglement = default(short);
            RA_Condition = default(short);
            RA_NbJour = default(short);
            RA_JourTb01 = default(short);
            RA_JourTb02 = default(short);
            RA_JourTb03 = default(short);
            RA_JourTb04 = default(short);
            RA_JourTb05 = default(short);
            RA_JourTb06 = default(short);
            RA_TRepart = default(short);
            RA_VRepart = default(decimal);
            cbCreateur = default(string);
            // cbModification takes its start value from SqlSmallDateTime.MinValue while cbCreation
            // takes it from SqlDateTime.MinValue, so the two timestamps start from different
            // types' minimums.
            cbModification = SqlSmallDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // cbCreateur and cbCreationUser are the only properties that Initialize leaves null;
            // every other property gets a non-null starting value.
            cbCreationUser = default(System.Guid?);
        }
    }
}
