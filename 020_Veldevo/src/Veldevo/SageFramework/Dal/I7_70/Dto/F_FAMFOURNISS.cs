/*
 * Holds one record's seventeen values as change-notifying properties, also exposed through
 * IF_FamFourniss, and resets them in Initialize. Each setter writes its field and raises its own
 * name only when the value changes or the inherited IsInitializing flag is set, so assigning an
 * equal value outside initialization is silent. After Initialize, both key texts are empty, every
 * short? and decimal? field is zero rather than null, cbCreateur is null and cbModification holds
 * SqlSmallDateTime.MinValue. All defaults go through the setters.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    using System;
    using Veldevo.SageFramework.Bll.InternalDtos.Interface;
    using Veldevo.SageFramework.Dal.Common;

    internal class F_FAMFOURNISS : SageObjectV1, IF_FamFourniss
    {
        #region Champs

        private string _fa_codefamille;
        private string _ct_num;
        /// <summary>
        /// The short? fields distinguish null from 0. After Initialize they hold 0, so null shows
        /// up only if it is assigned later.
        /// </summary>
        private short? _ff_unite;
        /// <summary>
        /// The decimal? fields compare by numeric value, not by scale.
        /// </summary>
        private decimal? _ff_conversion;
        private short? _ff_delaiappro;
        private short? _ff_garantie;
        private decimal? _ff_colisage;
        private decimal? _ff_qtemini;
        private short? _ff_qtemont;
        private short? _eg_champ;
        private short? _ff_principal;
        private short? _ff_devise;
        private decimal? _ff_remise;
        private decimal? _ff_convdiv;
        private short? _ff_typerem;
        private string _cbcreateur;
        private DateTime? _cbmodification;

        #endregion

        #region Propriétés

        public string FA_CodeFamille
        {
            get { return _fa_codefamille; }
            set
            {
                
                // The comparison is by string contents. Replacing the empty key from Initialize
                // with null notifies, because null differs from "".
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

        public short? FF_Unite
        {
            get { return _ff_unite; }
            set
            {
                
                // With 0 stored, assigning null raises a notification.
                if (_ff_unite != value || IsInitializing)
                {
                    _ff_unite = value;
                    OnPropertyChanged("FF_Unite");
                }
            }
        }

        public decimal? FF_Conversion
        {
            get { return _ff_conversion; }
            set
            {
                
                // With 1.5 stored, assigning 1.50 compares equal. Outside initialization the field
                // keeps 1.5 and raises nothing, so the new scale is not stored.
                if (_ff_conversion != value || IsInitializing)
                {
                    _ff_conversion = value;
                    OnPropertyChanged("FF_Conversion");
                }
            }
        }

        public short? FF_DelaiAppro
        {
            get { return _ff_delaiappro; }
            set
            {
                
                if (_ff_delaiappro != value || IsInitializing)
                {
                    _ff_delaiappro = value;
                    OnPropertyChanged("FF_DelaiAppro");
                }
            }
        }

        public short? FF_Garantie
        {
            get { return _ff_garantie; }
            set
            {
                
                if (_ff_garantie != value || IsInitializing)
                {
                    _ff_garantie = value;
                    OnPropertyChanged("FF_Garantie");
                }
            }
        }

        public decimal? FF_Colisage
        {
            get { return _ff_colisage; }
            set
            {
                
                if (_ff_colisage != value || IsInitializing)
                {
                    _ff_colisage = value;
                    OnPropertyChanged("FF_Colisage");
                }
            }
        }

        public decimal? FF_QteMini
        {
            get { return _ff_qtemini; }
            set
            {
                
                if (_ff_qtemini != value || IsInitializing)
                {
                    _ff_qtemini = value;
                    OnPropertyChanged("FF_QteMini");
                }
            }
        }

        public short? FF_QteMont
        {
            get { return _ff_qtemont; }
            set
            {
                
                if (_ff_qtemont != value || IsInitializing)
                {
                    _ff_qtemont = value;
                    OnPropertyChanged("FF_QteMont");
                }
            }
        }

        public short? EG_Champ
        {
            get { return _eg_champ; }
            set
            {
                
                // EG_Champ lacks the FF_ prefix but follows the same setter rule as its
                // neighbours.
                if (_eg_champ != value || IsInitializing)
                {
                    _eg_champ = value;
                    OnPropertyChanged("EG_Champ");
                }
            }
        }

        public short? FF_Principal
        {
            get { return _ff_principal; }
            set
            {
                
                if (_ff_principal != value || IsInitializing)
                {
                    _ff_principal = value;
                    OnPropertyChanged("FF_Principal");
                }
            }
        }

        public short? FF_Devise
        {
            get { return _ff_devise; }
            set
            {
                
                if (_ff_devise != value || IsInitializing)
                {
                    _ff_devise = value;
                    OnPropertyChanged("FF_Devise");
                }
            }
        }

        public decimal? FF_Remise
        {
            get { return _ff_remise; }
            set
            {
                
                // With 0 stored after Initialize, assigning 0.00 is equal and stays silent.
                if (_ff_remise != value || IsInitializing)
                {
                    _ff_remise = value;
                    OnPropertyChanged("FF_Remise");
                }
            }
        }

        public decimal? FF_ConvDiv
        {
            get { return _ff_convdiv; }
            set
            {
                
                if (_ff_convdiv != value || IsInitializing)
                {
                    _ff_convdiv = value;
                    OnPropertyChanged("FF_ConvDiv");
                }
            }
        }

        public short? FF_TypeRem
        {
            get { return _ff_typerem; }
            set
            {
                
                if (_ff_typerem != value || IsInitializing)
                {
                    _ff_typerem = value;
                    OnPropertyChanged("FF_TypeRem");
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
			// The two keys reset to empty text, not null.
			FA_CodeFamille=string.Empty;
			CT_Num=string.Empty;
			// The literal 0 converts to short? as a constant, so these fields hold 0 and not null.
			FF_Unite=0;
			// decimal.Zero has scale 0, so each decimal field starts as plain 0.
			FF_Conversion=decimal.Zero;
			FF_DelaiAppro=0;
			FF_Garantie=0;
			FF_Colisage=decimal.Zero;
			FF_QteMini=decimal.Zero;
			FF_QteMont=0;
			EG_Champ=0;
			FF_Principal=0;
			FF_Devise=0;
			FF_Remise=decimal.Zero;
			FF_ConvDiv=decimal.Zero;
			FF_TypeRem=0;
			// cbCreateur is the only field reset to null.
			cbCreateur=null;
			// cbModification gets SqlSmallDateTime.MinValue rather than null, so a reset record
			// always has a date here.
			cbModification=SqlSmallDateTime.MinValue;
        }

		#endregion
    }

}
