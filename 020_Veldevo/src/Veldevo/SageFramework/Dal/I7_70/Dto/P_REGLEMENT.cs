/*
 * Holds ten values, four strings plus six short or int numbers that may be null, on a SageObjectV1
 * base. Each is exposed through a property whose setter stores the value and calls
 * OnPropertyChanged with the property's own name. A setter stays silent when the new value equals
 * the stored one, unless the inherited IsInitializing flag is true, in which case it stores and
 * notifies anyway. Initialize puts every property back to a fixed starting state through these
 * same setters, so each reset notifies under the same rule.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// Declared with no access modifier, so the type is internal to its assembly; it relies on
    /// SageObjectV1 for IsInitializing, OnPropertyChanged and the virtual Initialize it overrides.
    /// </summary>
    class P_REGLEMENT:SageObjectV1
    {
        private string r_intitule;
        public string R_Intitule
        {
            get { return r_intitule; }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // raises nothing, while going from null to an empty string counts as a change.
                if (this.r_intitule != value || IsInitializing)
                {
                    this.r_intitule = value;
                    OnPropertyChanged("R_Intitule");
                }
            }
        }
        private string r_code;
        public string R_Code
        {
            get { return r_code; }
            set
            {
                if (this.r_code != value || IsInitializing)
                {
                    this.r_code = value;
                    OnPropertyChanged("R_Code");
                }
            }
        }
        private short? r_modepaiedebit;
        public short? R_ModePaieDebit
        {
            get { return r_modepaiedebit; }
            set
            {
                // The comparison on short? is lifted: null to 0 counts as a change and notifies,
                // while 0 to 0 and null to null do not, unless IsInitializing is true.
                if (this.r_modepaiedebit != value || IsInitializing)
                {
                    this.r_modepaiedebit = value;
                    OnPropertyChanged("R_ModePaieDebit");
                }
            }
        }
        private short? r_modepaiecredit;
        public short? R_ModePaieCredit
        {
            get { return r_modepaiecredit; }
            set
            {
                if (this.r_modepaiecredit != value || IsInitializing)
                {
                    this.r_modepaiecredit = value;
                    OnPropertyChanged("R_ModePaieCredit");
                }
            }
        }
        private string ib_afbdecaissprinc;
        public string IB_AFBDecaissPrinc
        {
            get { return ib_afbdecaissprinc; }
            set
            {
                if (this.ib_afbdecaissprinc != value || IsInitializing)
                {
                    this.ib_afbdecaissprinc = value;
                    OnPropertyChanged("IB_AFBDecaissPrinc");
                }
            }
        }
        private string ib_afbencaissprinc;
        public string IB_AFBEncaissPrinc
        {
            get { return ib_afbencaissprinc; }
            set
            {
                if (this.ib_afbencaissprinc != value || IsInitializing)
                {
                    this.ib_afbencaissprinc = value;
                    OnPropertyChanged("IB_AFBEncaissPrinc");
                }
            }
        }
        private int? eb_nodecaiss;
        public int? EB_NoDecaiss
        {
            get { return eb_nodecaiss; }
            set
            {
                if (this.eb_nodecaiss != value || IsInitializing)
                {
                    this.eb_nodecaiss = value;
                    OnPropertyChanged("EB_NoDecaiss");
                }
            }
        }
        private int? eb_noencaiss;
        public int? EB_NoEncaiss
        {
            get { return eb_noencaiss; }
            set
            {
                if (this.eb_noencaiss != value || IsInitializing)
                {
                    this.eb_noencaiss = value;
                    OnPropertyChanged("EB_NoEncaiss");
                }
            }
        }
        private string r_edicode;
        public string R_EdiCode
        {
            get { return r_edicode; }
            set
            {
                if (this.r_edicode != value || IsInitializing)
                {
                    this.r_edicode = value;
                    OnPropertyChanged("R_EdiCode");
                }
            }
        }
        private short? cbindice;
        public short? cbIndice
        {
            get { return cbindice; }
            set
            {
                if (this.cbindice != value || IsInitializing)
                {
                    this.cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }

        /// <summary>
        /// Strings go back to null but the numbers go to 0 rather than null, so after this call
        /// R_ModePaieDebit.HasValue is true and a HasValue test no longer shows the number as
        /// unset.
        /// </summary>
        public override void Initialize()
        {
            R_Intitule = null;
            R_Code = null;
            R_ModePaieDebit = 0;
            R_ModePaieCredit = 0;
            IB_AFBDecaissPrinc = null;
            IB_AFBEncaissPrinc = null;
            EB_NoDecaiss = 0;
            EB_NoEncaiss = 0;
            R_EdiCode = null;
            cbIndice = 0;
        }
    }
}
