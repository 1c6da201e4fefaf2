/*
 * Holds one record's five values as properties that report changes through the inherited
 * OnPropertyChanged, and resets them to fixed defaults in Initialize. A setter writes its field
 * and raises the property's name only when the value differs or the inherited IsInitializing flag
 * is set. Initialize assigns through the setters, so its defaults take that same path.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    using System;
    using Veldevo.SageFramework.Bll.InternalDtos.Interface;
    using Veldevo.SageFramework.Dal.Common;

    internal class F_FAMCLIENT : SageObjectV1, IF_FamClient
    {
        #region Champs

        private string _fa_codefamille;
        private string _ct_num;
        private decimal? _fc_remise;
        private string _cbcreateur;
        private DateTime? _cbmodification;

        #endregion

        #region Propriétés

        public string FA_CodeFamille
        {
            get { return _fa_codefamille; }
            set
            {
                
                // String != compares contents, so an equal string from another source raises
                // nothing, while null and string.Empty count as different.
                if (_fa_codefamille != value || IsInitializing)
                {
                    _fa_codefamille = value;
                    OnPropertyChanged("FA_CodeFamille");
                }
            }
        }

        public string CT_Num
        {
            get { return _ct_num; }
            set
            {
                
                if (_ct_num != value || IsInitializing)
                {
                    _ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        public decimal? FC_Remise
        {
            get { return _fc_remise; }
            set
            {
                
                // The nullable comparison is lifted: null versus 0 differs, but 0 versus 0.00 is
                // equal because decimal equality ignores scale, so only rescaling keeps the old
                // value silently.
                if (_fc_remise != value || IsInitializing)
                {
                    _fc_remise = value;
                    OnPropertyChanged("FC_Remise");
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
			FA_CodeFamille=string.Empty;
			CT_Num=string.Empty;
			// All values start at zero or empty text except cbCreateur, which starts null.
			FC_Remise=decimal.Zero;
			cbCreateur=null;
			cbModification=SqlSmallDateTime.MinValue;
        }

		#endregion
    }

}
