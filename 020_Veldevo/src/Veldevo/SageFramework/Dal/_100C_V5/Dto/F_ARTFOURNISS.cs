/*
 * Stores twenty-seven column values in private fields behind properties on SageObjectV1, and also
 * implements IF_TarifArtFourniss so callers can work with the record through that interface. Every
 * setter follows one rule: it compares the incoming value with the stored one, and only if they
 * differ, or while IsInitializing is true, it writes the field and calls OnPropertyChanged with
 * the property's own name. How values are compared depends on the type: strings by content,
 * decimals by amount, and short, DateTime and Guid values by presence and value. Initialize drives
 * all twenty-seven setters in declaration order to restore fixed defaults, so a reset obeys the
 * same rule.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;
using System;
namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    internal class F_ARTFOURNISS : SageObjectV1, IF_TarifArtFourniss
    {
        private string ar_ref;

        private string ct_num;

        private string af_reffourniss;

        private decimal? af_prixach;

        private short? af_unite;

        private decimal? af_conversion;

        private short? af_delaiappro;

        private short? af_garantie;

        private decimal? af_colisage;

        private decimal? af_qtemini;

        private short? af_qtemont;

        private short? eg_champ;

        private short? af_principal;

        private decimal? af_prixdev;

        private short? af_devise;

        private decimal? af_remise;

        private decimal? af_convdiv;

        private short? af_typerem;

        private string af_codebarre;

        private decimal? af_prixachnouv;

        private decimal? af_prixdevnouv;

        private decimal? af_remisenouv;

        private DateTime? af_dateapplication;

        private string cbcreateur;

        private DateTime? cbmodification;

        private DateTime? cbcreation;

        private Guid? cbcreationuser;

        public string AR_Ref
        {
            get
            {
                return ar_ref;
            }
            set
            {
                // Both keys use string inequality, so null and empty text differ: after Initialize
                // they hold empty text, and writing null back notifies.
                if ((ar_ref != value || IsInitializing))
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        public string CT_Num
        {
            get
            {
                return ct_num;
            }
            set
            {
                // String != is an ordinal content comparison, so even a change that only alters
                // letter case is written and reported.
                if ((ct_num != value || IsInitializing))
                {
                    ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        public string AF_RefFourniss
        {
            get
            {
                return af_reffourniss;
            }
            set
            {
                // AF_RefFourniss is reset to null rather than empty text, so code reading it after
                // Initialize has to handle null.
                if ((af_reffourniss != value || IsInitializing))
                {
                    af_reffourniss = value;
                    OnPropertyChanged("AF_RefFourniss");
                }
            }
        }

        public decimal? AF_PrixAch
        {
            get
            {
                return af_prixach;
            }
            set
            {
                // Lifted decimal != treats null and 0 as different and compares present values by
                // amount, so writing 3.0 over 3.00 is no change.
                if (af_prixach != value || IsInitializing)
                {
                    af_prixach = value;
                    OnPropertyChanged("AF_PrixAch");
                }
            }
        }

        public short? AF_Unite
        {
            get
            {
                return af_unite;
            }
            set
            {
                // The four int? locals hold the stored and incoming short? values widened to int,
                // and nullable3 is used only to pass null into whichever side has no value.
                int? nullable;
                int? nullable2;
                int? nullable5;
                int? nullable3;
                if (af_unite.HasValue)
                {
                    short valueOrDefault = af_unite.GetValueOrDefault();
                    nullable = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable = nullable3;
                }
                nullable2 = nullable;
                short? nullable4 = value;
                if (nullable4.HasValue)
                {
                    short valueOrDefault = nullable4.GetValueOrDefault();
                    nullable5 = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable5 = nullable3;
                }
                // Trace for AF_Unite: stored 2 and new 2 give equal defaults and equal presence,
                // so nothing happens unless IsInitializing is true. Stored 2 and new null give 2
                // against 0, so it notifies. Stored null and new 0 give equal defaults but unequal
                // presence, so it also notifies.
                if (!((nullable2.GetValueOrDefault() == nullable5.GetValueOrDefault()) & (nullable2.HasValue == nullable5.HasValue)) || IsInitializing)
                {
                    af_unite = value;
                    OnPropertyChanged("AF_Unite");
                }
            }
        }

        public decimal? AF_Conversion
        {
            get
            {
                return af_conversion;
            }
            set
            {
                // When an equal amount arrives the field is not rewritten, so AF_Conversion keeps
                // the scale of the decimal that was first stored.
                if (af_conversion != value || IsInitializing)
                {
                    af_conversion = value;
                    OnPropertyChanged("AF_Conversion");
                }
            }
        }

        public short? AF_DelaiAppro
        {
            get
            {
                return af_delaiappro;
            }
            set
            {
                // This is the same widening and test as AF_Unite, applied to af_delaiappro; every
                // short value fits in int, so the widening cannot change the result.
                int? nullable;
                int? nullable2;
                int? nullable5;
                int? nullable3;
                if (af_delaiappro.HasValue)
                {
                    short valueOrDefault = af_delaiappro.GetValueOrDefault();
                    nullable = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable = nullable3;
                }
                nullable2 = nullable;
                short? nullable4 = value;
                if (nullable4.HasValue)
                {
                    short valueOrDefault = nullable4.GetValueOrDefault();
                    nullable5 = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable5 = nullable3;
                }
                // The & is the non-short-circuit operator, so both the value check and the
                // presence check run even when the first one already fails; the outcome equals a
                // lifted != on the two short? values.
                if (!((nullable2.GetValueOrDefault() == nullable5.GetValueOrDefault()) & (nullable2.HasValue == nullable5.HasValue)) || IsInitializing)
                {
                    af_delaiappro = value;
                    OnPropertyChanged("AF_DelaiAppro");
                }
            }
        }

        public short? AF_Garantie
        {
            get
            {
                return af_garantie;
            }
            set
            {
                int? nullable;
                int? nullable2;
                int? nullable5;
                int? nullable3;
                if (af_garantie.HasValue)
                {
                    short valueOrDefault = af_garantie.GetValueOrDefault();
                    nullable = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable = nullable3;
                }
                nullable2 = nullable;
                short? nullable4 = value;
                if (nullable4.HasValue)
                {
                    short valueOrDefault = nullable4.GetValueOrDefault();
                    nullable5 = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable5 = nullable3;
                }
                // For AF_Garantie, a null replaced by 0, or a 0 replaced by null, is reported,
                // because presence differs even though GetValueOrDefault returns 0 on both sides.
                if (!((nullable2.GetValueOrDefault() == nullable5.GetValueOrDefault()) & (nullable2.HasValue == nullable5.HasValue)) || IsInitializing)
                {
                    af_garantie = value;
                    OnPropertyChanged("AF_Garantie");
                }
            }
        }

        public decimal? AF_Colisage
        {
            get
            {
                return af_colisage;
            }
            set
            {
                // AF_Colisage, like the other decimal? properties, notifies on null to 0 and on 0
                // to null, since lifted != is true when only one side has a value.
                if (af_colisage != value || IsInitializing)
                {
                    af_colisage = value;
                    OnPropertyChanged("AF_Colisage");
                }
            }
        }

        public decimal? AF_QteMini
        {
            get
            {
                return af_qtemini;
            }
            set
            {
                if (af_qtemini != value || IsInitializing)
                {
                    af_qtemini = value;
                    OnPropertyChanged("AF_QteMini");
                }
            }
        }

        public short? AF_QteMont
        {
            get
            {
                return af_qtemont;
            }
            set
            {
                int? nullable;
                int? nullable2;
                int? nullable5;
                int? nullable3;
                if (af_qtemont.HasValue)
                {
                    short valueOrDefault = af_qtemont.GetValueOrDefault();
                    nullable = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable = nullable3;
                }
                nullable2 = nullable;
                short? nullable4 = value;
                if (nullable4.HasValue)
                {
                    short valueOrDefault = nullable4.GetValueOrDefault();
                    nullable5 = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable5 = nullable3;
                }
                // For AF_QteMont, stored -1 and new 1 widen to -1 and 1, which differ, so the
                // field is written and reported.
                if (!((nullable2.GetValueOrDefault() == nullable5.GetValueOrDefault()) & (nullable2.HasValue == nullable5.HasValue)) || IsInitializing)
                {
                    af_qtemont = value;
                    OnPropertyChanged("AF_QteMont");
                }
            }
        }

        public short? EG_Champ
        {
            get
            {
                return eg_champ;
            }
            set
            {
                int? nullable;
                int? nullable2;
                int? nullable5;
                int? nullable3;
                if (eg_champ.HasValue)
                {
                    short valueOrDefault = eg_champ.GetValueOrDefault();
                    nullable = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable = nullable3;
                }
                nullable2 = nullable;
                short? nullable4 = value;
                if (nullable4.HasValue)
                {
                    short valueOrDefault = nullable4.GetValueOrDefault();
                    nullable5 = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable5 = nullable3;
                }
                // While IsInitializing is true, the right side of || makes even an identical
                // EG_Champ value rewrite the field and notify.
                if (!((nullable2.GetValueOrDefault() == nullable5.GetValueOrDefault()) & (nullable2.HasValue == nullable5.HasValue)) || IsInitializing)
                {
                    eg_champ = value;
                    OnPropertyChanged("EG_Champ");
                }
            }
        }

        public short? AF_Principal
        {
            get
            {
                return af_principal;
            }
            set
            {
                int? nullable;
                int? nullable2;
                int? nullable5;
                int? nullable3;
                if (af_principal.HasValue)
                {
                    short valueOrDefault = af_principal.GetValueOrDefault();
                    nullable = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable = nullable3;
                }
                nullable2 = nullable;
                short? nullable4 = value;
                if (nullable4.HasValue)
                {
                    short valueOrDefault = nullable4.GetValueOrDefault();
                    nullable5 = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable5 = nullable3;
                }
                // For AF_Principal, equal values assigned outside initialization change neither
                // the field nor raise any notification.
                if (!((nullable2.GetValueOrDefault() == nullable5.GetValueOrDefault()) & (nullable2.HasValue == nullable5.HasValue)) || IsInitializing)
                {
                    af_principal = value;
                    OnPropertyChanged("AF_Principal");
                }
            }
        }

        public decimal? AF_PrixDev
        {
            get
            {
                return af_prixdev;
            }
            set
            {
                // For AF_PrixDev, null against 0m is a change, while two present equal amounts are
                // not.
                if (af_prixdev != value || IsInitializing)
                {
                    af_prixdev = value;
                    OnPropertyChanged("AF_PrixDev");
                }
            }
        }

        public short? AF_Devise
        {
            get
            {
                return af_devise;
            }
            set
            {
                int? nullable;
                int? nullable2;
                int? nullable5;
                int? nullable3;
                if (af_devise.HasValue)
                {
                    short valueOrDefault = af_devise.GetValueOrDefault();
                    nullable = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable = nullable3;
                }
                nullable2 = nullable;
                short? nullable4 = value;
                if (nullable4.HasValue)
                {
                    short valueOrDefault = nullable4.GetValueOrDefault();
                    nullable5 = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable5 = nullable3;
                }
                // For AF_Devise, a same-value assignment skips both the field write and
                // OnPropertyChanged, so no notification fires.
                if (!((nullable2.GetValueOrDefault() == nullable5.GetValueOrDefault()) & (nullable2.HasValue == nullable5.HasValue)) || IsInitializing)
                {
                    af_devise = value;
                    OnPropertyChanged("AF_Devise");
                }
            }
        }

        public decimal? AF_Remise
        {
            get
            {
                return af_remise;
            }
            set
            {
                // Because amounts are compared, 0m and 0.00m are equal, so resetting an
                // already-zero AF_Remise raises nothing outside initialization.
                if (af_remise != value || IsInitializing)
                {
                    af_remise = value;
                    OnPropertyChanged("AF_Remise");
                }
            }
        }

        public decimal? AF_ConvDiv
        {
            get
            {
                return af_convdiv;
            }
            set
            {
                // AF_ConvDiv keeps the originally stored decimal when an equal amount arrives, so
                // a stored 1.0 stays 1.0 if 1.00 is written later.
                if (af_convdiv != value || IsInitializing)
                {
                    af_convdiv = value;
                    OnPropertyChanged("AF_ConvDiv");
                }
            }
        }

        public short? AF_TypeRem
        {
            get
            {
                return af_typerem;
            }
            set
            {
                int? nullable;
                int? nullable2;
                int? nullable5;
                int? nullable3;
                if (af_typerem.HasValue)
                {
                    short valueOrDefault = af_typerem.GetValueOrDefault();
                    nullable = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable = nullable3;
                }
                nullable2 = nullable;
                short? nullable4 = value;
                if (nullable4.HasValue)
                {
                    short valueOrDefault = nullable4.GetValueOrDefault();
                    nullable5 = valueOrDefault;
                }
                else
                {
                    nullable3 = null;
                    nullable5 = nullable3;
                }
                // The second comparison, on HasValue, is what separates null from 0; without it a
                // write from null to 0, or from 0 to null, would pass silently.
                if (!((nullable2.GetValueOrDefault() == nullable5.GetValueOrDefault()) & (nullable2.HasValue == nullable5.HasValue)) || IsInitializing)
                {
                    af_typerem = value;
                    OnPropertyChanged("AF_TypeRem");
                }
            }
        }

        public string AF_CodeBarre
        {
            get
            {
                return af_codebarre;
            }
            set
            {
                // AF_CodeBarre starts null after Initialize, unlike AR_Ref and CT_Num, so the
                // first assignment of any text, even empty text, notifies.
                if ((af_codebarre != value || IsInitializing))
                {
                    af_codebarre = value;
                    OnPropertyChanged("AF_CodeBarre");
                }
            }
        }

        public decimal? AF_PrixAchNouv
        {
            get
            {
                return af_prixachnouv;
            }
            set
            {
                // The three decimals whose names end in Nouv follow the same amount-based rule,
                // and all of them start at 0m after Initialize.
                if (af_prixachnouv != value || IsInitializing)
                {
                    af_prixachnouv = value;
                    OnPropertyChanged("AF_PrixAchNouv");
                }
            }
        }

        public decimal? AF_PrixDevNouv
        {
            get
            {
                return af_prixdevnouv;
            }
            set
            {
                if (af_prixdevnouv != value || IsInitializing)
                {
                    af_prixdevnouv = value;
                    OnPropertyChanged("AF_PrixDevNouv");
                }
            }
        }

        public decimal? AF_RemiseNouv
        {
            get
            {
                return af_remisenouv;
            }
            set
            {
                if (af_remisenouv != value || IsInitializing)
                {
                    af_remisenouv = value;
                    OnPropertyChanged("AF_RemiseNouv");
                }
            }
        }

        public DateTime? AF_DateApplication
        {
            get
            {
                return af_dateapplication;
            }
            set
            {
                DateTime? aF_DateApplication = af_dateapplication;
                DateTime? dateTime = value;
                // AF_DateApplication phrases its test differently from the audit dates but gives
                // the same result: a change when presence differs, or when both are present and
                // the DateTime values differ, while two nulls count as unchanged. DateTime
                // equality ignores Kind, so the same ticks in another Kind do not notify.
                if (!(aF_DateApplication.HasValue == dateTime.HasValue) || aF_DateApplication.HasValue && aF_DateApplication.GetValueOrDefault() != dateTime.GetValueOrDefault() || IsInitializing)
                {
                    af_dateapplication = value;
                    OnPropertyChanged("AF_DateApplication");
                }
            }
        }

        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }
            set
            {
                // cbCreateur uses the same string rule as the keys, but it starts null after
                // Initialize.
                if ((cbcreateur != value || IsInitializing))
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                DateTime? dateTime = cbmodification;
                DateTime? dateTime2 = value;
                // Audit dates are equal when both are null, or both present with equal values; the
                // negation turns every other pairing into a change.
                if (!(dateTime.HasValue == dateTime2.HasValue && (!dateTime.HasValue || dateTime.GetValueOrDefault() == dateTime2.GetValueOrDefault())) || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        public DateTime? cbCreation
        {
            get
            {
                return cbcreation;
            }
            set
            {
                DateTime? dateTime = cbcreation;
                DateTime? dateTime2 = value;
                if (!(dateTime.HasValue == dateTime2.HasValue && (!dateTime.HasValue || dateTime.GetValueOrDefault() == dateTime2.GetValueOrDefault())) || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }

        public Guid? cbCreationUser
        {
            get
            {
                return cbcreationuser;
            }
            set
            {
                Guid? guid = cbcreationuser;
                Guid? guid2 = value;
                // For a Guid? value, null against any Guid, including Guid.Empty, is a change,
                // because presence is compared before the value.
                if (!(guid.HasValue == guid2.HasValue && (!guid.HasValue || guid.GetValueOrDefault() == guid2.GetValueOrDefault())) || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        public override void Initialize()
        {
            // Each line runs a setter, so the defaults pass through the change test one property
            // at a time, in this order. The two key strings become empty, the other strings null,
            // and numbers 0 rather than null.
            AR_Ref = string.Empty;
            CT_Num = string.Empty;
            AF_RefFourniss = null;
            AF_PrixAch = 0m;
            AF_Unite = 0;
            AF_Conversion = 0m;
            AF_DelaiAppro = 0;
            AF_Garantie = 0;
            AF_Colisage = 0m;
            AF_QteMini = 0m;
            AF_QteMont = 0;
            EG_Champ = 0;
            AF_Principal = 0;
            AF_PrixDev = 0m;
            AF_Devise = 0;
            AF_Remise = 0m;
            AF_ConvDiv = 0m;
            AF_TypeRem = 0;
            AF_CodeBarre = null;
            AF_PrixAchNouv = 0m;
            AF_PrixDevNouv = 0m;
            AF_RemiseNouv = 0m;
            // AF_DateApplication and the two audit dates start at SqlDateTime.MinValue instead of
            // null, and cbCreationUser is the one non-string property left null.
            AF_DateApplication = SqlDateTime.MinValue;
            cbCreateur = null;
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = null;
        }
    }
}
