/*
 * Models one F_TARIFQTE record for IF_TarifQte as twelve properties: the AR_Ref and TQ_RefCF
 * strings, FQ_BorneSup, three value/type pairs numbered 01 to 03, TQ_PrixNet and the two cb
 * properties. Every property stores into its own private field and, when the value changes or
 * IsInitializing is true, calls OnPropertyChanged with the property's name. Initialize sets all
 * twelve through those setters and leaves every numeric one at zero.
 */
namespace Veldevo.SageFramework.Dal._100C.Dto
{
    using System;
    using Veldevo.SageFramework.Bll.InternalDtos.Interface;
    using Common;
    using Veldevo.SageFramework.Dal.Common;

    class F_TARIFQTE : SageObjectV1, IF_TarifQte
    {
        private string ar_ref;
        public string AR_Ref
        {
            get
            {
                return this.ar_ref;
            }
            set
            {
                if ((this.ar_ref != value) || this.IsInitializing)
                {
                    this.ar_ref = value;
                    this.OnPropertyChanged("AR_Ref");
                }
            }
        }
    
        private string tq_refcf;
        public string TQ_RefCF
        {
            get
            {
                return this.tq_refcf;
            }
            set
            {
                if ((this.tq_refcf != value) || this.IsInitializing)
                {
                    this.tq_refcf = value;
                    this.OnPropertyChanged("TQ_RefCF");
                }
            }
        }
    
        /// <summary>
        /// The field keeps the tq_ prefix, but the property and its notification string use
        /// FQ_BorneSup. The literal passed to OnPropertyChanged has to stay equal to the property
        /// name, not to the field name.
        /// </summary>
        private Nullable<decimal> tq_bornesup;
        public Nullable<decimal> FQ_BorneSup
        {
            get
            {
                return this.tq_bornesup;
            }
            set
            {
                if ((this.tq_bornesup != value) || this.IsInitializing)
                {
                    this.tq_bornesup = value;
                    this.OnPropertyChanged("FQ_BorneSup");
                }
            }
        }
    
        /// <summary>
        /// Each numbered entry is split into a decimal value property and a Nullable&lt;short&gt;
        /// type property with separate fields and notifications, so changing a value does not
        /// announce any change of its type.
        /// </summary>
        private Nullable<decimal> tq_remise01rem_valeur;
        public Nullable<decimal> TQ_Remise01REM_Valeur
        {
            get
            {
                return this.tq_remise01rem_valeur;
            }
            set
            {
                if ((this.tq_remise01rem_valeur != value) || this.IsInitializing)
                {
                    this.tq_remise01rem_valeur = value;
                    this.OnPropertyChanged("TQ_Remise01REM_Valeur");
                }
            }
        }
    
        private Nullable<short> tq_remise01rem_type;
        public Nullable<short> TQ_Remise01REM_Type
        {
            get
            {
                return this.tq_remise01rem_type;
            }
            set
            {
                // Nullable<short> compares in lifted form, so null against the default 0 counts as
                // a change. Replacing 0 with null therefore raises TQ_Remise01REM_Type.
                if ((this.tq_remise01rem_type != value) || this.IsInitializing)
                {
                    this.tq_remise01rem_type = value;
                    this.OnPropertyChanged("TQ_Remise01REM_Type");
                }
            }
        }
    
        private Nullable<decimal> tq_remise02rem_valeur;
        public Nullable<decimal> TQ_Remise02REM_Valeur
        {
            get
            {
                return this.tq_remise02rem_valeur;
            }
            set
            {
                if ((this.tq_remise02rem_valeur != value) || this.IsInitializing)
                {
                    this.tq_remise02rem_valeur = value;
                    this.OnPropertyChanged("TQ_Remise02REM_Valeur");
                }
            }
        }
    
        private Nullable<short> tq_remise02rem_type;
        public Nullable<short> TQ_Remise02REM_Type
        {
            get
            {
                return this.tq_remise02rem_type;
            }
            set
            {
                if ((this.tq_remise02rem_type != value) || this.IsInitializing)
                {
                    this.tq_remise02rem_type = value;
                    this.OnPropertyChanged("TQ_Remise02REM_Type");
                }
            }
        }
    
        private Nullable<decimal> tq_remise03rem_valeur;
        public Nullable<decimal> TQ_Remise03REM_Valeur
        {
            get
            {
                return this.tq_remise03rem_valeur;
            }
            set
            {
                if ((this.tq_remise03rem_valeur != value) || this.IsInitializing)
                {
                    this.tq_remise03rem_valeur = value;
                    this.OnPropertyChanged("TQ_Remise03REM_Valeur");
                }
            }
        }
    
        private Nullable<short> tq_remise03rem_type;
        public Nullable<short> TQ_Remise03REM_Type
        {
            get
            {
                return this.tq_remise03rem_type;
            }
            set
            {
                if ((this.tq_remise03rem_type != value) || this.IsInitializing)
                {
                    this.tq_remise03rem_type = value;
                    this.OnPropertyChanged("TQ_Remise03REM_Type");
                }
            }
        }
    
        /// <summary>
        /// TQ_PrixNet is stored on its own. Nothing here derives it from the three numbered entries
        /// or from FQ_BorneSup, and setting those does not update it.
        /// </summary>
        private Nullable<decimal> tq_prixnet;
        public Nullable<decimal> TQ_PrixNet
        {
            get
            {
                return this.tq_prixnet;
            }
            set
            {
                if ((this.tq_prixnet != value) || this.IsInitializing)
                {
                    this.tq_prixnet = value;
                    this.OnPropertyChanged("TQ_PrixNet");
                }
            }
        }
    
        private string cbcreateur;
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                if ((this.cbcreateur != value) || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
    
        private Nullable<System.DateTime> cbmodification;
        public Nullable<System.DateTime> cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                // DateTime? inequality compares the full tick value, so writing the same date with
                // a different time of day counts as a change and notifies.
                if ((this.cbmodification != value) || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        public override void Initialize()
        {
            AR_Ref = string.Empty;
            TQ_RefCF = null;
            // FQ_BorneSup and the three value properties start at 0m. The three type properties
            // start at 0 through the implicit conversion of the int constant to short.
            FQ_BorneSup = 0m;
            TQ_Remise01REM_Valeur = 0m;
            TQ_Remise01REM_Type = 0;
            TQ_Remise02REM_Valeur = 0m;
            TQ_Remise02REM_Type = 0;
            TQ_Remise03REM_Valeur = 0m;
            TQ_Remise03REM_Type = 0;
            // TQ_PrixNet also starts at 0m rather than null, so a null check cannot tell an unset
            // net price from a zero one on a freshly initialized object.
            TQ_PrixNet = 0m;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
