/*
 * Holds one record of ten string, three short? and four DateTime? properties, each backed by a
 * private field. Each setter writes the field and calls OnPropertyChanged with the property name.
 * Setters skip equal values unless IsInitializing is true, in which case they always store and
 * call OnPropertyChanged. Initialize sets every property to a starting value through those
 * setters, so a reset follows the same rule as any other assignment.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    internal class F_FAMCOMPTA : Common.SageObjectV1
    {
        private string fa_codefamille;
        private short? fcp_type;
        private short? fcp_champ;
        private string fcp_comptacpt_compteg;
        private string fcp_comptacpt_comptea;
        private string fcp_comptacpt_taxe1;
        private string fcp_comptacpt_taxe2;
        private string fcp_comptacpt_taxe3;
        private DateTime? fcp_comptacpt_date1;
        private DateTime? fcp_comptacpt_date2;
        private DateTime? fcp_comptacpt_date3;
        private string fcp_comptacpt_taxeanc1;
        private string fcp_comptacpt_taxeanc2;
        private string fcp_comptacpt_taxeanc3;
        private short? fcp_typefacture;
        private string cbcreateur;
        private DateTime? cbmodification;

        public string FA_CodeFamille
        {
            get { return fa_codefamille; }
            // FA_CodeFamille starts as an empty string, not null like the other strings, so
            // assigning null afterwards is a change, while assigning another empty string is not.
            set { if (fa_codefamille != value || IsInitializing) { fa_codefamille = value; OnPropertyChanged("FA_CodeFamille"); } }
        }

        public short? FCP_Type
        {
            get { return fcp_type; }
            // Over short? a stored null differs from 0, so the first assignment of 0 after a null
            // always stores and calls OnPropertyChanged.
            set { if (fcp_type != value || IsInitializing) { fcp_type = value; OnPropertyChanged("FCP_Type"); } }
        }

        public short? FCP_Champ
        {
            get { return fcp_champ; }
            set { if (fcp_champ != value || IsInitializing) { fcp_champ = value; OnPropertyChanged("FCP_Champ"); } }
        }

        public string FCP_ComptaCPT_CompteG
        {
            get { return fcp_comptacpt_compteg; }
            // Text comparison is by content and ordinal, so a value differing only in letter case
            // counts as a change.
            set { if (fcp_comptacpt_compteg != value || IsInitializing) { fcp_comptacpt_compteg = value; OnPropertyChanged("FCP_ComptaCPT_CompteG"); } }
        }

        public string FCP_ComptaCPT_CompteA
        {
            get { return fcp_comptacpt_comptea; }
            set { if (fcp_comptacpt_comptea != value || IsInitializing) { fcp_comptacpt_comptea = value; OnPropertyChanged("FCP_ComptaCPT_CompteA"); } }
        }

        public string FCP_ComptaCPT_Taxe1
        {
            get { return fcp_comptacpt_taxe1; }
            set { if (fcp_comptacpt_taxe1 != value || IsInitializing) { fcp_comptacpt_taxe1 = value; OnPropertyChanged("FCP_ComptaCPT_Taxe1"); } }
        }

        public string FCP_ComptaCPT_Taxe2
        {
            get { return fcp_comptacpt_taxe2; }
            set { if (fcp_comptacpt_taxe2 != value || IsInitializing) { fcp_comptacpt_taxe2 = value; OnPropertyChanged("FCP_ComptaCPT_Taxe2"); } }
        }

        public string FCP_ComptaCPT_Taxe3
        {
            get { return fcp_comptacpt_taxe3; }
            set { if (fcp_comptacpt_taxe3 != value || IsInitializing) { fcp_comptacpt_taxe3 = value; OnPropertyChanged("FCP_ComptaCPT_Taxe3"); } }
        }

        public DateTime? FCP_ComptaCPT_Date1
        {
            get { return fcp_comptacpt_date1; }
            // DateTime? equality compares ticks only, so two dates with the same instant but
            // different Kind are treated as equal and the new one is not stored.
            set { if (fcp_comptacpt_date1 != value || IsInitializing) { fcp_comptacpt_date1 = value; OnPropertyChanged("FCP_ComptaCPT_Date1"); } }
        }

        public DateTime? FCP_ComptaCPT_Date2
        {
            get { return fcp_comptacpt_date2; }
            set { if (fcp_comptacpt_date2 != value || IsInitializing) { fcp_comptacpt_date2 = value; OnPropertyChanged("FCP_ComptaCPT_Date2"); } }
        }

        public DateTime? FCP_ComptaCPT_Date3
        {
            get { return fcp_comptacpt_date3; }
            set { if (fcp_comptacpt_date3 != value || IsInitializing) { fcp_comptacpt_date3 = value; OnPropertyChanged("FCP_ComptaCPT_Date3"); } }
        }

        public string FCP_ComptaCPT_TaxeAnc1
        {
            get { return fcp_comptacpt_taxeanc1; }
            // Each setter names its own property as a literal; when adding a property by copying a
            // block, the field, the comparison and the string must all be changed together, or the
            // wrong field or name is updated.
            set { if (fcp_comptacpt_taxeanc1 != value || IsInitializing) { fcp_comptacpt_taxeanc1 = value; OnPropertyChanged("FCP_ComptaCPT_TaxeAnc1"); } }
        }

        public string FCP_ComptaCPT_TaxeAnc2
        {
            get { return fcp_comptacpt_taxeanc2; }
            set { if (fcp_comptacpt_taxeanc2 != value || IsInitializing) { fcp_comptacpt_taxeanc2 = value; OnPropertyChanged("FCP_ComptaCPT_TaxeAnc2"); } }
        }

        public string FCP_ComptaCPT_TaxeAnc3
        {
            get { return fcp_comptacpt_taxeanc3; }
            set { if (fcp_comptacpt_taxeanc3 != value || IsInitializing) { fcp_comptacpt_taxeanc3 = value; OnPropertyChanged("FCP_ComptaCPT_TaxeAnc3"); } }
        }

        public short? FCP_TypeFacture
        {
            get { return fcp_typefacture; }
            // FCP_TypeFacture follows the same rule as FCP_Type: a stored null and 0 are different
            // values.
            set { if (fcp_typefacture != value || IsInitializing) { fcp_typefacture = value; OnPropertyChanged("FCP_TypeFacture"); } }
        }

        public string cbCreateur
        {
            get { return cbcreateur; }
            set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }

        public DateTime? cbModification
        {
            get { return cbmodification; }
            set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
        }
        /// <summary>
        /// Resets all seventeen properties: the code to an empty string, the three short properties
        /// to 0, the other texts and cbCreateur to null, the three numbered dates to
        /// SqlDateTime.MinValue and cbModification to SqlSmallDateTime.MinValue.
        /// </summary>
        public override void Initialize()
        {
            FA_CodeFamille = string.Empty;
            FCP_Type = 0;
            FCP_Champ = 0;
            FCP_ComptaCPT_CompteG = null;
            FCP_ComptaCPT_CompteA = null;
            FCP_ComptaCPT_Taxe1 = null;
            FCP_ComptaCPT_Taxe2 = null;
            FCP_ComptaCPT_Taxe3 = null;
            FCP_ComptaCPT_Date1 = SqlDateTime.MinValue;
            FCP_ComptaCPT_Date2 = SqlDateTime.MinValue;
            FCP_ComptaCPT_Date3 = SqlDateTime.MinValue;
            FCP_ComptaCPT_TaxeAnc1 = null;
            FCP_ComptaCPT_TaxeAnc2 = null;
            FCP_ComptaCPT_TaxeAnc3 = null;
            FCP_TypeFacture = 0;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
