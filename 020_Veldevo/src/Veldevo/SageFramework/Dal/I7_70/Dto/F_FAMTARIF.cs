/*
 * Holds one record as a set of mostly nullable Int16, Decimal and String values behind properties
 * that raise change notifications through the inherited OnPropertyChanged. Every setter follows
 * the same rule. It stores the value and notifies with the property's own name only when the value
 * differs from the stored one or the inherited IsInitializing flag is true. Initialize overrides
 * the base member and resets every property through its setter, so the reset itself produces
 * notifications. Until Initialize runs, every backing field is null, because each one is a
 * nullable or reference type.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_FAMTARIF : SageObjectV1, IF_FamTarif
    {
        #region Fields
        /// <summary>
        /// Initialize resets this to string.Empty rather than null, unlike cbcreateur.
        /// </summary>
        private String fa_codefamille;
        private Int16? ft_categorie;
        private Decimal? ft_coef;
        private Int16? ft_prixttc;
        private Int16? ft_arrondi;
        private Int16? ft_qtemont;
        private Int16? eg_champ;
        private Int16? ft_devise;
        private Decimal? ft_remise;
        private Int16? ft_calcul;
        private Int16? ft_typerem;
        private String cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Properties
        public String FA_CodeFamille
        {
            get
            {
                return fa_codefamille;
            }

            set
            {
                // String != compares contents ordinally and case-sensitively. Replacing "A1" with
                // another "A1" instance raises nothing, while "a1" is stored and notified. Null
                // versus string.Empty also counts as a change.
                if (fa_codefamille != value || IsInitializing)
                {
                    this.fa_codefamille = value;
                    this.OnPropertyChanged("FA_CodeFamille");
                }
            }
        }

        public Int16? FT_Categorie
        {
            get
            {
                return ft_categorie;
            }

            set
            {
                // Lifted != on Int16? treats null as distinct from every number. Going from null
                // to 0 stores and notifies, while going from 0 to 0 does neither unless
                // IsInitializing is set.
                if (ft_categorie != value || IsInitializing)
                {
                    this.ft_categorie = value;
                    this.OnPropertyChanged("FT_Categorie");
                }
            }
        }

        public Decimal? FT_Coef
        {
            get
            {
                return ft_coef;
            }

            set
            {
                // Decimal equality ignores scale. With 1.0 stored, assigning 1.00 compares equal,
                // so outside initialization nothing is raised and the field keeps 1.0.
                if (ft_coef != value || IsInitializing)
                {
                    this.ft_coef = value;
                    this.OnPropertyChanged("FT_Coef");
                }
            }
        }

        public Int16? FT_PrixTTC
        {
            get
            {
                return ft_prixttc;
            }

            set
            {
                if (ft_prixttc != value || IsInitializing)
                {
                    this.ft_prixttc = value;
                    this.OnPropertyChanged("FT_PrixTTC");
                }
            }
        }

        public Int16? FT_Arrondi
        {
            get
            {
                return ft_arrondi;
            }

            set
            {
                if (ft_arrondi != value || IsInitializing)
                {
                    this.ft_arrondi = value;
                    this.OnPropertyChanged("FT_Arrondi");
                }
            }
        }

        public Int16? FT_QteMont
        {
            get
            {
                return ft_qtemont;
            }

            set
            {
                if (ft_qtemont != value || IsInitializing)
                {
                    this.ft_qtemont = value;
                    this.OnPropertyChanged("FT_QteMont");
                }
            }
        }

        public Int16? EG_Champ
        {
            get
            {
                return eg_champ;
            }

            set
            {
                if (eg_champ != value || IsInitializing)
                {
                    this.eg_champ = value;
                    this.OnPropertyChanged("EG_Champ");
                }
            }
        }

        public Int16? FT_Devise
        {
            get
            {
                return ft_devise;
            }

            set
            {
                if (ft_devise != value || IsInitializing)
                {
                    this.ft_devise = value;
                    this.OnPropertyChanged("FT_Devise");
                }
            }
        }

        public Decimal? FT_Remise
        {
            get
            {
                return ft_remise;
            }

            set
            {
                if (ft_remise != value || IsInitializing)
                {
                    this.ft_remise = value;
                    this.OnPropertyChanged("FT_Remise");
                }
            }
        }

        public Int16? FT_Calcul
        {
            get
            {
                return ft_calcul;
            }

            set
            {
                if (ft_calcul != value || IsInitializing)
                {
                    this.ft_calcul = value;
                    this.OnPropertyChanged("FT_Calcul");
                }
            }
        }

        public Int16? FT_TypeRem
        {
            get
            {
                return ft_typerem;
            }

            set
            {
                if (ft_typerem != value || IsInitializing)
                {
                    this.ft_typerem = value;
                    this.OnPropertyChanged("FT_TypeRem");
                }
            }
        }

        public String cbCreateur
        {
            get
            {
                // Either branch yields the current field value. In the null branch the conditional
                // first stores null again, so an unset creator reads as null and is never replaced
                // by a default.
                return (this.cbcreateur == null) ? this.cbcreateur = null : this.cbcreateur;
            }

            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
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
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in its Kind counts as unchanged and is not stored.
                if (cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Each assignment goes through its setter, so listeners get one notification per property
        /// that changes, in the order written here. A handler reacting to FA_CodeFamille still sees
        /// the old values of the properties assigned after it.
        /// </summary>
        public override void Initialize()
        {
            this.FA_CodeFamille = string.Empty;
            this.FT_Categorie = (Int16)0;
            // The int literal 0 converts implicitly to Decimal?, so FT_Coef and FT_Remise end up
            // as 0, not null.
            this.FT_Coef = 0;
            this.FT_PrixTTC = (Int16)0;
            this.FT_Arrondi = (Int16)0;
            this.FT_QteMont = (Int16)0;
            this.EG_Champ = (Int16)0;
            this.FT_Devise = (Int16)0;
            this.FT_Remise = 0;
            this.FT_Calcul = (Int16)0;
            this.FT_TypeRem = (Int16)0;
            this.cbCreateur = null;
            // cbModification is left non-null after a reset: it receives SqlSmallDateTime.MinValue
            // through an explicit conversion to DateTime, while cbCreateur stays null.
            this.cbModification = (DateTime)(SqlSmallDateTime.MinValue);
        }
        #endregion
    }
}
