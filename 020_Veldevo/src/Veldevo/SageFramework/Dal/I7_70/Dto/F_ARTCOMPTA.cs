/*
 * Defines two record types with the same structure: nullable backing fields behind properties
 * whose setters store a new value and raise OnPropertyChanged with the property name. The store
 * and the notification happen only when the value differs from the held one or when the inherited
 * IsInitializing flag is set. Each class overrides Initialize to assign a default through those
 * setters, so that step follows the same change rule. Strings default to null or an empty string,
 * numbers to zero, and dates to SqlSmallDateTime.MinValue. Neither class calls the other; they
 * share only the SageObjectV1 base and its notification members.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// Every property here follows the store-and-notify pattern, and Initialize assigns all
    /// seventeen of them, so adding a property means adding a matching field and an Initialize
    /// line.
    /// </summary>
    internal class F_ARTCOMPTA : SageObjectV1
    {
        #region "Entity Properties"

        private string ar_ref;
        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                // If IsInitializing is false and the same value is assigned again, neither the
                // field nor any listener is touched. If it is true, the value is stored and
                // "AR_Ref" raised regardless.
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        private short? acp_type;
        public short? ACP_Type
        {
            get { return acp_type; }
            set
            {
                if (acp_type != value || IsInitializing)
                {
                    acp_type = value;
                    OnPropertyChanged("ACP_Type");
                }
            }
        }

        private short? acp_champ;
        public short? ACP_Champ
        {
            get { return acp_champ; }
            set
            {
                if (acp_champ != value || IsInitializing)
                {
                    acp_champ = value;
                    OnPropertyChanged("ACP_Champ");
                }
            }
        }

        /// <summary>
        /// The text passed to OnPropertyChanged is a literal, so renaming the property without
        /// changing the string leaves listeners receiving the old name.
        /// </summary>
        private string acp_comptacpt_compteg;
        public string ACP_ComptaCPT_CompteG
        {
            get { return acp_comptacpt_compteg; }
            set
            {
                if (acp_comptacpt_compteg != value || IsInitializing)
                {
                    acp_comptacpt_compteg = value;
                    OnPropertyChanged("ACP_ComptaCPT_CompteG");
                }
            }
        }

        private string acp_comptacpt_comptea;
        public string ACP_ComptaCPT_CompteA
        {
            get { return acp_comptacpt_comptea; }
            set
            {
                if (acp_comptacpt_comptea != value || IsInitializing)
                {
                    acp_comptacpt_comptea = value;
                    OnPropertyChanged("ACP_ComptaCPT_CompteA");
                }
            }
        }

        private string acp_comptacpt_taxe1;
        public string ACP_ComptaCPT_Taxe1
        {
            get { return acp_comptacpt_taxe1; }
            set
            {
                if (acp_comptacpt_taxe1 != value || IsInitializing)
                {
                    acp_comptacpt_taxe1 = value;
                    OnPropertyChanged("ACP_ComptaCPT_Taxe1");
                }
            }
        }

        private string acp_comptacpt_taxe2;
        public string ACP_ComptaCPT_Taxe2
        {
            get { return acp_comptacpt_taxe2; }
            set
            {
                if (acp_comptacpt_taxe2 != value || IsInitializing)
                {
                    acp_comptacpt_taxe2 = value;
                    OnPropertyChanged("ACP_ComptaCPT_Taxe2");
                }
            }
        }

        private string acp_comptacpt_taxe3;
        public string ACP_ComptaCPT_Taxe3
        {
            get { return acp_comptacpt_taxe3; }
            set
            {
                if (acp_comptacpt_taxe3 != value || IsInitializing)
                {
                    acp_comptacpt_taxe3 = value;
                    OnPropertyChanged("ACP_ComptaCPT_Taxe3");
                }
            }
        }

        private DateTime? acp_comptacpt_date1;
        public DateTime? ACP_ComptaCPT_Date1
        {
            get { return acp_comptacpt_date1; }
            set
            {
                // Each date setter compares nullable DateTime values, so setting MinValue over
                // null counts as a change, while setting the same moment again does not.
                if (acp_comptacpt_date1 != value || IsInitializing)
                {
                    acp_comptacpt_date1 = value;
                    OnPropertyChanged("ACP_ComptaCPT_Date1");
                }
            }
        }

        private DateTime? acp_comptacpt_date2;
        public DateTime? ACP_ComptaCPT_Date2
        {
            get { return acp_comptacpt_date2; }
            set
            {
                if (acp_comptacpt_date2 != value || IsInitializing)
                {
                    acp_comptacpt_date2 = value;
                    OnPropertyChanged("ACP_ComptaCPT_Date2");
                }
            }
        }

        private DateTime? acp_comptacpt_date3;
        public DateTime? ACP_ComptaCPT_Date3
        {
            get { return acp_comptacpt_date3; }
            set
            {
                if (acp_comptacpt_date3 != value || IsInitializing)
                {
                    acp_comptacpt_date3 = value;
                    OnPropertyChanged("ACP_ComptaCPT_Date3");
                }
            }
        }

        private string acp_comptacpt_taxeanc1;
        public string ACP_ComptaCPT_TaxeAnc1
        {
            get { return acp_comptacpt_taxeanc1; }
            set
            {
                if (acp_comptacpt_taxeanc1 != value || IsInitializing)
                {
                    acp_comptacpt_taxeanc1 = value;
                    OnPropertyChanged("ACP_ComptaCPT_TaxeAnc1");
                }
            }
        }

        private string acp_comptacpt_taxeanc2;
        public string ACP_ComptaCPT_TaxeAnc2
        {
            get { return acp_comptacpt_taxeanc2; }
            set
            {
                if (acp_comptacpt_taxeanc2 != value || IsInitializing)
                {
                    acp_comptacpt_taxeanc2 = value;
                    OnPropertyChanged("ACP_ComptaCPT_TaxeAnc2");
                }
            }
        }

        private string acp_comptacpt_taxeanc3;
        public string ACP_ComptaCPT_TaxeAnc3
        {
            get { return acp_comptacpt_taxeanc3; }
            set
            {
                if (acp_comptacpt_taxeanc3 != value || IsInitializing)
                {
                    acp_comptacpt_taxeanc3 = value;
                    OnPropertyChanged("ACP_ComptaCPT_TaxeAnc3");
                }
            }
        }

        /// <summary>
        /// ACP_TypeFacture uses the same lifted short? comparison, so null and 0 count as different
        /// values and a switch between them always notifies.
        /// </summary>
        private short? acp_typefacture;
        public short? ACP_TypeFacture
        {
            get { return acp_typefacture; }
            set
            {
                if (acp_typefacture != value || IsInitializing)
                {
                    acp_typefacture = value;
                    OnPropertyChanged("ACP_TypeFacture");
                }
            }
        }

        private string cbcreateur;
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

        private DateTime? cbmodification;
        public DateTime? cbModification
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

        #endregion

        #region "Inner Methods"

        public override void Initialize()
        {
            // AR_Ref becomes an empty string, while the account and tax string properties below
            // become null, so later checks for "not set" need to handle both forms.
            AR_Ref = string.Empty;
            ACP_Type = (short)0;
            ACP_Champ = (short)0;
            ACP_ComptaCPT_CompteG = null;
            ACP_ComptaCPT_CompteA = null;
            ACP_ComptaCPT_Taxe1 = null;
            ACP_ComptaCPT_Taxe2 = null;
            ACP_ComptaCPT_Taxe3 = null;
            // All three date properties receive SqlSmallDateTime.MinValue rather than null, so
            // they report HasValue true right after Initialize.
            ACP_ComptaCPT_Date1 = SqlSmallDateTime.MinValue;
            ACP_ComptaCPT_Date2 = SqlSmallDateTime.MinValue;
            ACP_ComptaCPT_Date3 = SqlSmallDateTime.MinValue;
            ACP_ComptaCPT_TaxeAnc1 = null;
            ACP_ComptaCPT_TaxeAnc2 = null;
            ACP_ComptaCPT_TaxeAnc3 = null;
            ACP_TypeFacture = (short)0;
            cbCreateur = null;
            // cbModification is assigned last, but each assignment raises its own notification as
            // it happens, so a listener sees the properties change one at a time in this order.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }

    /// <summary>
    /// A second record type, unrelated to F_ARTCOMPTA beyond the shared base. It holds int?,
    /// decimal?, short?, string and DateTime? properties, each with the same store-and-notify
    /// setter, and Initialize resets all eleven of them.
    /// </summary>
    internal class F_ARTENUMREF : SageObjectV1
    {
        #region "Entity Properties"

        private string ar_ref;
        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        private int? ag_no1;
        public int? AG_No1
        {
            get { return ag_no1; }
            set
            {
                // The int? comparison is lifted, so assigning 0 over null stores and notifies, and
                // assigning 0 over 0 does nothing unless IsInitializing is set.
                if (ag_no1 != value || IsInitializing)
                {
                    ag_no1 = value;
                    OnPropertyChanged("AG_No1");
                }
            }
        }

        private int? ag_no2;
        public int? AG_No2
        {
            get { return ag_no2; }
            set
            {
                if (ag_no2 != value || IsInitializing)
                {
                    ag_no2 = value;
                    OnPropertyChanged("AG_No2");
                }
            }
        }

        private string ae_ref;
        public string AE_Ref
        {
            get { return ae_ref; }
            set
            {
                if (ae_ref != value || IsInitializing)
                {
                    ae_ref = value;
                    OnPropertyChanged("AE_Ref");
                }
            }
        }

        private decimal? ae_prixach;
        public decimal? AE_PrixAch
        {
            get { return ae_prixach; }
            set
            {
                // Decimal equality ignores trailing zeros, so 10.50M assigned over 10.5M is no
                // change and keeps the held 10.5M.
                if (ae_prixach != value || IsInitializing)
                {
                    ae_prixach = value;
                    OnPropertyChanged("AE_PrixAch");
                }
            }
        }

        private string ae_codebarre;
        public string AE_CodeBarre
        {
            get { return ae_codebarre; }
            set
            {
                if (ae_codebarre != value || IsInitializing)
                {
                    ae_codebarre = value;
                    OnPropertyChanged("AE_CodeBarre");
                }
            }
        }

        private decimal? ae_prixachnouv;
        public decimal? AE_PrixAchNouv
        {
            get { return ae_prixachnouv; }
            set
            {
                if (ae_prixachnouv != value || IsInitializing)
                {
                    ae_prixachnouv = value;
                    OnPropertyChanged("AE_PrixAchNouv");
                }
            }
        }

        private string ae_edicode;
        public string AE_EdiCode
        {
            get { return ae_edicode; }
            set
            {
                if (ae_edicode != value || IsInitializing)
                {
                    ae_edicode = value;
                    OnPropertyChanged("AE_EdiCode");
                }
            }
        }

        private short? ae_sommeil;
        public short? AE_Sommeil
        {
            get { return ae_sommeil; }
            set
            {
                // The short? comparison treats null and 0 as different, so the first assignment of
                // 0 after a null always notifies.
                if (ae_sommeil != value || IsInitializing)
                {
                    ae_sommeil = value;
                    OnPropertyChanged("AE_Sommeil");
                }
            }
        }

        private string cbcreateur;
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

        private DateTime? cbmodification;
        public DateTime? cbModification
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

        #endregion

        #region "Inner Methods"

        public override void Initialize()
        {
            // Only AR_Ref starts as an empty string; AE_Ref, AE_CodeBarre and AE_EdiCode start as
            // null.
            AR_Ref = string.Empty;
            // Both AG_No1 and AG_No2 are set to 0, not null, so after Initialize they compare
            // unequal to null.
            AG_No1 = 0;
            AG_No2 = 0;
            AE_Ref = null;
            AE_PrixAch = 0.0M;
            AE_CodeBarre = null;
            AE_PrixAchNouv = 0.0M;
            AE_EdiCode = null;
            AE_Sommeil = (short)0;
            cbCreateur = null;
            // cbModification gets SqlSmallDateTime.MinValue instead of null, matching the date
            // defaults in F_ARTCOMPTA.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }
}
