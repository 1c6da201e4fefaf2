using System;
using System.Data.SqlTypes;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Change-tracked record of one family's accounting settings. Every setter raises a change
    /// notice named after its public property only when the value really changes or while the
    /// object is initializing. Initialize sets the default for each column.
    /// </summary>
    internal class F_FAMCOMPTA : SageObjectV1
    {
        /// <summary>FA_CodeFamille 
        /// <para>Code de la famille concernée.</para>
        /// </summary>
        private string fa_codefamille;

        /// <summary>FCP_Type 
        /// <para>Type : collectif ou article </para>
        /// </summary>
        private short? fcp_type;

        /// <summary>FCP_Champ 
        /// <para>Nature de la zone.</para>
        /// </summary>
        private short? fcp_champ;

        /// <summary>FCP_ComptaCPT_CompteG 
        /// <para>Compte général pour les collectifs.</para>
        /// </summary>
        private string fcp_comptacpt_compteg;

        /// <summary>FCP_ComptaCPT_CompteA 
        /// <para>Compte d'achat des articles.</para>
        /// </summary>
        private string fcp_comptacpt_comptea;

        /// <summary>FCP_ComptaCPT_Taxe1 
        /// <para>Taxe article ou taxe collectif 1.</para>
        /// </summary>
        private string fcp_comptacpt_taxe1;

        /// <summary>FCP_ComptaCPT_Taxe2 
        /// <para>Taxe article ou taxe collectif 2.</para>
        /// </summary>
        private string fcp_comptacpt_taxe2;

        /// <summary>FCP_ComptaCPT_Taxe3 
        /// <para>Taxe article ou taxe collectif 3.</para>
        /// </summary>
        private string fcp_comptacpt_taxe3;

        /// <summary>FCP_ComptaCPT_Date1 
        /// <para>Date taxe 1: taux &amp; date en vigueur.</para>
        /// </summary>
        private DateTime? fcp_comptacpt_date1;

        /// <summary>FCP_ComptaCPT_Date2 
        /// <para>Date taxe 2: taux &amp; date en vigueur.</para>
        /// </summary>
        private DateTime? fcp_comptacpt_date2;

        /// <summary>FCP_ComptaCPT_Date3 
        /// <para>Date taxe 3: taux &amp; date en vigueur.</para>
        /// </summary>
        private DateTime? fcp_comptacpt_date3;

        /// <summary>FCP_ComptaCPT_TaxeAnc1 
        /// <para>Ancien code taxe 1.</para>
        /// </summary>
        private string fcp_comptacpt_taxeanc1;

        /// <summary>FCP_ComptaCPT_TaxeAnc2 
        /// <para>Ancien code taxe 2.</para>
        /// </summary>
        private string fcp_comptacpt_taxeanc2;

        /// <summary>FCP_ComptaCPT_TaxeAnc3 
        /// <para>Ancien code taxe 3.</para>
        /// </summary>
        private string fcp_comptacpt_taxeanc3;

        /// <summary>FCP_TypeFacture 
        /// <para>Sage fabrique</para>
        /// </summary>
        private short? fcp_typefacture;

        /// <summary>cbCreateur 
        /// <para>Créateur de l'enregistrement </para>
        /// </summary>
        private string cbcreateur;

        /// <summary>cbModification 
        /// <para>Date de modification de l'enregistrement</para>
        /// </summary>
        private DateTime? cbmodification;

        /// <summary>FA_CodeFamille 
        /// <para>Code de la famille concernée.</para>
        /// </summary>
        public string FA_CodeFamille
        {
            get
            {
                return fa_codefamille;
            }

            set
            {
                // Strings are compared by content and case, so "ABC" and "abc" count as a change.
                // Null and string.Empty are different values, so replacing one with the other
                // raises a notice.
                if (fa_codefamille != value || this.IsInitializing)
                {
                    // The field is assigned before the notice is raised, so a handler reading
                    // FA_CodeFamille sees the new value.
                    fa_codefamille = value;
                    // The name passed here must match the property name exactly. If it drifts on a
                    // rename, listeners keyed on the name miss the change.
                    this.OnPropertyChanged("FA_CodeFamille");
                }
            }
        }

        /// <summary>FCP_Type 
        /// <para>Type : collectif ou article </para>
        /// </summary>
        public short? FCP_Type
        {
            get
            {
                return fcp_type;
            }

            set
            {
                // This is a lifted nullable comparison: null and 0 are different, so going from
                // null to 0 notifies, while 0 to 0 does not unless IsInitializing is set.
                if (fcp_type != value || this.IsInitializing)
                {
                    fcp_type = value;
                    this.OnPropertyChanged("FCP_Type");
                }
            }
        }

        /// <summary>FCP_Champ 
        /// <para>Nature de la zone.</para>
        /// </summary>
        public short? FCP_Champ
        {
            get
            {
                return fcp_champ;
            }

            set
            {
                if (fcp_champ != value || this.IsInitializing)
                {
                    fcp_champ = value;
                    this.OnPropertyChanged("FCP_Champ");
                }
            }
        }

        /// <summary>FCP_ComptaCPT_CompteG 
        /// <para>Compte général pour les collectifs.</para>
        /// </summary>
        public string FCP_ComptaCPT_CompteG
        {
            get
            {
                return fcp_comptacpt_compteg;
            }

            set
            {
                // Null here is a real, distinct value and is the default Initialize gives. Setting
                // an empty string instead counts as a change.
                if (fcp_comptacpt_compteg != value || this.IsInitializing)
                {
                    fcp_comptacpt_compteg = value;
                    this.OnPropertyChanged("FCP_ComptaCPT_CompteG");
                }
            }
        }

        /// <summary>FCP_ComptaCPT_CompteA 
        /// <para>Compte d'achat des articles.</para>
        /// </summary>
        public string FCP_ComptaCPT_CompteA
        {
            get
            {
                return fcp_comptacpt_comptea;
            }

            set
            {
                if (fcp_comptacpt_comptea != value || this.IsInitializing)
                {
                    fcp_comptacpt_comptea = value;
                    this.OnPropertyChanged("FCP_ComptaCPT_CompteA");
                }
            }
        }

        /// <summary>FCP_ComptaCPT_Taxe1 
        /// <para>Taxe article ou taxe collectif 1.</para>
        /// </summary>
        public string FCP_ComptaCPT_Taxe1
        {
            get
            {
                return fcp_comptacpt_taxe1;
            }

            set
            {
                if (fcp_comptacpt_taxe1 != value || this.IsInitializing)
                {
                    fcp_comptacpt_taxe1 = value;
                    this.OnPropertyChanged("FCP_ComptaCPT_Taxe1");
                }
            }
        }

        /// <summary>FCP_ComptaCPT_Taxe2 
        /// <para>Taxe article ou taxe collectif 2.</para>
        /// </summary>
        public string FCP_ComptaCPT_Taxe2
        {
            get
            {
                return fcp_comptacpt_taxe2;
            }

            set
            {
                if (fcp_comptacpt_taxe2 != value || this.IsInitializing)
                {
                    fcp_comptacpt_taxe2 = value;
                    this.OnPropertyChanged("FCP_ComptaCPT_Taxe2");
                }
            }
        }

        /// <summary>FCP_ComptaCPT_Taxe3 
        /// <para>Taxe article ou taxe collectif 3.</para>
        /// </summary>
        public string FCP_ComptaCPT_Taxe3
        {
            get
            {
                return fcp_comptacpt_taxe3;
            }

            set
            {
                if (fcp_comptacpt_taxe3 != value || this.IsInitializing)
                {
                    fcp_comptacpt_taxe3 = value;
                    this.OnPropertyChanged("FCP_ComptaCPT_Taxe3");
                }
            }
        }

        /// <summary>FCP_ComptaCPT_Date1 
        /// <para>Date taxe 1: taux &amp; date en vigueur.</para>
        /// </summary>
        public DateTime? FCP_ComptaCPT_Date1
        {
            get
            {
                return fcp_comptacpt_date1;
            }

            set
            {
                // DateTime equality looks only at ticks, not Kind, so the same instant marked
                // Local and then Utc raises no notice. A null date and a set date always differ.
                if (fcp_comptacpt_date1 != value || this.IsInitializing)
                {
                    fcp_comptacpt_date1 = value;
                    this.OnPropertyChanged("FCP_ComptaCPT_Date1");
                }
            }
        }

        /// <summary>FCP_ComptaCPT_Date2 
        /// <para>Date taxe 2: taux &amp; date en vigueur.</para>
        /// </summary>
        public DateTime? FCP_ComptaCPT_Date2
        {
            get
            {
                return fcp_comptacpt_date2;
            }

            set
            {
                // Same rule as Date1: Kind is ignored in the comparison, and null differs from
                // every date.
                if (fcp_comptacpt_date2 != value || this.IsInitializing)
                {
                    fcp_comptacpt_date2 = value;
                    this.OnPropertyChanged("FCP_ComptaCPT_Date2");
                }
            }
        }

        /// <summary>FCP_ComptaCPT_Date3 
        /// <para>Date taxe 3: taux &amp; date en vigueur.</para>
        /// </summary>
        public DateTime? FCP_ComptaCPT_Date3
        {
            get
            {
                return fcp_comptacpt_date3;
            }

            set
            {
                // Same rule as Date1: Kind is ignored in the comparison, and null differs from
                // every date.
                if (fcp_comptacpt_date3 != value || this.IsInitializing)
                {
                    fcp_comptacpt_date3 = value;
                    this.OnPropertyChanged("FCP_ComptaCPT_Date3");
                }
            }
        }

        /// <summary>FCP_ComptaCPT_TaxeAnc1 
        /// <para>Ancien code taxe 1.</para>
        /// </summary>
        public string FCP_ComptaCPT_TaxeAnc1
        {
            get
            {
                return fcp_comptacpt_taxeanc1;
            }

            set
            {
                if (fcp_comptacpt_taxeanc1 != value || this.IsInitializing)
                {
                    fcp_comptacpt_taxeanc1 = value;
                    this.OnPropertyChanged("FCP_ComptaCPT_TaxeAnc1");
                }
            }
        }

        /// <summary>FCP_ComptaCPT_TaxeAnc2 
        /// <para>Ancien code taxe 2.</para>
        /// </summary>
        public string FCP_ComptaCPT_TaxeAnc2
        {
            get
            {
                return fcp_comptacpt_taxeanc2;
            }

            set
            {
                if (fcp_comptacpt_taxeanc2 != value || this.IsInitializing)
                {
                    fcp_comptacpt_taxeanc2 = value;
                    this.OnPropertyChanged("FCP_ComptaCPT_TaxeAnc2");
                }
            }
        }

        /// <summary>FCP_ComptaCPT_TaxeAnc3 
        /// <para>Ancien code taxe 3.</para>
        /// </summary>
        public string FCP_ComptaCPT_TaxeAnc3
        {
            get
            {
                return fcp_comptacpt_taxeanc3;
            }

            set
            {
                if (fcp_comptacpt_taxeanc3 != value || this.IsInitializing)
                {
                    fcp_comptacpt_taxeanc3 = value;
                    this.OnPropertyChanged("FCP_ComptaCPT_TaxeAnc3");
                }
            }
        }

        /// <summary>FCP_TypeFacture 
        /// <para>Sage fabrique</para>
        /// </summary>
        public short? FCP_TypeFacture
        {
            get
            {
                return fcp_typefacture;
            }

            set
            {
                // Lifted comparison as for FCP_Type: null and 0 differ, so leaving a column null
                // is not the same as the 0 default.
                if (fcp_typefacture != value || this.IsInitializing)
                {
                    fcp_typefacture = value;
                    this.OnPropertyChanged("FCP_TypeFacture");
                }
            }
        }

        /// <summary>cbCreateur 
        /// <para>Créateur de l'enregistrement </para>
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }

            set
            {
                if (cbcreateur != value || this.IsInitializing)
                {
                    cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>cbModification 
        /// <para>Date de modification de l'enregistrement</para>
        /// </summary>
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }

            set
            {
                // A null modification date differs from the default date set by Initialize, so
                // clearing it raises a notice.
                if (cbmodification != value || this.IsInitializing)
                {
                    cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Initialize assigns every column in turn. When IsInitializing is true, each setter
        /// notifies even if the value is unchanged, so every property reports once. Otherwise a
        /// column already at its default stays silent.
        /// </summary>
        public override void Initialize()
        {
                // The family code starts as an empty string rather than null, unlike the account
                // and tax codes below.
                FA_CodeFamille = string.Empty;
                // This assigns 0, not null. The short literal converts implicitly to short?, so
                // the column starts with a value.
                FCP_Type = 0;
                FCP_Champ = 0;
                // Accounts, tax codes and old tax codes start as null, not empty. Code that tests
                // for "unset" must check for null here.
                FCP_ComptaCPT_CompteG = null;
                FCP_ComptaCPT_CompteA = null;
                FCP_ComptaCPT_Taxe1 = null;
                FCP_ComptaCPT_Taxe2 = null;
                FCP_ComptaCPT_Taxe3 = null;
                // The three tax dates share one default, so a record built by Initialize cannot
                // tell which of them was set on purpose to that same value.
                FCP_ComptaCPT_Date1 = SqlSmallDateTime.MinValue;
                FCP_ComptaCPT_Date2 = SqlSmallDateTime.MinValue;
                FCP_ComptaCPT_Date3 = SqlSmallDateTime.MinValue;
                FCP_ComptaCPT_TaxeAnc1 = null;
                FCP_ComptaCPT_TaxeAnc2 = null;
                FCP_ComptaCPT_TaxeAnc3 = null;
                FCP_TypeFacture = 0;
                // The creator starts as null, while the modification date below gets a concrete
                // default.
                cbCreateur = null;
                // The modification date is given the same default as the tax dates rather than
                // left null.
                cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
