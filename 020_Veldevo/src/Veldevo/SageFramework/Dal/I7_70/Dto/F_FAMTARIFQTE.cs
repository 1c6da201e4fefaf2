/*
 * Holds one record of the columns named by its fields, exposed to other layers through the
 * IF_FamTarifQte interface and built on SageObjectV1. Every property follows the same pattern: the
 * setter compares the incoming value with its backing field and, only when they differ or the
 * inherited IsInitializing flag is true, stores it and calls OnPropertyChanged with the property
 * name as a literal string. Initialize resets every property through these setters rather than the
 * fields, so a reset takes the same notification path as an ordinary edit.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_FAMTARIFQTE : SageObjectV1, IF_FamTarifQte
    {
        #region Protected Fields

        /// <summary>
        /// Initialize resets this to an empty string, while FQ_RefCF is reset to null, so the two
        /// string columns start from different defaults.
        /// </summary>
        private string fa_codefamille;
        private string fq_refcf;
        /// <summary>
        /// Nullable decimals compare with lifted operators: null != 0m is true and null != null is
        /// false, so moving between null and zero always stores and notifies.
        /// </summary>
        private decimal? fq_bornesup;
        private decimal? fq_remise01rem_valeur;
        private short? fq_remise01rem_type;
        private decimal? fq_remise02rem_valeur;
        private short? fq_remise02rem_type;
        private decimal? fq_remise03rem_valeur;
        private short? fq_remise03rem_type;
        private string cbcreateur;
        /// <summary>
        /// Initialize resets this to SqlSmallDateTime.MinValue rather than leaving it null, so a
        /// reset record carries a date value in this column.
        /// </summary>
        private DateTime? cbmodification;

        #endregion

        #region Public Behaviors

        public string FA_CodeFamille
        {
            get => fa_codefamille;
            // String != compares contents, so assigning an equal string held in another instance
            // neither stores it nor raises a notification unless IsInitializing is true.
            set
            {
                if (fa_codefamille != value || IsInitializing)
                {
                    fa_codefamille = value;
                    OnPropertyChanged("FA_CodeFamille");
                }
            }
        }

        public string FQ_RefCF
        {
            get => fq_refcf;
            set
            {
                if (fq_refcf != value || IsInitializing)
                {
                    fq_refcf = value;
                    OnPropertyChanged("FQ_RefCF");
                }
            }
        }

        public decimal? FQ_BorneSup
        {
            get => fq_bornesup;
            // Decimal equality ignores scale: with the field at 1.0, assigning 1.00 compares
            // equal, so the field keeps 1.0 and no change is announced outside initialization.
            set
            {
                if (fq_bornesup != value || IsInitializing)
                {
                    fq_bornesup = value;
                    OnPropertyChanged("FQ_BorneSup");
                }
            }
        }

        public decimal? FQ_Remise01REM_Valeur
        {
            get => fq_remise01rem_valeur;
            set
            {
                if (fq_remise01rem_valeur != value || IsInitializing)
                {
                    fq_remise01rem_valeur = value;
                    OnPropertyChanged("FQ_Remise01REM_Valeur");
                }
            }
        }

        public short? FQ_Remise01REM_Type
        {
            get => fq_remise01rem_type;
            set
            {
                if (fq_remise01rem_type != value || IsInitializing)
                {
                    fq_remise01rem_type = value;
                    OnPropertyChanged("FQ_Remise01REM_Type");
                }
            }
        }

        public decimal? FQ_Remise02REM_Valeur
        {
            get => fq_remise02rem_valeur;
            set
            {
                if (fq_remise02rem_valeur != value || IsInitializing)
                {
                    fq_remise02rem_valeur = value;
                    OnPropertyChanged("FQ_Remise02REM_Valeur");
                }
            }
        }

        public short? FQ_Remise02REM_Type
        {
            get => fq_remise02rem_type;
            set
            {
                if (fq_remise02rem_type != value || IsInitializing)
                {
                    fq_remise02rem_type = value;
                    OnPropertyChanged("FQ_Remise02REM_Type");
                }
            }
        }

        public decimal? FQ_Remise03REM_Valeur
        {
            get => fq_remise03rem_valeur;
            set
            {
                if (fq_remise03rem_valeur != value || IsInitializing)
                {
                    fq_remise03rem_valeur = value;
                    OnPropertyChanged("FQ_Remise03REM_Valeur");
                }
            }
        }

        public short? FQ_Remise03REM_Type
        {
            get => fq_remise03rem_type;
            set
            {
                if (fq_remise03rem_type != value || IsInitializing)
                {
                    fq_remise03rem_type = value;
                    OnPropertyChanged("FQ_Remise03REM_Type");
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
        /// Puts each column back to its default through the property setters, so each assignment
        /// raises OnPropertyChanged whenever the value changes, and for every property if
        /// IsInitializing is true while this runs.
        /// </summary>
        public override void Initialize()
        {
            FA_CodeFamille = string.Empty;
            FQ_RefCF = null;
            FQ_BorneSup = decimal.Zero;
            FQ_Remise01REM_Valeur = decimal.Zero;
            // The literal 0 converts implicitly to short?, giving a non-null zero type for each of
            // the three discount pairs.
            FQ_Remise01REM_Type = 0;
            FQ_Remise02REM_Valeur = decimal.Zero;
            FQ_Remise02REM_Type = 0;
            FQ_Remise03REM_Valeur = decimal.Zero;
            FQ_Remise03REM_Type = 0;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }
}
