/*
 * Holds one record of the AR_Ref, TC_RefCF, CO_No, TC_Prix and TC_PrixNouv columns plus cbCreateur
 * and cbModification stamps, exposed through IF_TarifCondition. Each setter stores the value and
 * calls OnPropertyChanged with its property name only when the value differs from the backing
 * field or IsInitializing is true. Initialize resets every property through those setters.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_TARIFCOND : SageObjectV1, IF_TarifCondition
    {
        #region Protected Fields

        private string ar_ref;
        private string tc_refcf;
        /// <summary>
        /// int? compares with lifted !=, so a change from null to 0 stores and notifies, while 0 to
        /// 0 does not outside initialization.
        /// </summary>
        private int? co_no;
        private decimal? tc_prix;
        private decimal? tc_prixnouv;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Public Behaviors

        public string AR_Ref
        {
            get => ar_ref;
            set
            {
                // An assignment that only repeats the current string is ignored, so listeners hear
                // of AR_Ref only on a real change or while IsInitializing holds.
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        public string TC_RefCF
        {
            get => tc_refcf;
            set
            {
                if (tc_refcf != value || IsInitializing)
                {
                    tc_refcf = value;
                    OnPropertyChanged("TC_RefCF");
                }
            }
        }

        public int? CO_No
        {
            get => co_no;
            set
            {
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }

        public decimal? TC_Prix
        {
            get => tc_prix;
            set
            {
                // Prices compare by decimal value regardless of scale, so replacing 5.0 with 5.00
                // keeps 5.0 and raises nothing outside initialization.
                if (tc_prix != value || IsInitializing)
                {
                    tc_prix = value;
                    OnPropertyChanged("TC_Prix");
                }
            }
        }

        public decimal? TC_PrixNouv
        {
            get => tc_prixnouv;
            set
            {
                if (tc_prixnouv != value || IsInitializing)
                {
                    tc_prixnouv = value;
                    OnPropertyChanged("TC_PrixNouv");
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
        /// Resets through the setters: AR_Ref becomes empty, TC_RefCF and cbCreateur null, CO_No
        /// and both prices zero, and cbModification SqlSmallDateTime.MinValue rather than null.
        /// </summary>
        public override void Initialize()
        {
            AR_Ref = string.Empty;
            TC_RefCF = null;
            CO_No = 0;
            TC_Prix = decimal.Zero;
            TC_PrixNouv = decimal.Zero;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }
}
