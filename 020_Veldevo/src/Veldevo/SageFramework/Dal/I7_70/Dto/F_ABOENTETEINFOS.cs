/*
 * Holds seven values as a change-tracking object built on SageObjectV1. Each setter stores a new
 * value and calls OnPropertyChanged with the property's name only when the value differs from the
 * stored one or IsInitializing is true. Initialize overrides the base method and resets every
 * property through those setters. AI_Code and AI_Intitule get string.Empty, AI_Valeur and
 * cbCreateur get null, the numeric properties get 0 and cbModification gets
 * SqlSmallDateTime.MinValue.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_ABOENTETEINFOS : SageObjectV1
    {
        private int ab_no;
        private string ai_code;
        private string ai_intitule;
        private short? ai_type;
        private string ai_valeur;
        private string cbcreateur;
        private System.DateTime? cbmodification;

        public int AB_No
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
        public string AI_Code
        {
            get { return ai_code; }
            set
            {
                if (ai_code != value || IsInitializing)
                {
                    ai_code = value;
                    OnPropertyChanged("AI_Code");
                }
            }
        }
        public string AI_Intitule
        {
            get { return ai_intitule; }
            set
            {
                if (ai_intitule != value || IsInitializing)
                {
                    ai_intitule = value;
                    OnPropertyChanged("AI_Intitule");
                }
            }
        }
        public short? AI_Type
        {
            get { return ai_type; }
            set
            {
                // The lifted != on short? makes going from null to 0 a change that notifies, while
                // null to null is not a change.
                if (ai_type != value || IsInitializing)
                {
                    ai_type = value;
                    OnPropertyChanged("AI_Type");
                }
            }
        }
        public string AI_Valeur
        {
            get { return ai_valeur; }
            set
            {
                if (ai_valeur != value || IsInitializing)
                {
                    ai_valeur = value;
                    OnPropertyChanged("AI_Valeur");
                }
            }
        }
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        public System.DateTime? cbModification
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

        public override void Initialize()
        {
            AB_No = default(int);
            // These two reset to string.Empty, unlike AI_Valeur and cbCreateur, which reset to
            // null. A null check therefore cannot tell whether these two have been reset.
            AI_Code = string.Empty;
            AI_Intitule = string.Empty;
            AI_Type = 0;
            AI_Valeur = null;
            cbCreateur = null;
            // Resetting to this constant rather than null leaves cbModification with a value after
            // Initialize.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
