/*
 * Holds one record's seventeen values as change-notifying properties and resets them in
 * Initialize. It implements no interface beyond the base class. Every setter applies the same
 * test: it writes its own field and raises its own property name only when the new value differs
 * from the stored one or the inherited IsInitializing flag is set. Taxe1–3, Date1–3 and TaxeAnc1–3
 * are numbered sets. Each member of a set is held and notified on its own, and nothing here keeps
 * the members of a set consistent with each other.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    using System;
    using Veldevo.SageFramework.Dal.Common;

    internal class F_FAMCOMPTA : SageObjectV1
    {
        #region Champs

        private string _fa_codefamille;
        /// <summary>
        /// The short? fields keep null apart from 0. Initialize sets them to 0, not null.
        /// </summary>
        private short? _fcp_type;
        private short? _fcp_champ;
        /// <summary>
        /// These text fields reset to null rather than empty text, unlike FA_CodeFamille.
        /// </summary>
        private string _fcp_comptacpt_compteg;
        private string _fcp_comptacpt_comptea;
        private string _fcp_comptacpt_taxe1;
        private string _fcp_comptacpt_taxe2;
        private string _fcp_comptacpt_taxe3;
        private DateTime? _fcp_comptacpt_date1;
        private DateTime? _fcp_comptacpt_date2;
        private DateTime? _fcp_comptacpt_date3;
        private string _fcp_comptacpt_taxeanc1;
        private string _fcp_comptacpt_taxeanc2;
        private string _fcp_comptacpt_taxeanc3;
        private short? _fcp_typefacture;
        private string _cbcreateur;
        private DateTime? _cbmodification;

        #endregion

        #region Propriétés

        public string FA_CodeFamille
        {
            get { return _fa_codefamille; }
            set
            {
                
                // The comparison is by string contents. Replacing "A" with a new "A" stays silent,
                // but replacing null with "" notifies.
                if (_fa_codefamille != value || IsInitializing)
                {
                    _fa_codefamille = value;
                    OnPropertyChanged("FA_CodeFamille");
                }
            }
        }

        public short? FCP_Type
        {
            get { return _fcp_type; }
            set
            {
                
                // The nullable short comparison is lifted. With 0 stored, assigning null notifies.
                // With null stored, assigning null again notifies only while IsInitializing is
                // set.
                if (_fcp_type != value || IsInitializing)
                {
                    _fcp_type = value;
                    OnPropertyChanged("FCP_Type");
                }
            }
        }

        public short? FCP_Champ
        {
            get { return _fcp_champ; }
            set
            {
                
                if (_fcp_champ != value || IsInitializing)
                {
                    _fcp_champ = value;
                    OnPropertyChanged("FCP_Champ");
                }
            }
        }

        public string FCP_ComptaCPT_CompteG
        {
            get { return _fcp_comptacpt_compteg; }
            set
            {
                
                // Passing null here after Initialize is an equal value, so outside initialization
                // it raises nothing.
                if (_fcp_comptacpt_compteg != value || IsInitializing)
                {
                    _fcp_comptacpt_compteg = value;
                    OnPropertyChanged("FCP_ComptaCPT_CompteG");
                }
            }
        }

        public string FCP_ComptaCPT_CompteA
        {
            get { return _fcp_comptacpt_comptea; }
            set
            {
                
                if (_fcp_comptacpt_comptea != value || IsInitializing)
                {
                    _fcp_comptacpt_comptea = value;
                    OnPropertyChanged("FCP_ComptaCPT_CompteA");
                }
            }
        }

        public string FCP_ComptaCPT_Taxe1
        {
            get { return _fcp_comptacpt_taxe1; }
            set
            {
                
                if (_fcp_comptacpt_taxe1 != value || IsInitializing)
                {
                    _fcp_comptacpt_taxe1 = value;
                    OnPropertyChanged("FCP_ComptaCPT_Taxe1");
                }
            }
        }

        public string FCP_ComptaCPT_Taxe2
        {
            get { return _fcp_comptacpt_taxe2; }
            set
            {
                
                if (_fcp_comptacpt_taxe2 != value || IsInitializing)
                {
                    _fcp_comptacpt_taxe2 = value;
                    OnPropertyChanged("FCP_ComptaCPT_Taxe2");
                }
            }
        }

        public string FCP_ComptaCPT_Taxe3
        {
            get { return _fcp_comptacpt_taxe3; }
            set
            {
                
                if (_fcp_comptacpt_taxe3 != value || IsInitializing)
                {
                    _fcp_comptacpt_taxe3 = value;
                    OnPropertyChanged("FCP_ComptaCPT_Taxe3");
                }
            }
        }

        public DateTime? FCP_ComptaCPT_Date1
        {
            get { return _fcp_comptacpt_date1; }
            set
            {
                
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as equal and neither replaces the stored one nor notifies.
                if (_fcp_comptacpt_date1 != value || IsInitializing)
                {
                    _fcp_comptacpt_date1 = value;
                    OnPropertyChanged("FCP_ComptaCPT_Date1");
                }
            }
        }

        public DateTime? FCP_ComptaCPT_Date2
        {
            get { return _fcp_comptacpt_date2; }
            set
            {
                
                if (_fcp_comptacpt_date2 != value || IsInitializing)
                {
                    _fcp_comptacpt_date2 = value;
                    OnPropertyChanged("FCP_ComptaCPT_Date2");
                }
            }
        }

        public DateTime? FCP_ComptaCPT_Date3
        {
            get { return _fcp_comptacpt_date3; }
            set
            {
                
                if (_fcp_comptacpt_date3 != value || IsInitializing)
                {
                    _fcp_comptacpt_date3 = value;
                    OnPropertyChanged("FCP_ComptaCPT_Date3");
                }
            }
        }

        public string FCP_ComptaCPT_TaxeAnc1
        {
            get { return _fcp_comptacpt_taxeanc1; }
            set
            {
                
                // The TaxeAnc fields sit beside Taxe1–3 but have separate storage. Setting one
                // does not touch its numbered counterpart.
                if (_fcp_comptacpt_taxeanc1 != value || IsInitializing)
                {
                    _fcp_comptacpt_taxeanc1 = value;
                    OnPropertyChanged("FCP_ComptaCPT_TaxeAnc1");
                }
            }
        }

        public string FCP_ComptaCPT_TaxeAnc2
        {
            get { return _fcp_comptacpt_taxeanc2; }
            set
            {
                
                if (_fcp_comptacpt_taxeanc2 != value || IsInitializing)
                {
                    _fcp_comptacpt_taxeanc2 = value;
                    OnPropertyChanged("FCP_ComptaCPT_TaxeAnc2");
                }
            }
        }

        public string FCP_ComptaCPT_TaxeAnc3
        {
            get { return _fcp_comptacpt_taxeanc3; }
            set
            {
                
                if (_fcp_comptacpt_taxeanc3 != value || IsInitializing)
                {
                    _fcp_comptacpt_taxeanc3 = value;
                    OnPropertyChanged("FCP_ComptaCPT_TaxeAnc3");
                }
            }
        }

        public short? FCP_TypeFacture
        {
            get { return _fcp_typefacture; }
            set
            {
                
                // This setter follows the same rule as FCP_Type; the two are independent fields.
                if (_fcp_typefacture != value || IsInitializing)
                {
                    _fcp_typefacture = value;
                    OnPropertyChanged("FCP_TypeFacture");
                }
            }
        }

        public string cbCreateur
        {
            get { return _cbcreateur; }
            set
            {
                
                if (_cbcreateur != value || IsInitializing)
                {
                    _cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
        {
            get { return _cbmodification; }
            set
            {
                
                if (_cbmodification != value || IsInitializing)
                {
                    _cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

		#endregion

        #region Méthodes

        public override void Initialize()
        {
			// The key becomes empty text, not null, so a reset record compares unequal to a null
			// key.
			FA_CodeFamille=string.Empty;
			// Assigning the literal 0 to a short? is a constant conversion, so these three fields
			// hold 0 and not null.
			FCP_Type=0;
			FCP_Champ=0;
			// The account, tax and old-tax text fields all reset to null. Assigning null keeps
			// them silent unless they held text or IsInitializing is set.
			FCP_ComptaCPT_CompteG=null;
			FCP_ComptaCPT_CompteA=null;
			FCP_ComptaCPT_Taxe1=null;
			FCP_ComptaCPT_Taxe2=null;
			FCP_ComptaCPT_Taxe3=null;
			// Each date slot gets SqlSmallDateTime.MinValue instead of null, so after a reset all
			// three dates and cbModification carry a value.
			FCP_ComptaCPT_Date1=SqlSmallDateTime.MinValue;
			FCP_ComptaCPT_Date2=SqlSmallDateTime.MinValue;
			FCP_ComptaCPT_Date3=SqlSmallDateTime.MinValue;
			FCP_ComptaCPT_TaxeAnc1=null;
			FCP_ComptaCPT_TaxeAnc2=null;
			FCP_ComptaCPT_TaxeAnc3=null;
			FCP_TypeFacture=0;
			cbCreateur=null;
			// cbModification uses the same minimum date as the three numbered dates, while
			// cbCreateur stays null.
			cbModification=SqlSmallDateTime.MinValue;
        }

		#endregion
    }

}
