/*
 * A property-change-aware data object for the F_FAMFOURNISS fields, linking a family code to a
 * CT_Num and holding unit, conversion, lead time, guarantee, packing, minimum quantity, principal
 * flag, currency, discount, currency conversion and discount-type values plus creator/modification
 * stamps. Each property stores into a private field and calls the base OnPropertyChanged only when
 * the value changes or while IsInitializing is set. Initialize overrides the Common.SageObjectV1
 * version and pushes a default into every property through its setter. The class is also exposed
 * through IF_FamFourniss.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Data.SqlTypes;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Besides the Common.SageObjectV1 base, it implements IF_FamFourniss, so callers holding that
    /// interface reach the same fields and notifications.
    /// </summary>
    internal class F_FAMFOURNISS : Common.SageObjectV1, IF_FamFourniss
    {
        private string fa_codefamille;
        private string ct_num;
        private short? ff_unite;
        /// <summary>
        /// Quantities, ratios and discounts are decimal?, so values such as FF_Remise keep their
        /// exact decimal value, without binary rounding.
        /// </summary>
        private decimal? ff_conversion;
        private short? ff_delaiappro;
        private short? ff_garantie;
        private decimal? ff_colisage;
        private decimal? ff_qtemini;
        private short? ff_qtemont;
        private short? eg_champ;
        private short? ff_principal;
        private short? ff_devise;
        private decimal? ff_remise;
        private decimal? ff_convdiv;
        private short? ff_typerem;
        private string cbcreateur;
        private DateTime? cbmodification;

        ///<summary>
        /// Getters et setters
        ///</summary>
        public string FA_CodeFamille
        {
            get => fa_codefamille;
            set
            {
                // As in every setter here, IsInitializing bypasses the equality test, so during
                // initialization a write always assigns and notifies even when the value is
                // unchanged.
                if (fa_codefamille != value || IsInitializing)
                {
                    fa_codefamille = value;
                    OnPropertyChanged("FA_CodeFamille");
                }
            }
        }

        public string CT_Num
        {
            get => ct_num;
            set
            {
                // CT_Num follows the same rule: null and String.Empty compare as different, so
                // moving between them notifies.
                if (ct_num != value || IsInitializing)
                {
                    ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        public short? FF_Unite
        {
            get => ff_unite;
            set
            {
                if (ff_unite != value || IsInitializing)
                {
                    ff_unite = value;
                    OnPropertyChanged("FF_Unite");
                }
            }
        }

        public decimal? FF_Conversion
        {
            get => ff_conversion;
            set
            {
                // Decimal equality ignores scale: 1.0m and 1.00m compare equal, so writing 1.00
                // over 1.0 stores nothing and raises no event outside initialization, and the old
                // scale is kept.
                if (ff_conversion != value || IsInitializing)
                {
                    ff_conversion = value;
                    OnPropertyChanged("FF_Conversion");
                }
            }
        }

        public short? FF_DelaiAppro
        {
            get => ff_delaiappro;
            set
            {
                if (ff_delaiappro != value || IsInitializing)
                {
                    ff_delaiappro = value;
                    OnPropertyChanged("FF_DelaiAppro");
                }
            }
        }

        public short? FF_Garantie
        {
            get => ff_garantie;
            set
            {
                if (ff_garantie != value || IsInitializing)
                {
                    ff_garantie = value;
                    OnPropertyChanged("FF_Garantie");
                }
            }
        }

        public decimal? FF_Colisage
        {
            get => ff_colisage;
            set
            {
                if (ff_colisage != value || IsInitializing)
                {
                    ff_colisage = value;
                    OnPropertyChanged("FF_Colisage");
                }
            }
        }

        public decimal? FF_QteMini
        {
            get => ff_qtemini;
            set
            {
                if (ff_qtemini != value || IsInitializing)
                {
                    ff_qtemini = value;
                    OnPropertyChanged("FF_QteMini");
                }
            }
        }

        public short? FF_QteMont
        {
            get => ff_qtemont;
            set
            {
                if (ff_qtemont != value || IsInitializing)
                {
                    ff_qtemont = value;
                    OnPropertyChanged("FF_QteMont");
                }
            }
        }

        public short? EG_Champ
        {
            get => eg_champ;
            set
            {
                if (eg_champ != value || IsInitializing)
                {
                    eg_champ = value;
                    OnPropertyChanged("EG_Champ");
                }
            }
        }

        public short? FF_Principal
        {
            get => ff_principal;
            set
            {
                // The lifted != on short? treats null and 0 as different, so setting 0 over null
                // notifies while 0 over 0 does not.
                if (ff_principal != value || IsInitializing)
                {
                    ff_principal = value;
                    OnPropertyChanged("FF_Principal");
                }
            }
        }

        public short? FF_Devise
        {
            get => ff_devise;
            set
            {
                if (ff_devise != value || IsInitializing)
                {
                    ff_devise = value;
                    OnPropertyChanged("FF_Devise");
                }
            }
        }

        public decimal? FF_Remise
        {
            get => ff_remise;
            set
            {
                if (ff_remise != value || IsInitializing)
                {
                    ff_remise = value;
                    OnPropertyChanged("FF_Remise");
                }
            }
        }

        public decimal? FF_ConvDiv
        {
            get => ff_convdiv;
            set
            {
                if (ff_convdiv != value || IsInitializing)
                {
                    ff_convdiv = value;
                    OnPropertyChanged("FF_ConvDiv");
                }
            }
        }

        public short? FF_TypeRem
        {
            get => ff_typerem;
            set
            {
                if (ff_typerem != value || IsInitializing)
                {
                    ff_typerem = value;
                    OnPropertyChanged("FF_TypeRem");
                }
            }
        }

        public string cbCreateur
        {
            get => cbcreateur;
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
        {
            get => cbmodification;
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        

        #region Overrides de Common.SageObjectV1

        /// <summary>
        /// Sets all seventeen properties in field order; each goes through its setter, so listeners
        /// see one notification per property whenever the value changes or IsInitializing is set.
        /// </summary>
        public override void Initialize()
        {
            // Both text keys start as String.Empty, not null, so a freshly initialized object
            // always has non-null keys.
            FA_CodeFamille = String.Empty;
            CT_Num = String.Empty;
            // The literal 0 converts implicitly to short? and decimal?, so every numeric field
            // becomes a non-null zero rather than null.
            FF_Unite = 0;
            FF_Conversion = 0;
            FF_DelaiAppro = 0;
            FF_Garantie = 0;
            FF_Colisage = 0;
            FF_QteMini = 0;
            FF_QteMont = 0;
            EG_Champ = 0;
            FF_Principal = 0;
            FF_Devise = 0;
            FF_Remise = 0;
            FF_ConvDiv = 0;
            FF_TypeRem = 0;
            // cbCreateur is the only field reset to null.
            cbCreateur = null;
            // SqlSmallDateTime resolves to the Dal.Common type brought in by its using directive,
            // since System.Data.SqlTypes defines no type of that name; it is the same value
            // F_FAMCOMPTA gives its cbModification.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }
}
