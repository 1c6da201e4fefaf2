/*
 * Holds one F_ARTCLIENT row as an object that raises change notifications. Each column has a
 * private nullable backing field and a public property. The property's setter stores the new value
 * and calls OnPropertyChanged from SageObjectV1. It does this only when the value actually
 * differs, or every time while IsInitializing is true. Initialize resets the notifying columns to
 * fixed defaults through those same setters, so one reset can raise one notification per column.
 * The two audit auto-properties at the end never notify, and Initialize leaves them as they are.
 */
namespace Veldevo.SageFramework.Dal._100C.Dto
{
    using Veldevo.SageFramework.Bll.InternalDtos.Interface;
    using Veldevo.SageFramework.Dal.Common;
    using System;

    /// <summary>
    /// Internal class that implements IF_TarifArtClient, so code that only knows that interface can
    /// use an instance while the class itself stays internal to the assembly.
    /// </summary>
    internal class F_ARTCLIENT : SageObjectV1, IF_TarifArtClient
    {
        /// <summary>
        /// In this class the backing fields are read only by the property getters and written only
        /// by the setters. Writing a field directly would skip OnPropertyChanged, and listeners
        /// would not see the change.
        /// </summary>
        private string ar_ref;
        private short? ac_categorie;
        private decimal? ac_prixven;
        private decimal? ac_coef;
        private short? ac_prixttc;
        private short? ac_arrondi;
        private short? ac_qtemont;
        private short? eg_champ;
        private decimal? ac_prixdev;
        private short? ac_devise;
        private string ct_num;
        private decimal? ac_remise;
        private short? ac_calcul;
        private short? ac_typerem;
        private string ac_refclient;
        private decimal? ac_coefnouv;
        private decimal? ac_prixvennouv;
        private decimal? ac_prixdevnouv;
        private decimal? ac_remisenouv;
        private DateTime? ac_dateapplication;
        private string cbcreateur;
        private DateTime? cbmodification;

        #region Properties

