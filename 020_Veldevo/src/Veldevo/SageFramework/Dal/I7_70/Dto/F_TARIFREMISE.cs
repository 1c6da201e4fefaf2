/*
 * Holds one record of the TF_No number, the TR_BorneSup bound, three discount value/type pairs and
 * creator and modification stamps, and unlike the other record types in this namespace declares no
 * interface of its own. Each setter stores a new value and calls OnPropertyChanged with its
 * property name only when it differs from the backing field or IsInitializing is true. Initialize
 * resets all ten properties through the setters.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_TARIFREMISE : SageObjectV1
    {
        #region Protected Fields

        /// <summary>
        /// tf_no is a plain int, not nullable, so it cannot hold null and its != test is an
        /// ordinary integer comparison.
        /// </summary>
        private int tf_no;
        /// <summary>
        /// The nullable columns below use lifted comparisons, so null and zero count as different
        /// values in every setter.
        /// </summary>
        private decimal? tr_bornesup;
        private decimal? tr_remise01rem_valeur;
        private short? tr_remise01rem_type;
        private decimal? tr_remise02rem_valeur;
        private short? tr_remise02rem_type;
        private decimal? tr_remise03rem_valeur;
        private short? tr_remise03rem_type;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Public Behaviors

        public int TF_No
        {
            get => tf_no;
            set
            {
                // With the field at 0, assigning 0 stores and notifies only while IsInitializing
                // is true.
                if (tf_no != value || IsInitializing)
                {
                    tf_no = value;
                    OnPropertyChanged("TF_No");
                }
            }
        }

        public decimal? TR_BorneSup
        {
            get => tr_bornesup;
            set
            {
                // Decimal equality ignores scale: 100 and 100.00 compare equal, so the field keeps
                // its current scale and no change is raised outside initialization.
                if (tr_bornesup != value || IsInitializing)
                {
                    tr_bornesup = value;
                    OnPropertyChanged("TR_BorneSup");
                }
            }
        }

        public decimal? TR_Remise01REM_Valeur
        {
            get => tr_remise01rem_valeur;
            set
            {
                if (tr_remise01rem_valeur != value || IsInitializing)
                {
                    tr_remise01rem_valeur = value;
                    OnPropertyChanged("TR_Remise01REM_Valeur");
                }
            }
        }

        public short? TR_Remise01REM_Type
        {
            get => tr_remise01rem_type;
            set
            {
                // The type codes compare as short?, so 0 and null differ while 0 and 0 do not.
                if (tr_remise01rem_type != value || IsInitializing)
                {
                    tr_remise01rem_type = value;
                    OnPropertyChanged("TR_Remise01REM_Type");
                }
            }
        }

        public decimal? TR_Remise02REM_Valeur
        {
            get => tr_remise02rem_valeur;
            set
            {
                if (tr_remise02rem_valeur != value || IsInitializing)
                {
                    tr_remise02rem_valeur = value;
                    OnPropertyChanged("TR_Remise02REM_Valeur");
                }
            }
        }

        public short? TR_Remise02REM_Type
        {
            get => tr_remise02rem_type;
            set
            {
                if (tr_remise02rem_type != value || IsInitializing)
                {
                    tr_remise02rem_type = value;
                    OnPropertyChanged("TR_Remise02REM_Type");
                }
            }
        }

        public decimal? TR_Remise03REM_Valeur
        {
            get => tr_remise03rem_valeur;
            set
            {
                if (tr_remise03rem_valeur != value || IsInitializing)
                {
                    tr_remise03rem_valeur = value;
                    OnPropertyChanged("TR_Remise03REM_Valeur");
                }
            }
        }

        public short? TR_Remise03REM_Type
        {
            get => tr_remise03rem_type;
            set
            {
                if (tr_remise03rem_type != value || IsInitializing)
                {
                    tr_remise03rem_type = value;
                    OnPropertyChanged("TR_Remise03REM_Type");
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
        /// TF_No is reset to 0 and every other numeric column to zero rather than null, so a reset
        /// record has values in all its nullable numeric columns.
        /// </summary>
        public override void Initialize()
        {
            TF_No = 0;
            TR_BorneSup = decimal.Zero;
            TR_Remise01REM_Valeur = decimal.Zero;
            TR_Remise01REM_Type = 0;
            TR_Remise02REM_Valeur = decimal.Zero;
            TR_Remise02REM_Type = 0;
            TR_Remise03REM_Valeur = decimal.Zero;
            TR_Remise03REM_Type = 0;
            // cbCreateur goes back to null and cbModification to SqlSmallDateTime.MinValue,
            // matching the other record types here.
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }
}
