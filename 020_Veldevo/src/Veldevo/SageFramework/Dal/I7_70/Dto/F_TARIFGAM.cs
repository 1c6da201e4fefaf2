/*
 * Holds one record of the AR_Ref, TG_RefCF, AG_No1, AG_No2, TG_Prix, TG_Ref, TG_CodeBarre and
 * TG_PrixNouv columns plus creator and modification stamps, exposed through IF_TarifGam. Each
 * setter compares with its backing field and, only on a difference or while IsInitializing is
 * true, stores the value and passes its property name to OnPropertyChanged. Initialize resets all
 * ten properties through these setters, so the reset raises notifications like any edit.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_TARIFGAM : SageObjectV1, IF_TarifGam
    {
        #region Protected Fields

        private string ar_ref;
        private string tg_refcf;
        /// <summary>
        /// AG_No1 and AG_No2 are separate nullable ints, each reset to 0 rather than null by
        /// Initialize.
        /// </summary>
        private int? ag_no1;
        private int? ag_no2;
        private decimal? tg_prix;
        private string tg_ref;
        /// <summary>
        /// Reset to null like TG_Ref, whereas AR_Ref is reset to an empty string.
        /// </summary>
        private string tg_codebarre;
        private decimal? tg_prixnouv;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Public Behaviors

        public string AR_Ref
        {
            get => ar_ref;
            set
            {
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        public string TG_RefCF
        {
            get => tg_refcf;
            set
            {
                if (tg_refcf != value || IsInitializing)
                {
                    tg_refcf = value;
                    OnPropertyChanged("TG_RefCF");
                }
            }
        }

        public int? AG_No1
        {
            get => ag_no1;
            set
            {
                // With the field at null, assigning 0 passes the lifted != test and notifies;
                // assigning null again does not.
                if (ag_no1 != value || IsInitializing)
                {
                    ag_no1 = value;
                    OnPropertyChanged("AG_No1");
                }
            }
        }
        public int? AG_No2

        {
            get => ag_no2;
            set
            {
                if (ag_no2 != value || IsInitializing)
                {
                    ag_no2 = value;
                    OnPropertyChanged("AG_No2");
                }
            }
        }
        public decimal? TG_Prix
        {
            get => tg_prix;
            set
            {
                if (tg_prix != value || IsInitializing)
                {
                    tg_prix = value;
                    OnPropertyChanged("TG_Prix");
                }
            }
        }

        public string TG_Ref
        {
            get => tg_ref;
            set
            {
                if (tg_ref != value || IsInitializing)
                {
                    tg_ref = value;
                    OnPropertyChanged("TG_Ref");
                }
            }
        }

        public string TG_CodeBarre
        {
            get => tg_codebarre;
            set
            {
                // Only the string contents are compared, so an equal TG_CodeBarre string from
                // another source is not stored or announced outside initialization.
                if (tg_codebarre != value || IsInitializing)
                {
                    tg_codebarre = value;
                    OnPropertyChanged("TG_CodeBarre");
                }
            }
        }

        public decimal? TG_PrixNouv
        {
            get => tg_prixnouv;
            set
            {
                // Compared by decimal value, so 2.50 replacing 2.5 counts as no change and the
                // stored scale stays 2.5.
                if (tg_prixnouv != value || IsInitializing)
                {
                    tg_prixnouv = value;
                    OnPropertyChanged("TG_PrixNouv");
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

        #endregion

        #region SageObject Behaviors

        /// <summary>
        /// Each setter touches only its own field, so these assignments could run in any order with
        /// the same stored result.
        /// </summary>
        public override void Initialize()
        {
            AR_Ref = string.Empty;
            TG_RefCF = null;
            AG_No1 = 0;
            AG_No2 = 0;
            TG_Prix = decimal.Zero;
            TG_Ref = null;
            TG_CodeBarre = null;
            TG_PrixNouv = decimal.Zero;
            cbCreateur = null;
            // cbModification gets SqlSmallDateTime.MinValue instead of null, so after a reset this
            // column holds that value.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }
}
