/*
 * Holds one lettering record of journal codes, piece numbers, amounts and flags as a
 * change-notifying object built on SageObjectV1. Every setter follows the same pattern: store the
 * value and raise OnPropertyChanged with the property's name, but only when the new value differs
 * from the stored one or IsInitializing is true. Initialize sets the three journal strings to null
 * and every numeric property to 0, going through the setters so that each reset can raise its own
 * notification.
 */
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    class P_LETTRAGE : SageObjectV1
    {
        /// <summary>
        /// The backing fields start as null, nullable numbers included, until a setter or
        /// Initialize assigns them.
        /// </summary>
        private string jo_num;
        private Int32? pi_nodebit;
        private Int32? pi_nocredit;
        private decimal? l_maxdebit;
        private decimal? l_maxcredit;
        private short? l_conv;
        /// <summary>
        /// The fields ending in Conv and those ending in Change repeat the journal and debit/credit
        /// piece-number pattern of the first group for two further cases.
        /// </summary>
        private string jo_numconv;
        private Int32? pi_nodebitconv;
        private Int32? pi_nocreditconv;
        private decimal? l_seuilconv;
        private string jo_numchange;
        private Int32? pi_nodebitchange;
        private Int32? pi_nocreditchange;
        private short? cbindice;

        public string JO_Num
        {
            get
            {
                return jo_num;
            }

            set
            {
                // C# string != compares by value, so assigning an equal string built elsewhere
                // raises no notification, while changing "A" to "B" stores and raises.
                if (jo_num != value || IsInitializing)
                {
                    jo_num = value;
                    // Listeners receive only this literal name, so it must match the property name
                    // exactly.
                    OnPropertyChanged("JO_Num");
                }
            }
        }

        public Int32? PI_NoDebit
        {
            get
            {
                return pi_nodebit;
            }

            set
            {
                // Nullable comparison: a stored null against a new 0 counts as different, so the
                // value is stored and the event raised, whereas 5 against 5 is skipped.
                if (pi_nodebit != value || IsInitializing)
                {
                    pi_nodebit = value;
                    OnPropertyChanged("PI_NoDebit");
                }
            }
        }

        public Int32? PI_NoCredit
        {
            get
            {
                return pi_nocredit;
            }

            set
            {
                if (pi_nocredit != value || IsInitializing)
                {
                    pi_nocredit = value;
                    OnPropertyChanged("PI_NoCredit");
                }
            }
        }

        public decimal? L_MaxDebit
        {
            get
            {
                return l_maxdebit;
            }

            set
            {
                // Decimal equality ignores scale, so a stored 0 followed by 0.00 counts as
                // unchanged and raises nothing.
                if (l_maxdebit != value || IsInitializing)
                {
                    l_maxdebit = value;
                    OnPropertyChanged("L_MaxDebit");
                }
            }
        }

        public decimal? L_MaxCredit
        {
            get
            {
                return l_maxcredit;
            }

            set
            {
                if (l_maxcredit != value || IsInitializing)
                {
                    l_maxcredit = value;
                    OnPropertyChanged("L_MaxCredit");
                }
            }
        }

        public short? L_Conv
        {
            get
            {
                return l_conv;
            }

            set
            {
                // With IsInitializing true, even setting the same value again stores it and raises
                // the event.
                if (l_conv != value || IsInitializing)
                {
                    l_conv = value;
                    OnPropertyChanged("L_Conv");
                }
            }
        }

        public string JO_NumConv
        {
            get
            {
                return jo_numconv;
            }

            set
            {
                if (jo_numconv != value || IsInitializing)
                {
                    jo_numconv = value;
                    OnPropertyChanged("JO_NumConv");
                }
            }
        }

        public Int32? PI_NoDebitConv
        {
            get
            {
                return pi_nodebitconv;
            }

            set
            {
                if (pi_nodebitconv != value || IsInitializing)
                {
                    pi_nodebitconv = value;
                    OnPropertyChanged("PI_NoDebitConv");
                }
            }
        }

        public Int32? PI_NoCreditConv
        {
            get
            {
                return pi_nocreditconv;
            }

            set
            {
                if (pi_nocreditconv != value || IsInitializing)
                {
                    pi_nocreditconv = value;
                    OnPropertyChanged("PI_NoCreditConv");
                }
            }
        }

        public decimal? L_SeuilConv
        {
            get
            {
                return l_seuilconv;
            }

            set
            {
                if (l_seuilconv != value || IsInitializing)
                {
                    l_seuilconv = value;
                    OnPropertyChanged("L_SeuilConv");
                }
            }
        }

        public string JO_NumChange
        {
            get
            {
                return jo_numchange;
            }

            set
            {
                if (jo_numchange != value || IsInitializing)
                {
                    jo_numchange = value;
                    OnPropertyChanged("JO_NumChange");
                }
            }
        }

        public Int32? PI_NoDebitChange
        {
            get
            {
                return pi_nodebitchange;
            }

            set
            {
                if (pi_nodebitchange != value || IsInitializing)
                {
                    pi_nodebitchange = value;
                    OnPropertyChanged("PI_NoDebitChange");
                }
            }
        }

        public Int32? PI_NoCreditChange
        {
            get
            {
                return pi_nocreditchange;
            }

            set
            {
                if (pi_nocreditchange != value || IsInitializing)
                {
                    pi_nocreditchange = value;
                    OnPropertyChanged("PI_NoCreditChange");
                }
            }
        }

        public short? cbIndice
        {
            get
            {
                return cbindice;
            }

            set
            {
                if (cbindice != value || IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }
		/// <summary>
		/// Resets every property in declaration order through its setter. On a fresh object, each
		/// numeric property changes from null to 0 and raises, but each string stays null and
		/// raises only if IsInitializing is true.
		/// </summary>
		public override void Initialize()
		{
			this.JO_Num = null;
			// The literal 0 converts implicitly to Int32?, so after this call the property holds 0
			// instead of null.
			this.PI_NoDebit = 0;
			this.PI_NoCredit = 0;
			this.L_MaxDebit = 0;
			this.L_MaxCredit = 0;
			this.L_Conv = 0;
			this.JO_NumConv = null;
			this.PI_NoDebitConv = 0;
			this.PI_NoCreditConv = 0;
			// The threshold restarts at 0, the same as the maximum debit and credit amounts above.
			this.L_SeuilConv = 0;
			this.JO_NumChange = null;
			this.PI_NoDebitChange = 0;
			this.PI_NoCreditChange = 0;
			// cbIndice is reset last, after all the other properties.
			this.cbIndice = 0;
		}
	}
}
