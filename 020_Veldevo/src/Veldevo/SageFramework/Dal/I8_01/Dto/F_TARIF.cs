/*
 * Keeps TF_ values, three numbered TF_Remise value/type pairs, and the AR_Ref, CT_Num and cb
 * values in nullable fields behind properties that call OnPropertyChanged with their own name. A
 * setter stores the value and notifies only when the new value differs from the stored one or when
 * IsInitializing is true, so equal re-assignments outside initialization leave both the field and
 * listeners untouched. Initialize overrides the SageObjectV1 method and drives every property to a
 * starting value through those same setters. It leaves the numbers at 0, the dates at
 * SqlSmallDateTime.MinValue and the strings null.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    internal class F_TARIF : SageObjectV1
    {
        /// <summary>
        /// All fields start null in a new instance, so until Initialize or a setter runs, every
        /// getter returns null, TF_No included.
        /// </summary>
        private int? tf_no;
        private string tf_intitule;
        private short? tf_interes;
        /// <summary>
        /// TF_Debut and TF_Fin are stored independently. Neither setter reads the other, so any
        /// ordering between the two is left to callers.
        /// </summary>
        private DateTime? tf_debut;
        private DateTime? tf_fin;
        private short? tf_objectif;
        private short? tf_domaine;
        private short? tf_base;
        private short? tf_calcul;
        private string ar_ref;
        /// <summary>
        /// The three remise slots are separate fields rather than a collection. Each Valeur/Type
        /// pair has its own properties and is set and read by its number: 01, 02 or 03.
        /// </summary>
        private decimal? tf_remise01rem_valeur;
        private short? tf_remise01rem_type;
        private decimal? tf_remise02rem_valeur;
        private short? tf_remise02rem_type;
        private decimal? tf_remise03rem_valeur;
        private short? tf_remise03rem_type;
        private short? tf_type;
        private string ct_num;
        private string cbcreateur;
        private DateTime? cbmodification;

        public int? TF_No
        {
            get => tf_no;
            set
            {
                // This uses the lifted != on int?, so null to 0 is a change and notifies, 0 to 0
                // is not a change, and 5 to null is a change.
                if (tf_no != value || IsInitializing)
                {
                    tf_no = value;
                    OnPropertyChanged("TF_No");
                }
            }
        }

        public string TF_Intitule
        {
            get => tf_intitule;
            set
            {
                if (tf_intitule != value || IsInitializing)
                {
                    tf_intitule = value;
                    OnPropertyChanged("TF_Intitule");
                }
            }
        }

        public short? TF_Interes
        {
            get => tf_interes;
            set
            {
                if (tf_interes != value || IsInitializing)
                {
                    tf_interes = value;
                    OnPropertyChanged("TF_Interes");
                }
            }
        }

        public DateTime? TF_Debut
        {
            get => tf_debut;
            set
            {
                // DateTime? equality compares ticks only, so a value that differs from the stored
                // one only in DateTimeKind is treated as unchanged and is not stored.
                if (tf_debut != value || IsInitializing)
                {
                    tf_debut = value;
                    OnPropertyChanged("TF_Debut");
                }
            }
        }

        public DateTime? TF_Fin
        {
            get => tf_fin;
            set
            {
                if (tf_fin != value || IsInitializing)
                {
                    tf_fin = value;
                    OnPropertyChanged("TF_Fin");
                }
            }
        }

        public short? TF_Objectif
        {
            get => tf_objectif;
            set
            {
                if (tf_objectif != value || IsInitializing)
                {
                    tf_objectif = value;
                    OnPropertyChanged("TF_Objectif");
                }
            }
        }

        public short? TF_Domaine
        {
            get => tf_domaine;
            set
            {
                if (tf_domaine != value || IsInitializing)
                {
                    tf_domaine = value;
                    OnPropertyChanged("TF_Domaine");
                }
            }
        }

        public short? TF_Base
        {
            get => tf_base;
            set
            {
                if (tf_base != value || IsInitializing)
                {
                    tf_base = value;
                    OnPropertyChanged("TF_Base");
                }
            }
        }

        public short? TF_Calcul
        {
            get => tf_calcul;
            set
            {
                if (tf_calcul != value || IsInitializing)
                {
                    tf_calcul = value;
                    OnPropertyChanged("TF_Calcul");
                }
            }
        }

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

        public decimal? TF_Remise01REM_Valeur
        {
            get => tf_remise01rem_valeur;
            set
            {
                // Decimal equality ignores scale, so assigning 0.00m when 0m is stored counts as
                // no change. The field keeps 0m and no notification is raised unless
                // IsInitializing is true.
                if (tf_remise01rem_valeur != value || IsInitializing)
                {
                    tf_remise01rem_valeur = value;
                    // This literal has to be the property name spelled exactly. Nothing links it
                    // to the property, so a rename must update both.
                    OnPropertyChanged("TF_Remise01REM_Valeur");
                }
            }
        }

        public short? TF_Remise01REM_Type
        {
            get => tf_remise01rem_type;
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
            get => tf_remise02rem_valeur;
            set
            {
                if (tf_remise02rem_valeur != value || IsInitializing)
                {
                    tf_remise02rem_valeur = value;
                    OnPropertyChanged("TF_Remise02REM_Valeur");
                }
            }
        }

        public short? TF_Remise02REM_Type
        {
            get => tf_remise02rem_type;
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
            get => tf_remise03rem_valeur;
            set
            {
                if (tf_remise03rem_valeur != value || IsInitializing)
                {
                    tf_remise03rem_valeur = value;
                    OnPropertyChanged("TF_Remise03REM_Valeur");
                }
            }
        }

        public short? TF_Remise03REM_Type
        {
            get => tf_remise03rem_type;
            set
            {
                if (tf_remise03rem_type != value || IsInitializing)
                {
                    tf_remise03rem_type = value;
                    OnPropertyChanged("TF_Remise03REM_Type");
                }
            }
        }

        public short? TF_Type
        {
            get => tf_type;
            set
            {
                if (tf_type != value || IsInitializing)
                {
                    tf_type = value;
                    OnPropertyChanged("TF_Type");
                }
            }
        }

        public string CT_Num
        {
            get => ct_num;
            set
            {
                if (ct_num != value || IsInitializing)
                {
                    ct_num = value;
                    OnPropertyChanged("CT_Num");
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

        /// <summary>
        /// Twenty assignments, each passing through its setter. When IsInitializing is true, all
        /// twenty notify; otherwise only those whose value actually changes do. On a fresh
        /// instance, that means the numeric and date properties notify, but the strings do not,
        /// since they are already null.
        /// </summary>
        public override void Initialize()
        {
            TF_No = 0;
            // No string here starts empty: TF_Intitule, AR_Ref and CT_Num all reset to null. This
            // differs from PROT_User in F_PROTECTIONCPTA and AR_Ref in F_TARIFCOND.
            TF_Intitule = default;
            TF_Interes = 0;
            // Both bounds start at the same SqlSmallDateTime.MinValue, so TF_Debut equals TF_Fin
            // until one of them is assigned.
            TF_Debut = SqlSmallDateTime.MinValue;
            TF_Fin = SqlSmallDateTime.MinValue;
            TF_Objectif = 0;
            TF_Domaine = 0;
            TF_Base = 0;
            TF_Calcul = 0;
            AR_Ref = default;
            // Each remise pair resets both halves, so after Initialize all three slots read value
            // 0 and type 0 rather than null.
            TF_Remise01REM_Valeur = 0m;
            TF_Remise01REM_Type = 0;
            TF_Remise02REM_Valeur = 0m;
            TF_Remise02REM_Type = 0;
            TF_Remise03REM_Valeur = 0m;
            TF_Remise03REM_Type = 0;
            TF_Type = 0;
            CT_Num = default;
            cbCreateur = default;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
