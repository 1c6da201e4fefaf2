namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    using Veldevo.SageFramework.Dal.Common;

    /// <summary>
    /// Record for the P_LETTRAGE table: one main journal with its debit and credit pieces and
    /// maximum amounts, plus a conversion group and an exchange group that each carry their own
    /// journal and debit and credit pieces.
    /// </summary>
    internal class P_LETTRAGE : SageObjectV1
    {
        private string jo_num;
        private int? pi_nodebit;
        private int? pi_nocredit;
        private decimal? l_maxdebit;
        private decimal? l_maxcredit;
        private short? l_conv;
        private string jo_numconv;
        private int? pi_nodebitconv;
        private int? pi_nocreditconv;
        private decimal? l_seuilconv;
        private string jo_numchange;
        private int? pi_nodebitchange;
        private int? pi_nocreditchange;
        private short? cbindice;

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_LETTRAGE.JO_Num column
        /// </summary>
        public string JO_Num
        {
            get
            {
                return this.jo_num;
            }

            set
            {
                // Every setter follows the same rule: store and notify only when the value differs
                // or the record is initializing. The name passed to OnPropertyChanged must match
                // the property name exactly, or listeners bound by name miss the change.
                if (this.jo_num != value || IsInitializing)
                {
                    this.jo_num = value;
                    this.OnPropertyChanged("JO_Num");
                }
            }
        }

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_LETTRAGE.PI_NoDebit column
        /// </summary>
        public int? PI_NoDebit
        {
            get
            {
                return this.pi_nodebit;
            }

            set
            {
                if (this.pi_nodebit != value || IsInitializing)
                {
                    this.pi_nodebit = value;
                    this.OnPropertyChanged("PI_NoDebit");
                }
            }
        }

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_LETTRAGE.PI_NoCredit column
        /// </summary>
        public int? PI_NoCredit
        {
            get
            {
                return this.pi_nocredit;
            }

            set
            {
                if (this.pi_nocredit != value || IsInitializing)
                {
                    this.pi_nocredit = value;
                    this.OnPropertyChanged("PI_NoCredit");
                }
            }
        }

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_LETTRAGE.L_MaxDebit column
        /// </summary>
        public decimal? L_MaxDebit
        {
            get
            {
                return this.l_maxdebit;
            }

            set
            {
                // Nullable decimal inequality treats null and 0.0M as different, so moving between
                // them always raises a notice.
                if (this.l_maxdebit != value || IsInitializing)
                {
                    this.l_maxdebit = value;
                    this.OnPropertyChanged("L_MaxDebit");
                }
            }
        }

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_LETTRAGE.L_MaxCredit column
        /// </summary>
        public decimal? L_MaxCredit
        {
            get
            {
                return this.l_maxcredit;
            }

            set
            {
                if (this.l_maxcredit != value || IsInitializing)
                {
                    this.l_maxcredit = value;
                    this.OnPropertyChanged("L_MaxCredit");
                }
            }
        }

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_LETTRAGE.L_Conv column
        /// </summary>
        public short? L_Conv
        {
            get
            {
                return this.l_conv;
            }

            set
            {
                // L_Conv is a short rather than a bool, so any nonzero value counts as a change
                // from the zero default.
                if (this.l_conv != value || IsInitializing)
                {
                    this.l_conv = value;
                    this.OnPropertyChanged("L_Conv");
                }
            }
        }

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_LETTRAGE.JO_NumConv column
        /// </summary>
        public string JO_NumConv
        {
            get
            {
                return this.jo_numconv;
            }

            set
            {
                if (this.jo_numconv != value || IsInitializing)
                {
                    this.jo_numconv = value;
                    this.OnPropertyChanged("JO_NumConv");
                }
            }
        }

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_LETTRAGE.PI_NoDebitConv column
        /// </summary>
        public int? PI_NoDebitConv
        {
            get
            {
                return this.pi_nodebitconv;
            }

            set
            {
                if (this.pi_nodebitconv != value || IsInitializing)
                {
                    this.pi_nodebitconv = value;
                    this.OnPropertyChanged("PI_NoDebitConv");
                }
            }
        }

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_LETTRAGE.PI_NoCreditConv column
        /// </summary>
        public int? PI_NoCreditConv
        {
            get
            {
                return this.pi_nocreditconv;
            }

            set
            {
                if (this.pi_nocreditconv != value || IsInitializing)
                {
                    this.pi_nocreditconv = value;
                    this.OnPropertyChanged("PI_NoCreditConv");
                }
            }
        }

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_LETTRAGE.L_SeuilConv column
        /// </summary>
        public decimal? L_SeuilConv
        {
            get
            {
                return this.l_seuilconv;
            }

            set
            {
                // L_SeuilConv belongs to the conversion group with JO_NumConv and its two piece
                // numbers; Initialize resets all four together.
                if (this.l_seuilconv != value || IsInitializing)
                {
                    this.l_seuilconv = value;
                    this.OnPropertyChanged("L_SeuilConv");
                }
            }
        }

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_LETTRAGE.JO_NumChange column
        /// </summary>
        public string JO_NumChange
        {
            get
            {
                return this.jo_numchange;
            }

            set
            {
                // JO_NumChange heads the exchange group with PI_NoDebitChange and
                // PI_NoCreditChange; a new setter added to any group needs a matching line in
                // Initialize so the reset stays complete.
                if (this.jo_numchange != value || IsInitializing)
                {
                    this.jo_numchange = value;
                    this.OnPropertyChanged("JO_NumChange");
                }
            }
        }

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_LETTRAGE.PI_NoDebitChange column
        /// </summary>
        public int? PI_NoDebitChange
        {
            get
            {
                return this.pi_nodebitchange;
            }

            set
            {
                if (this.pi_nodebitchange != value || IsInitializing)
                {
                    this.pi_nodebitchange = value;
                    this.OnPropertyChanged("PI_NoDebitChange");
                }
            }
        }

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_LETTRAGE.PI_NoCreditChange column
        /// </summary>
        public int? PI_NoCreditChange
        {
            get
            {
                return this.pi_nocreditchange;
            }

            set
            {
                if (this.pi_nocreditchange != value || IsInitializing)
                {
                    this.pi_nocreditchange = value;
                    this.OnPropertyChanged("PI_NoCreditChange");
                }
            }
        }

        /// <summary>
        /// These properties map to their equivalent Sage COM components.
        /// In this case we're connecting to Sage:P_LETTRAGE.cbIndice column
        /// </summary>
        public short? cbIndice
        {
            get
            {
                return this.cbindice;
            }

            set
            {
                // The cbIndice setter notifies under the same name as the one in P_INTSTATART, so
                // a listener shared by both records sees the same property name from either.
                if (this.cbindice != value || IsInitializing)
                {
                    this.cbindice = value;
                    this.OnPropertyChanged("cbIndice");
                }
            }
        }

        /// <summary>
        /// Initialises the members to their default values
        /// </summary>
        public override void Initialize()
        {
            // Journal codes reset to null, while every numeric field resets to zero rather than
            // null, so after Initialize only the three journal strings can be empty.
            this.JO_Num = null;
            this.PI_NoDebit = 0;
            this.PI_NoCredit = 0;
            // The 0.0M literals keep the decimal thresholds at a decimal zero; a null here would
            // read differently from zero to any code that tests HasValue.
            this.L_MaxDebit = 0.0M;
            this.L_MaxCredit = 0.0M;
            this.L_Conv = 0;
            this.JO_NumConv = null;
            this.PI_NoDebitConv = 0;
            this.PI_NoCreditConv = 0;
            this.L_SeuilConv = 0.0M;
            this.JO_NumChange = null;
            this.PI_NoDebitChange = 0;
            this.PI_NoCreditChange = 0;
            this.cbIndice = 0;
        }
    }
}
