/*
 * Holds one record's fields as nullable values, plus three strings and a DateTime, and reports
 * each change through OnPropertyChanged. Every property setter follows the same rule: it stores
 * the value and raises a notification named after the property only when the new value differs
 * from the stored one, or when IsInitializing is true. Initialize writes a starting value for
 * every property through these setters rather than through the fields, so each reset also goes
 * through the change check. The class also implements IF_TarifArtFourniss, which lets code that
 * knows only that interface use it.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    using System;
    using Veldevo.SageFramework.Bll.InternalDtos.Interface;
    using Veldevo.SageFramework.Dal.Common;

    /// <summary>
    /// The base class SageObjectV1 supplies IsInitializing, OnPropertyChanged and the virtual
    /// Initialize that this class overrides.
    /// </summary>
    internal class F_ARTFOURNISS : SageObjectV1, IF_TarifArtFourniss
    {
        #region Members

        /// <summary>
        /// Each backing field belongs to exactly one property. Inside this class, only that
        /// property's setter writes it, so any change made here goes through the equality check and
        /// the notification.
        /// </summary>
        private string ar_ref;
        private string ct_num;
        private string af_reffourniss;

        /// <summary>
        /// The numeric fields are nullable, so null (no value) and 0 are distinct states.
        /// Initialize puts 0, not null, into every one of them.
        /// </summary>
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

        /// <summary>
        /// These two fields are set up like the others: a nullable DateTime and a string that
        /// Initialize sets to null.
        /// </summary>
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Properties

        /// <summary>
        /// The setter pattern works like this: if ar_ref is "A" and "A" is assigned while
        /// IsInitializing is false, nothing is stored and no event is raised. Assigning "B", or
        /// assigning "A" while IsInitializing is true, stores the value and raises "AR_Ref". The
        /// string != compares contents, not references.
        /// </summary>
        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                // The IsInitializing branch makes a reset raise a notification even when the field
                // already holds the default.
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        public string CT_Num
        {
            get { return ct_num; }
            set
            {
                if (ct_num != value || IsInitializing)
                {
                    ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        public string AF_RefFourniss
        {
            get { return af_reffourniss; }
            set
            {
                if (af_reffourniss != value || IsInitializing)
                {
                    af_reffourniss = value;
                    OnPropertyChanged("AF_RefFourniss");
                }
            }
        }

        /// <summary>
        /// For nullable decimals, != uses lifted comparison. Null against null counts as equal, so
        /// nothing happens. Null against 0 counts as different, so 0 is stored and "AF_PrixAch" is
        /// raised. 5.0 and 5.00 compare equal as decimals, so that write is skipped.
        /// </summary>
        public decimal? AF_PrixAch
        {
            get { return af_prixach; }
            set
            {
                if (af_prixach != value || IsInitializing)
                {
                    af_prixach = value;
                    OnPropertyChanged("AF_PrixAch");
                }
            }
        }

        /// <summary>
        /// For short?, the same lifted rule applies: a stored 0 and an assigned null count as
        /// different and trigger a notification.
        /// </summary>
        public short? AF_Unite
        {
            get { return af_unite; }
            set
            {
                if (af_unite != value || IsInitializing)
                {
                    af_unite = value;
                    OnPropertyChanged("AF_Unite");
                }
            }
        }

        public decimal? AF_Conversion
        {
            get { return af_conversion; }
            set
            {
                if (af_conversion != value || IsInitializing)
                {
                    af_conversion = value;
                    OnPropertyChanged("AF_Conversion");
                }
            }
        }

        public short? AF_DelaiAppro
        {
            get { return af_delaiappro; }
            set
            {
                if (af_delaiappro != value || IsInitializing)
                {
                    af_delaiappro = value;
                    OnPropertyChanged("AF_DelaiAppro");
                }
            }
        }

        public short? AF_Garantie
        {
            get { return af_garantie; }
            set
            {
                if (af_garantie != value || IsInitializing)
                {
                    af_garantie = value;
                    OnPropertyChanged("AF_Garantie");
                }
            }
        }

        public decimal? AF_Colisage
        {
            get { return af_colisage; }
            set
            {
                if (af_colisage != value || IsInitializing)
                {
                    af_colisage = value;
                    OnPropertyChanged("AF_Colisage");
                }
            }
        }

        public decimal? AF_QteMini
        {
            get { return af_qtemini; }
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
            get { return af_qtemont; }
            set
            {
                if (af_qtemont != value || IsInitializing)
                {
                    af_qtemont = value;
                    OnPropertyChanged("AF_QteMont");
                }
            }
        }

        public short? EG_Champ
        {
            get { return eg_champ; }
            set
            {
                if (eg_champ != value || IsInitializing)
                {
                    eg_champ = value;
                    OnPropertyChanged("EG_Champ");
                }
            }
        }

        public short? AF_Principal
        {
            get { return af_principal; }
            set
            {
                if (af_principal != value || IsInitializing)
                {
                    af_principal = value;
                    OnPropertyChanged("AF_Principal");
                }
            }
        }

        public decimal? AF_PrixDev
        {
            get { return af_prixdev; }
            set
            {
                if (af_prixdev != value || IsInitializing)
                {
                    af_prixdev = value;
                    OnPropertyChanged("AF_PrixDev");
                }
            }
        }

        public short? AF_Devise
        {
            get { return af_devise; }
            set
            {
                if (af_devise != value || IsInitializing)
                {
                    af_devise = value;
                    OnPropertyChanged("AF_Devise");
                }
            }
        }

        public decimal? AF_Remise
        {
            get { return af_remise; }
            set
            {
                if (af_remise != value || IsInitializing)
                {
                    af_remise = value;
                    OnPropertyChanged("AF_Remise");
                }
            }
        }

        public decimal? AF_ConvDiv
        {
            get { return af_convdiv; }
            set
            {
                if (af_convdiv != value || IsInitializing)
                {
                    af_convdiv = value;
                    OnPropertyChanged("AF_ConvDiv");
                }
            }
        }

        public short? AF_TypeRem
        {
            get { return af_typerem; }
            set
            {
                if (af_typerem != value || IsInitializing)
                {
                    af_typerem = value;
                    OnPropertyChanged("AF_TypeRem");
                }
            }
        }

        /// <summary>
        /// Initialize sets this string to null rather than string.Empty, unlike AR_Ref and CT_Num.
        /// Code that reads it right after a reset has to handle null.
        /// </summary>
        public string AF_CodeBarre
        {
            get { return af_codebarre; }
            set
            {
                if (af_codebarre != value || IsInitializing)
                {
                    af_codebarre = value;
                    OnPropertyChanged("AF_CodeBarre");
                }
            }
        }

        public decimal? AF_PrixAchNouv
        {
            get { return af_prixachnouv; }
            set
            {
                if (af_prixachnouv != value || IsInitializing)
                {
                    af_prixachnouv = value;
                    OnPropertyChanged("AF_PrixAchNouv");
                }
            }
        }

        public decimal? AF_PrixDevNouv
        {
            get { return af_prixdevnouv; }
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
            get { return af_remisenouv; }
            set
            {
                if (af_remisenouv != value || IsInitializing)
                {
                    af_remisenouv = value;
                    OnPropertyChanged("AF_RemiseNouv");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime comparison is also lifted: null is never equal to a real date. Two
        /// DateTime values are equal when their ticks match, whatever their Kind.
        /// </summary>
        public DateTime? AF_DateApplication
        {
            get { return af_dateapplication; }
            set
            {
                if (af_dateapplication != value || IsInitializing)
                {
                    af_dateapplication = value;
                    OnPropertyChanged("AF_DateApplication");
                }
            }
        }

        /// <summary>
        /// Each string literal passed to OnPropertyChanged matches its property name exactly,
        /// including lowercase "cb". Renaming a property without changing its string would make the
        /// notification carry the old name.
        /// </summary>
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

        /// <summary>
        /// Resets every property to its starting value. All assignments go through the setters, so
        /// each one is subject to the IsInitializing check, and each one that passes raises its own
        /// notification.
        /// </summary>
        public override void Initialize()
        {
            // The two strings assigned first start as string.Empty, while AF_RefFourniss,
            // AF_CodeBarre and cbCreateur start as null. The difference shows up in any check that
            // tests for null.
            AR_Ref = string.Empty;
            CT_Num = string.Empty;
            AF_RefFourniss = null;
            // The casts make the literal match each property's type. The result is a stored 0, not
            // null, so a freshly initialised record compares unequal to null for these fields.
            AF_PrixAch = (decimal)0;
            AF_Unite = (short)0;
            AF_Conversion = (decimal)0;
            AF_DelaiAppro = (short)0;
            AF_Garantie = (short)0;
            AF_Colisage = (decimal)0;
            AF_QteMini = (decimal)0;
            AF_QteMont = (short)0;
            EG_Champ = (short)0;
            AF_Principal = (short)0;
            AF_PrixDev = (decimal)0;
            AF_Devise = (short)0;
            AF_Remise = (decimal)0;
            AF_ConvDiv = (decimal)0;
            AF_TypeRem = (short)0;
            AF_CodeBarre = null;
            AF_PrixAchNouv = (decimal)0;
            AF_PrixDevNouv = (decimal)0;
            AF_RemiseNouv = (decimal)0;
            // Both DateTime properties start at SqlSmallDateTime.MinValue instead of null, so
            // after Initialize they hold a value.
            AF_DateApplication = SqlSmallDateTime.MinValue;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
