/*
 * Keeps AR_Ref, TC_RefCF, CO_No, the two TC_ price decimals and the cb values behind
 * change-notifying properties, and exposes them through IF_TarifCondition. Setters store the value
 * and call OnPropertyChanged only on a real change or while IsInitializing is true. Initialize
 * resets all seven values through those setters.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    internal class F_TARIFCOND : SageObjectV1, IF_TarifCondition
    {
        private string ar_ref;
        private string tc_refcf;
        private int? co_no;
        private decimal? tc_prix;
        private decimal? tc_prixnouv;
        private string cbcreateur;
        private DateTime? cbmodification;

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
                // TC_Prix and TC_PrixNouv use decimal equality, which ignores trailing zeros.
                // Replacing 12.5m with 12.50m is therefore not a change, and the stored 12.5m
                // stays.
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

        public override void Initialize()
        {
            // AR_Ref resets to an empty string, while TC_RefCF and cbCreateur reset to null. A
            // check for null alone therefore treats these properties differently after Initialize.
            AR_Ref = string.Empty;
            TC_RefCF = default;
            CO_No = 0;
            // Both prices become 0m rather than null, so after Initialize HasValue is true on them
            // and on CO_No.
            TC_Prix = 0m;
            TC_PrixNouv = 0m;
            cbCreateur = default;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