        public string AR_Ref
        {
            get => this.ar_ref;
            set
            {
                // String columns compare with the != operator, which compares the text ordinally.
                // Null and an empty string therefore count as different: setting AR_Ref to ""
                // while it holds null stores the empty string and raises a notification.
                if ((this.ar_ref != value) || this.IsInitializing)
                {
                    this.ar_ref = value;
                    this.OnPropertyChanged(nameof(AR_Ref));
                }
            }
        }
        public short? AC_Categorie
        {
            get => this.ac_categorie;
            set
            {
                // Both sides are widened to int? so the check can compare GetValueOrDefault and
                // HasValue. The early return happens only when the values and the nullness both
                // match and IsInitializing is false. Example: the field holds 0 and value is null.
                // Both defaults are 0, but HasValue differs, so null is stored and AC_Categorie is
                // notified.
                int? nullable1 = this.ac_categorie;
                int? nullable2 = value;
                if ((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue && this.IsInitializing == false))
                {
                    return;
                }

                this.ac_categorie = value;
                this.OnPropertyChanged(nameof(AC_Categorie));
            }
        }
        public decimal? AC_PrixVen
        {
            get => this.ac_prixven;
            set
            {
                // Decimal equality ignores scale. If the field holds 1.5M and 1.50M is assigned,
                // the setter returns early and the stored value keeps its one decimal place. A
                // caller that relies on the number of decimals of the value it set may therefore
                // read back a different representation.
                decimal? nullable1 = this.ac_prixven;
                decimal? nullable2 = value;
                if (((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue)) && this.IsInitializing == false)
                {
                    return;
                }

                this.ac_prixven = value;
                this.OnPropertyChanged(nameof(AC_PrixVen));
            }
        }
        public decimal? AC_Coef
        {
            get => this.ac_coef;
            set
            {
                decimal? nullable1 = this.ac_coef;
                decimal? nullable2 = value;
                if (((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue)) && this.IsInitializing == false)
                {
                    return;
                }

                this.ac_coef = value;
                this.OnPropertyChanged(nameof(AC_Coef));
            }
        }
        public short? AC_PrixTTC
        {
            get => this.ac_prixttc;
            set
            {
                // Same check as AC_Categorie, with the brackets grouped as values-equal AND
                // (nullness-equal AND not initializing). Logically this matches the decimal
                // setters, which group the first two tests together instead.
                int? nullable1 = this.ac_prixttc;
                int? nullable2 = value;
                if ((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue && this.IsInitializing == false))
                {
                    return;
                }

                this.ac_prixttc = value;
                this.OnPropertyChanged(nameof(AC_PrixTTC));
            }
        }
        public short? AC_Arrondi
        {
            get => this.ac_arrondi;
            set
            {
                // Widening short? to int? is lossless, so the comparison gives the same result it
                // would on the short values themselves. Every short column in this class relies on
                // that.
                int? nullable1 = this.ac_arrondi;
                int? nullable2 = value;
                if ((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue && this.IsInitializing == false))
                {
                    return;
                }

                this.ac_arrondi = value;
                this.OnPropertyChanged(nameof(AC_Arrondi));
            }
        }
        public short? AC_QteMont
        {
            get => this.ac_qtemont;
            set
            {
                int? nullable1 = this.ac_qtemont;
                int? nullable2 = value;
                if ((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue && this.IsInitializing == false))
                {
                    return;
                }

                this.ac_qtemont = value;
                this.OnPropertyChanged(nameof(AC_QteMont));
            }
        }
        public short? EG_Champ
        {
            get => this.eg_champ;
            set
            {
                int? nullable1 = this.eg_champ;
                int? nullable2 = value;
                if ((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue && this.IsInitializing == false))
                {
                    return;
                }

                this.eg_champ = value;
                this.OnPropertyChanged(nameof(EG_Champ));
            }
        }
        public decimal? AC_PrixDev
        {
            get => this.ac_prixdev;
            set
            {
                // AC_PrixDev uses the decimal rule above. Setting 0M over a stored null is a
                // change, because HasValue differs even though both defaults are 0.
                decimal? nullable1 = this.ac_prixdev;
                decimal? nullable2 = value;
                if (((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue)) && this.IsInitializing == false)
                {
                    return;
                }

                this.ac_prixdev = value;
                this.OnPropertyChanged(nameof(AC_PrixDev));
            }
        }
        public short? AC_Devise
        {
            get => this.ac_devise;
            set
            {
                int? nullable1 = this.ac_devise;
                int? nullable2 = value;
                if ((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue && this.IsInitializing == false))
                {
                    return;
                }

                this.ac_devise = value;
                this.OnPropertyChanged(nameof(AC_Devise));
            }
        }
        public string CT_Num
        {
            get => this.ct_num;
            set
            {
                // CT_Num follows the ordinal string rule. Initialize sets it to null rather than
                // to an empty string, unlike AR_Ref, so the two columns start from different
                // "empty" states.
                if ((this.ct_num != value) || this.IsInitializing)
                {
                    this.ct_num = value;
                    this.OnPropertyChanged(nameof(CT_Num));
                }
            }
        }
        public decimal? AC_Remise
        {
            get => this.ac_remise;
            set
            {
                decimal? nullable1 = this.ac_remise;
                decimal? nullable2 = value;
                if (((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue)) && this.IsInitializing == false)
                {
                    return;
                }

                this.ac_remise = value;
                this.OnPropertyChanged(nameof(AC_Remise));
            }
        }
        public short? AC_Calcul
        {
            get => this.ac_calcul;
            set
            {
                int? nullable1 = this.ac_calcul;
                int? nullable2 = value;
                if ((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue && this.IsInitializing == false))
                {
                    return;
                }

                this.ac_calcul = value;
                this.OnPropertyChanged(nameof(AC_Calcul));
            }
        }
        public short? AC_TypeRem
        {
            get => this.ac_typerem;
            set
            {
                int? nullable1 = this.ac_typerem;
                int? nullable2 = value;
                if ((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue && this.IsInitializing == false))
                {
                    return;
                }

                this.ac_typerem = value;
                this.OnPropertyChanged(nameof(AC_TypeRem));
            }
        }
        public string AC_RefClient
        {
            get => this.ac_refclient;
            set
            {
                // AC_RefClient also resets to null in Initialize. A later assignment of "" is
                // therefore a real change and raises a notification.
                if ((this.ac_refclient != value) || this.IsInitializing)
                {
                    this.ac_refclient = value;
                    this.OnPropertyChanged(nameof(AC_RefClient));
                }
            }
        }
        public decimal? AC_CoefNouv
        {
            get => this.ac_coefnouv;
            set
            {
                decimal? nullable1 = this.ac_coefnouv;
                decimal? nullable2 = value;
                // The four decimal columns ending in Nouv are independent fields. Nothing in this
                // class copies them to or from the matching columns without that suffix.
                if (((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue)) && this.IsInitializing == false)
                {
                    return;
                }

                this.ac_coefnouv = value;
                this.OnPropertyChanged(nameof(AC_CoefNouv));
            }
        }
        public decimal? AC_PrixVenNouv
        {
            get => this.ac_prixvennouv;
            set
            {
                decimal? nullable1 = this.ac_prixvennouv;
                decimal? nullable2 = value;
                if (((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue)) && this.IsInitializing == false)
                {
                    return;
                }

                this.ac_prixvennouv = value;
                this.OnPropertyChanged(nameof(AC_PrixVenNouv));
            }
        }
        public decimal? AC_PrixDevNouv
        {
            get => this.ac_prixdevnouv;
            set
            {
                decimal? nullable1 = this.ac_prixdevnouv;
                decimal? nullable2 = value;
                if (((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue)) && this.IsInitializing == false)
                {
                    return;
                }

                this.ac_prixdevnouv = value;
                this.OnPropertyChanged(nameof(AC_PrixDevNouv));
            }
        }
        public decimal? AC_RemiseNouv
        {
            get => this.ac_remisenouv;
            set
            {
                decimal? nullable1 = this.ac_remisenouv;
                decimal? nullable2 = value;
                if (((nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()) && (nullable1.HasValue == nullable2.HasValue)) && this.IsInitializing == false)
                {
                    return;
                }

                this.ac_remisenouv = value;
                this.OnPropertyChanged(nameof(AC_RemiseNouv));
            }
        }
        public DateTime? AC_DateApplication
        {
            get => this.ac_dateapplication;
            set
            {
                DateTime? nullable1 = this.ac_dateapplication;
                DateTime? nullable2 = value;
                // Nullable dates check nullness first and compare values only when both hold one,
                // so null over null returns early outside initialization. DateTime equality
                // compares ticks and ignores Kind. Setting the same instant with a different
                // DateTimeKind also returns early, and the field keeps its old Kind.
                if (((nullable1.HasValue == nullable2.HasValue) && (!nullable1.HasValue || (nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()))) && this.IsInitializing == false)
                {
                    return;
                }

                this.ac_dateapplication = value;
                this.OnPropertyChanged(nameof(AC_DateApplication));
            }
        }
        public string cbCreateur
        {
            get => this.cbcreateur;
            set
            {
                if ((this.cbcreateur != value) || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged(nameof(cbCreateur));
                }
            }
        }
        public DateTime? cbModification
        {
            get => this.cbmodification;
            set
            {
                DateTime? nullable1 = this.cbmodification;
                DateTime? nullable2 = value;
                // cbModification uses the same date rule. Its reset value in Initialize comes from
                // SqlSmallDateTime rather than SqlDateTime.
                if (((nullable1.HasValue == nullable2.HasValue) && (!nullable1.HasValue || (nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault()))) && this.IsInitializing == false)
                {
                    return;
                }

                this.cbmodification = value;
                this.OnPropertyChanged(nameof(cbModification));
            }
        }
        /// <summary>
        /// cbCreation and cbCreationUser are plain auto-properties. Assigning them never calls
        /// OnPropertyChanged and does not look at IsInitializing. Initialize does not reset them,
        /// so they keep whatever value they held before.
        /// </summary>
        public DateTime? cbCreation { get; set; }
        public Guid? cbCreationUser { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Restores defaults through the public setters rather than the fields. Each column whose
        /// value changes raises OnPropertyChanged, and every column does so while IsInitializing is
        /// true. Numeric and flag columns become zero rather than null. CT_Num, AC_RefClient and
        /// cbCreateur become null, and AR_Ref becomes an empty string.
        /// </summary>
        public override void Initialize()
        {
            // The order of these assignments only decides the order of the notifications, because
            // no setter in this class reads another property.
            this.AR_Ref = string.Empty;
            this.AC_Categorie = 0;
            this.AC_PrixVen = 0M;
            this.AC_Coef = 0M;
            this.AC_PrixTTC = 0;
            this.AC_Arrondi = 0;
            this.AC_QteMont = 0;
            this.EG_Champ = 0;
            this.AC_PrixDev = 0M;
            this.AC_Devise = 0;
            this.CT_Num = null;
            this.AC_Remise = 0M;
            this.AC_Calcul = 0;
            this.AC_TypeRem = 0;
            this.AC_RefClient = null;
            this.AC_CoefNouv = 0M;
            this.AC_PrixVenNouv = 0M;
            this.AC_PrixDevNouv = 0M;
            this.AC_RemiseNouv = 0M;
            // The application date and cbModification reset to two different constants,
            // SqlDateTime.MinValue and SqlSmallDateTime.MinValue. An unset date is therefore
            // recognised by a different constant depending on the column.
            this.AC_DateApplication = SqlDateTime.MinValue;
            this.cbCreateur = null;
            this.cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }
}
