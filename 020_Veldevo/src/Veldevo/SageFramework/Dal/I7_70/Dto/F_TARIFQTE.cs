/*
 * Holds one record of the AR_Ref and TQ_RefCF references, a bound, three discount value/type pairs
 * and TQ_PrixNet, with creator and modification stamps, exposed through IF_TarifQte. Each setter
 * stores the new value and raises OnPropertyChanged with its property name only when the value
 * differs from the backing field or IsInitializing is true. The bound is exposed as FQ_BorneSup
 * over the tq_bornesup field and notifies under the name FQ_BorneSup, so listeners see that name
 * rather than a TQ_ one. Initialize resets all twelve properties through the setters.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_TARIFQTE : SageObjectV1, IF_TarifQte
    {
        #region Protected Fields

        private string ar_ref;
        private string tq_refcf;
        /// <summary>
        /// Backs FQ_BorneSup; Initialize sets it to zero, not null.
        /// </summary>
        private decimal? tq_bornesup;
        private decimal? tq_remise01rem_valeur;
        /// <summary>
        /// Each discount type is a short? paired with the decimal value above it; Initialize sets
        /// all three types to 0 and all three values to zero.
        /// </summary>
        private short? tq_remise01rem_type;
        private decimal? tq_remise02rem_valeur;
        private short? tq_remise02rem_type;
        private decimal? tq_remise03rem_valeur;
        private short? tq_remise03rem_type;
        /// <summary>
        /// TQ_PrixNet is stored separately from the discount pairs; nothing here derives it from
        /// them.
        /// </summary>
        private decimal? tq_prixnet;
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

        public string TQ_RefCF
        {
            get => tq_refcf;
            set
            {
                if (tq_refcf != value || IsInitializing)
                {
                    tq_refcf = value;
                    OnPropertyChanged("TQ_RefCF");
                }
            }
        }

        public decimal? FQ_BorneSup
        {
            get => tq_bornesup;
            set
            {
                // Notification uses the name FQ_BorneSup, so a listener filtering on property
                // names must look for that string for this column.
                if (tq_bornesup != value || IsInitializing)
                {
                    tq_bornesup = value;
                    OnPropertyChanged("FQ_BorneSup");
                }
            }
        }

        public decimal? TQ_Remise01REM_Valeur
        {
            get => tq_remise01rem_valeur;
            set
            {
                // With the field at 10.0, assigning 10.000 is equal by decimal value, so the field
                // keeps 10.0 and OnPropertyChanged is not called outside initialization.
                if (tq_remise01rem_valeur != value || IsInitializing)
                {
                    tq_remise01rem_valeur = value;
                    OnPropertyChanged("TQ_Remise01REM_Valeur");
                }
            }
        }

        public short? TQ_Remise01REM_Type
        {
            get => tq_remise01rem_type;
            set
            {
                if (tq_remise01rem_type != value || IsInitializing)
                {
                    tq_remise01rem_type = value;
                    OnPropertyChanged("TQ_Remise01REM_Type");
                }
            }
        }

        public decimal? TQ_Remise02REM_Valeur
        {
            get => tq_remise02rem_valeur;
            set
            {
                if (tq_remise02rem_valeur != value || IsInitializing)
                {
                    tq_remise02rem_valeur = value;
                    OnPropertyChanged("TQ_Remise02REM_Valeur");
                }
            }
        }

        public short? TQ_Remise02REM_Type
        {
            get => tq_remise02rem_type;
            set
            {
                if (tq_remise02rem_type != value || IsInitializing)
                {
                    tq_remise02rem_type = value;
                    OnPropertyChanged("TQ_Remise02REM_Type");
                }
            }
        }

        public decimal? TQ_Remise03REM_Valeur
        {
            get => tq_remise03rem_valeur;
            set
            {
                if (tq_remise03rem_valeur != value || IsInitializing)
                {
                    tq_remise03rem_valeur = value;
                    OnPropertyChanged("TQ_Remise03REM_Valeur");
                }
            }
        }

        public short? TQ_Remise03REM_Type
        {
            get => tq_remise03rem_type;
            set
            {
                if (tq_remise03rem_type != value || IsInitializing)
                {
                    tq_remise03rem_type = value;
                    OnPropertyChanged("TQ_Remise03REM_Type");
                }
            }
        }

        public decimal? TQ_PrixNet
        {
            get => tq_prixnet;
            set
            {
                // A move from null to 0 passes the lifted != test and notifies; a repeated null
                // does not.
                if (tq_prixnet != value || IsInitializing)
                {
                    tq_prixnet = value;
                    OnPropertyChanged("TQ_PrixNet");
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
        /// Resets through the setters rather than the fields, so each default reaches
        /// OnPropertyChanged when it differs from the current value, or in every case while
        /// IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            AR_Ref = string.Empty;
            TQ_RefCF = null;
            FQ_BorneSup = decimal.Zero;
            TQ_Remise01REM_Valeur = decimal.Zero;
            TQ_Remise01REM_Type = 0;
            TQ_Remise02REM_Valeur = decimal.Zero;
            TQ_Remise02REM_Type = 0;
            TQ_Remise03REM_Valeur = decimal.Zero;
            TQ_Remise03REM_Type = 0;
            // The net price is reset to zero alongside the discount columns, independently of
            // them.
            TQ_PrixNet = decimal.Zero;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }
}
