/*
 * Holds one record's values as a change-notifying object built on SageObjectV1. Each private field
 * carries a SageField attribute naming its column, and a public property wraps it. Every setter
 * stores the value and calls the inherited OnPropertyChanged with the property name only when the
 * value differs or the inherited IsInitializing flag is true. Initialize overrides the base method
 * and puts each property back to a fixed default through those same setters.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Common.DtoAttributes;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// No field here carries SageKeyField; all seven are tagged with plain SageField.
    /// </summary>
    internal class F_JMOUV : SageObjectV1
    {
        /// <summary>
        // Numéro du journal
        /// </summary>
        [SageField("JO_Num")]
        private string jo_num;
        public string JO_Num
        {
            get { return this.jo_num; }
            // String != compares contents, so assigning an equal but separate string raises no
            // notification; the IsInitializing check forces both the store and the event anyway.
            set { if (this.jo_num != value || IsInitializing) { this.jo_num = value; OnPropertyChanged("JO_Num"); } }
        }


        /// <summary>
        // Date de création
        /// </summary>
        [SageField("JM_Date")]
        private System.DateTime jm_date;
        public System.DateTime JM_Date
        {
            get { return this.jm_date; }
            // JM_Date is a non-nullable DateTime, so it cannot hold null; Initialize gives it
            // SqlSmallDateTime.MinValue.
            set { if (this.jm_date != value || IsInitializing) { this.jm_date = value; OnPropertyChanged("JM_Date"); } }
        }


        /// <summary>
        // = 0 si la journée n'est pas clôturée
        //= 1 si la journée est clôturée
        /// </summary>
        [SageField("JM_Cloture")]
        private System.Nullable<short> jm_cloture;
        public System.Nullable<short> JM_Cloture
        {
            get { return this.jm_cloture; }
            // The lifted != on Nullable<short> treats null and 0 as different: going from null to
            // 0 raises a change, while 0 to 0 does not unless IsInitializing is set.
            set { if (this.jm_cloture != value || IsInitializing) { this.jm_cloture = value; OnPropertyChanged("JM_Cloture"); } }
        }


        /// <summary>
        // = 1 si on a imprimé la journée
        /// </summary>
        [SageField("JM_Impression")]
        private System.Nullable<short> jm_impression;
        public System.Nullable<short> JM_Impression
        {
            get { return this.jm_impression; }
            set { if (this.jm_impression != value || IsInitializing) { this.jm_impression = value; OnPropertyChanged("JM_Impression"); } }
        }


        /// <summary>
        // Date de clôture
        /// </summary>
        [SageField("JM_DateCloture")]
        private System.Nullable<System.DateTime> jm_datecloture;
        public System.Nullable<System.DateTime> JM_DateCloture
        {
            get { return this.jm_datecloture; }
            set { if (this.jm_datecloture != value || IsInitializing) { this.jm_datecloture = value; OnPropertyChanged("JM_DateCloture"); } }
        }


        /// <summary>
        // Nom de la personne qui a créé l'enregistrement
        /// </summary>
        [SageField("cbCreateur")]
        private string cbcreateur;
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set { if (this.cbcreateur != value || IsInitializing) { this.cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }


        /// <summary>
        // date de la dernière modification faite sur l'enregistrement
        /// </summary>
        [SageField("cbModification")]
        private System.Nullable<System.DateTime> cbmodification;
        public System.Nullable<System.DateTime> cbModification
        {
            get { return this.cbmodification; }
            set { if (this.cbmodification != value || IsInitializing) { this.cbmodification = value; OnPropertyChanged("cbModification"); } }
        }

        /// <summary>
        /// Assigns through the public setters rather than the fields, so each line goes through the
        /// same guard and may raise OnPropertyChanged.
        /// </summary>
        public override void Initialize()
        {
            this.JO_Num = string.Empty;
            this.JM_Date = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.JM_Cloture = (short)0;
            this.JM_Impression = (short)0;
            // Although JM_DateCloture allows null, it is reset to SqlSmallDateTime.MinValue, so
            // after Initialize a null here comes only from a later assignment.
            this.JM_DateCloture = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            // cbCreateur is the one string reset to null; JO_Num gets string.Empty instead.
            this.cbCreateur = null;
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
