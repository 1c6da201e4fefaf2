/*
 * Holds one record of country-related values as a SageObject, keeping one private backing field
 * per public property. Each setter writes its field and calls OnPropertyChanged with that
 * property's name when the value differs, or whenever IsInitializing is true, so listeners can see
 * even unchanged assignments during initialization. Initialize pushes a default into every
 * property through these same setters, so defaults also raise the usual notifications.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V10 {

    /// <summary>
    /// IsInitializing and OnPropertyChanged are inherited from SageObject, and each property here
    /// relies on both.
    /// </summary>
    internal class F_PAYS: SageObject {

        private string pa_intitule;
        private string pa_code;
        private string pa_codeedi;
        /// <summary>
        /// Nullable, so null and zero are distinct states; Initialize stores zero rather than null.
        /// </summary>
        private decimal? pa_assurance;
        private decimal? pa_transport;
        private string pa_codeiso2;
        /// <summary>
        /// Kept as a short rather than a bool; Initialize stores 0.
        /// </summary>
        private short? pa_sepa;
        private int? pa_no;
        private string cbcreateur;
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;
        private short? pa_localisation;


        #region Constructors
        public F_PAYS() : base() { }
        #endregion Constructors

        #region Properties

        public string PA_Intitule
		{
            get
            {
                return pa_intitule;
            }
            set
            {
                // String != compares text by value, so assigning an equal but separate string
                // raises no event unless IsInitializing is true.
                if (pa_intitule != value || IsInitializing)
                {
                    pa_intitule = value;
                    // The name passed must match the property name exactly, since it is the only
                    // thing that identifies which value changed.
                    OnPropertyChanged("PA_Intitule");
                }
            }
        }

        public string PA_Code
		{
            get
            {
                return pa_code;
            }
            set
            {
                if (pa_code != value || IsInitializing)
                {
                    pa_code = value;
                    OnPropertyChanged("PA_Code");
                }
            }
        }

        public string PA_CodeEdi
		{
            get
            {
                return pa_codeedi;
            }
            set
            {
                if (pa_codeedi != value || IsInitializing)
                {
                    pa_codeedi = value;
                    OnPropertyChanged("PA_CodeEdi");
                }
            }
        }

        public decimal? PA_Assurance
		{
            get
            {
                return pa_assurance;
            }
            set
            {
                // Lifted nullable comparison: moving from null to 0 counts as a change and
                // notifies, while 0 to 0 does not.
                if (pa_assurance != value || IsInitializing)
                {
                    pa_assurance = value;
                    OnPropertyChanged("PA_Assurance");
                }
            }
        }

        public decimal? PA_Transport
		{
            get
            {
                return pa_transport;
            }
            set
            {
                if (pa_transport != value || IsInitializing)
                {
                    pa_transport = value;
                    OnPropertyChanged("PA_Transport");
                }
            }
        }

        public string PA_CodeISO2
		{
            get
            {
                return pa_codeiso2;
            }
            set
            {
                if (pa_codeiso2 != value || IsInitializing)
                {
                    pa_codeiso2 = value;
                    OnPropertyChanged("PA_CodeISO2");
                }
            }
        }

        public short? PA_SEPA
		{
            get
            {
                return pa_sepa;
            }
            set
            {
                if (pa_sepa != value || IsInitializing)
                {
                    pa_sepa = value;
                    OnPropertyChanged("PA_SEPA");
                }
            }
        }

        public int? PA_No
		{
            get
            {
                return pa_no;
            }
            set
            {
                // Example: PA_No null, then set to 5, notifies; set to 5 again, no event unless
                // initializing.
                if (pa_no != value || IsInitializing)
                {
                    pa_no = value;
                    OnPropertyChanged("PA_No");
                }
            }
        }

        public string cbCreateur
		{
            get
            {
                return cbcreateur;
            }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
		{
            get
            {
                return cbmodification;
            }
            set
            {
                // DateTime equality compares ticks only, so two values differing solely in Kind
                // count as equal here.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        public DateTime? cbCreation
		{
            get
            {
                return cbcreation;
            }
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
            get
            {
                return cbcreationuser;
            }
            set
            {
                // Null to any Guid, or between two different Guids, counts as a change.
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        public short? PA_Localisation
		{
            get
            {
                return pa_localisation;
            }
            set
            {
                if (pa_localisation != value || IsInitializing)
                {
                    pa_localisation = value;
                    OnPropertyChanged("PA_Localisation");
                }
            }
        }
        #endregion Properties

		
		#region Overrides

        /// <summary>
        /// Assigns through the properties rather than the fields, so every default passes through
        /// the change check and can raise notifications.
        /// </summary>
        public override void Initialize()
        {
      this.PA_Intitule = null		;
      this.PA_Code = null		;
      this.PA_CodeEdi = null		;
      // Both amounts start at zero, not null, so after Initialize they read as 0.
      this.PA_Assurance = Decimal.Zero		;
      this.PA_Transport = Decimal.Zero		;
      this.PA_CodeISO2 = null		;
      // Convert.ToInt16(0) yields a short 0, which is then stored in the nullable field.
      this.PA_SEPA = Convert.ToInt16(0)		;
      this.PA_No = Convert.ToInt32(0)		;
      this.cbCreateur = null		;
      // Both audit dates get the same SqlDateTime.MinValue rather than null.
      this.cbModification = SqlDateTime.MinValue		;
      this.cbCreation = SqlDateTime.MinValue		;
      // Unlike the dates, the creating user stays null after Initialize.
      this.cbCreationUser = null		;
      // Last step; the order matters only for the order in which notifications are raised.
      this.PA_Localisation = Convert.ToInt16(0)		;
        }
        #endregion Overrides
	}
}
