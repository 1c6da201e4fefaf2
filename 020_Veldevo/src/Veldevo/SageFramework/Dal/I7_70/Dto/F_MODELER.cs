/*
 * Holds one record as a change-notifying SageObjectV1 with four properties, each backed by a
 * private field tagged with its column name; MR_No is the only field marked SageKeyField. Setters
 * store a value and call OnPropertyChanged only on a change or while IsInitializing is true, and
 * Initialize resets all four through them.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Common.DtoAttributes;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_MODELER : SageObjectV1
    {
        /// <summary>
        // Numéro interne du modèle
        /// </summary>
        [SageKeyField("MR_No")]
        private int mr_no;
        public int MR_No
        {
            get { return this.mr_no; }
            // MR_No is a plain int, so the setter guard cannot tell its default 0 from an explicit
            // 0: assigning 0 after Initialize raises nothing.
            set { if (this.mr_no != value || IsInitializing) { this.mr_no = value; OnPropertyChanged("MR_No"); } }
        }


        /// <summary>
        // Intitulé du modèle de règlements
        /// </summary>
        [SageField("MR_Intitule")]
        private string mr_intitule;
        public string MR_Intitule
        {
            get { return this.mr_intitule; }
            set { if (this.mr_intitule != value || IsInitializing) { this.mr_intitule = value; OnPropertyChanged("MR_Intitule"); } }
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
        /// cbModification is reset to SqlSmallDateTime.MinValue rather than null, while both
        /// strings start as null.
        /// </summary>
        public override void Initialize()
        {
            this.MR_No = (int)0;
            this.MR_Intitule = null;
            this.cbCreateur = null;
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
