/*
 * Holds one row of twenty column values, including three discount slots each made of a value and a
 * type, behind properties that raise OnPropertyChanged. A setter stores the value and notifies
 * only when it differs from the current field or the inherited IsInitializing flag is set, so
 * identical writes are dropped outside initialization. Initialize resets every property through
 * those setters: numbers and discounts to 0, dates to a MinValue and strings to null.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Internal and derived from SageObjectV1, which provides IsInitializing, OnPropertyChanged and
    /// the overridden Initialize.
    /// </summary>
    internal class F_TARIF : SageObjectV1
    {
        #region membres privés

        /// <summary>
        /// TF_No is nullable, unlike a plain Int32 key column, so a new instance holds null until
        /// Initialize sets it to 0.
        /// </summary>
        private Int32? tf_no;
        private string tf_intitule;
        private Int16? tf_interes;
        private DateTime? tf_debut;
        private DateTime? tf_fin;
        private Int16? tf_objectif;
        private Int16? tf_domaine;
        private Int16? tf_base;
        private Int16? tf_calcul;
        /// <summary>
        /// AR_Ref and CT_Num are plain strings, stored with no length or format check.
        /// </summary>
        private string ar_ref;
        /// <summary>
        /// Each discount slot is a decimal? value paired with an Int16? type. The pairs are stored
        /// independently, and nothing keeps a value matched to its type.
        /// </summary>
        private decimal? tf_remise01rem_valeur;
        private Int16? tf_remise01rem_type;
        private decimal? tf_remise02rem_valeur;
        private Int16? tf_remise02rem_type;
        private decimal? tf_remise03rem_valeur;
        private Int16? tf_remise03rem_type;
        private Int16? tf_type;
        private string ct_num;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Constructeurs

        #endregion

        #region Gestion des propriétés

        /// <summary>
        /// Lifted != means null and 0 count as different, so setting TF_No from null to 0 raises a
        /// notification.
        /// </summary>
        public Int32? TF_No
        {
            get { return tf_no; }
            set
            {
                if (tf_no != value || IsInitializing)
                {
                    tf_no = value;
                    OnPropertyChanged("TF_No");
                }
            }
        }

        /// <summary>
        /// Compared by string value, so assigning equal text in a new instance is a no-op outside
        /// initialization.
        /// </summary>
        public string TF_Intitule
        {
            get { return tf_intitule; }
            set
            {
                if (tf_intitule != value || IsInitializing)
                {
                    tf_intitule = value;
                    OnPropertyChanged("TF_Intitule");
                }
            }
        }

        public Int16? TF_Interes
        {
            get { return tf_interes; }
            set
            {
                if (tf_interes != value || IsInitializing)
                {
                    tf_interes = value;
                    OnPropertyChanged("TF_Interes");
                }
            }
        }

        /// <summary>
        /// TF_Debut and TF_Fin are set independently; no check keeps the start date before the end
        /// date.
        /// </summary>
        public DateTime? TF_Debut
        {
            get { return tf_debut; }
            set
            {
                if (tf_debut != value || IsInitializing)
                {
                    tf_debut = value;
                    OnPropertyChanged("TF_Debut");
                }
            }
        }

        public DateTime? TF_Fin
        {
            get { return tf_fin; }
            set
            {
                if (tf_fin != value || IsInitializing)
                {
                    tf_fin = value;
                    OnPropertyChanged("TF_Fin");
                }
            }
        }

        public Int16? TF_Objectif
        {
            get { return tf_objectif; }
            set
            {
                if (tf_objectif != value || IsInitializing)
                {
                    tf_objectif = value;
                    OnPropertyChanged("TF_Objectif");
                }
            }
        }

        public Int16? TF_Domaine
        {
            get { return tf_domaine; }
            set
            {
                if (tf_domaine != value || IsInitializing)
                {
                    tf_domaine = value;
                    OnPropertyChanged("TF_Domaine");
                }
            }
        }

        public Int16? TF_Base
        {
            get { return tf_base; }
            set
            {
                if (tf_base != value || IsInitializing)
                {
                    tf_base = value;
                    OnPropertyChanged("TF_Base");
                }
            }
        }

        public Int16? TF_Calcul
        {
            get { return tf_calcul; }
            set
            {
                if (tf_calcul != value || IsInitializing)
                {
                    tf_calcul = value;
                    OnPropertyChanged("TF_Calcul");
                }
            }
        }

        /// <summary>
        /// Same setter rule as the other string columns; a null assigned over null is no change.
        /// </summary>
        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        /// <summary>
        /// Decimal != compares numeric value and ignores scale. Assigning 0.00 over 0 is therefore
        /// no change: the field keeps 0, and no notification fires unless IsInitializing is set.
        /// </summary>
        public decimal? TF_Remise01REM_Valeur
        {
            get { return tf_remise01rem_valeur; }
            set
            {
                if (tf_remise01rem_valeur != value || IsInitializing)
                {
                    tf_remise01rem_valeur = value;
                    OnPropertyChanged("TF_Remise01REM_Valeur");
                }
            }
        }

        /// <summary>
        /// The type property is set separately from its value, so setting one raises only its own
        /// notification, never its partner's.
        /// </summary>
        public Int16? TF_Remise01REM_Type
        {
            get { return tf_remise01rem_type; }
            set
            {
                if (tf_remise01rem_type != value || IsInitializing)
                {
                    tf_remise01rem_type = value;
                    OnPropertyChanged("TF_Remise01REM_Type");
                }
            }
        }

        public decimal? TF_Remise02REM_Valeur
        {
            get { return tf_remise02rem_valeur; }
            set
            {
                if (tf_remise02rem_valeur != value || IsInitializing)
                {
                    tf_remise02rem_valeur = value;
                    OnPropertyChanged("TF_Remise02REM_Valeur");
                }
            }
        }

        public Int16? TF_Remise02REM_Type
        {
            get { return tf_remise02rem_type; }
            set
            {
                if (tf_remise02rem_type != value || IsInitializing)
                {
                    tf_remise02rem_type = value;
                    OnPropertyChanged("TF_Remise02REM_Type");
                }
            }
        }

        public decimal? TF_Remise03REM_Valeur
        {
            get { return tf_remise03rem_valeur; }
            set
            {
                if (tf_remise03rem_valeur != value || IsInitializing)
                {
                    tf_remise03rem_valeur = value;
                    OnPropertyChanged("TF_Remise03REM_Valeur");
                }
            }
        }

        public Int16? TF_Remise03REM_Type
        {
            get { return tf_remise03rem_type; }
            set
            {
                if (tf_remise03rem_type != value || IsInitializing)
                {
                    tf_remise03rem_type = value;
                    OnPropertyChanged("TF_Remise03REM_Type");
                }
            }
        }

        public Int16? TF_Type
        {
            get { return tf_type; }
            set
            {
                if (tf_type != value || IsInitializing)
                {
                    tf_type = value;
                    OnPropertyChanged("TF_Type");
                }
            }
        }

        /// <summary>
        /// CT_Num's string is stored exactly as given, with no lookup or check.
        /// </summary>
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

        /// <summary>
        /// The cb-prefixed properties start lowercase, and their notification literals keep that
        /// exact casing.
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

        /// <summary>
        /// Nullable date compared with lifted !=, so a change from null to any date counts as a
        /// change.
        /// </summary>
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

        #region Méthodes

        /// <summary>
        /// Resets all 20 properties through their setters, so each write runs the setter's
        /// comparison and, while IsInitializing is set, raises its notification even when the value
        /// is unchanged. Order does not matter because no setter reads another property.
        /// </summary>
        public override void Initialize()
        {
            // Numeric columns start at 0 rather than null, so after a reset none of them reports
            // HasValue as false.
            TF_No = 0;
            // The string columns go back to null, not to an empty string.
            TF_Intitule = null;
            TF_Interes = 0;
            // Both date bounds take SqlDateTime.MinValue, so TF_Debut and TF_Fin are non-null and
            // equal after a reset.
            TF_Debut = SqlDateTime.MinValue;
            TF_Fin = SqlDateTime.MinValue;
            TF_Objectif = 0;
            TF_Domaine = 0;
            TF_Base = 0;
            TF_Calcul = 0;
            AR_Ref = null;
            // All three discount slots reset to a 0 value and a 0 type; decimal 0 assigned here
            // compares equal to any earlier zero of another scale.
            TF_Remise01REM_Valeur = 0;
            TF_Remise01REM_Type = 0;
            TF_Remise02REM_Valeur = 0;
            TF_Remise02REM_Type = 0;
            TF_Remise03REM_Valeur = 0;
            TF_Remise03REM_Type = 0;
            TF_Type = 0;
            CT_Num = null;
            cbCreateur = null;
            // cbModification takes its minimum from SqlSmallDateTime rather than SqlDateTime, so
            // it need not equal the two reset date bounds.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }
}
