using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// DataContract F_ABOPERIODE stocke les périodes de facturation pour les abonnements
    /// </summary>
    internal class F_ABOPERIODE : SageObjectV1
    {
        /// <summary>
        /// Numéro d'abonnement.
        /// </summary>
        private int ab_no;
        /// <summary>
        /// Date de début de la période de facturation.
        /// </summary>
        private System.DateTime? pe_debut;
        /// <summary>
        /// Date de fin de la période de facturation.
        /// </summary>
        private System.DateTime? pe_fin;
        /// <summary>
        /// Date de génération des documents de facturation.
        /// </summary>
        private System.DateTime? pe_generation;
        /// <summary>
        /// Date de livraison des documents de facturation.
        /// </summary>
        private System.DateTime? pe_livraison;
        /// <summary>
        /// Etat de la période de facturation.
        /// </summary>
        private short? pe_etat;
        private string cbcreateur;
        private System.DateTime? cbmodification;
        private System.DateTime? cbcreation;
        private System.Guid? cbcreationuser;

        /// <summary>
        /// Numéro d'abonnement.
        /// </summary>
        public int AB_No
        {
            // When the value is unchanged and IsInitializing is false, nothing is stored and no
            // notification is raised. Every other case assigns and notifies, including re-setting
            // the same value while IsInitializing is true.
            get { return this.ab_no; }
            set
            {
                // Lifted nullable equality: two nulls compare equal, and null never equals a date,
                // so switching between null and a value always counts as a change.
                if (!(this.ab_no == value && this.IsInitializing == false))
                {
                    this.ab_no = value;
                    this.OnPropertyChanged("AB_No");
                }
            }
        }

        /// <summary>
        /// Date de début de la période de facturation.
        /// </summary>
        public System.DateTime? PE_Debut
        {
            get { return this.pe_debut; }
            set
            {
                // While IsInitializing is true, setting the same date still raises PE_Debut, so
                // listeners see every property during a reset.
                if (!(this.pe_debut == value && this.IsInitializing == false))
                {
                    this.pe_debut = value;
                    this.OnPropertyChanged("PE_Debut");
                }
            }
        }

        /// <summary>
        /// Date de fin de la période de facturation.
        /// </summary>
        public System.DateTime? PE_Fin
        {
            get { return this.pe_fin; }
            set
            {
                // PE_Fin is not checked against PE_Debut here; any pair of dates, or null, is
                // accepted.
                if (!(this.pe_fin == value && this.IsInitializing == false))
                {
                    this.pe_fin = value;
                    this.OnPropertyChanged("PE_Fin");
                }
            }
        }

        /// <summary>
        /// Date de génération des documents de facturation.
        /// </summary>
        public System.DateTime? PE_Generation
        {
            get { return this.pe_generation; }
            set
            {
                if (!(this.pe_generation == value && this.IsInitializing == false))
                {
                    this.pe_generation = value;
                    this.OnPropertyChanged("PE_Generation");
                }
            }
        }

        /// <summary>
        /// Date de livraison des documents de facturation.
        /// </summary>
        public System.DateTime? PE_Livraison
        {
            get { return this.pe_livraison; }
            set
            {
                if (!(this.pe_livraison == value && this.IsInitializing == false))
                {
                    this.pe_livraison = value;
                    this.OnPropertyChanged("PE_Livraison");
                }
            }
        }

        /// <summary>
        /// Etat de la période de facturation.
        /// </summary>
        public short? PE_Etat
        {
            get { return this.pe_etat; }
            set
            {
                // The state is an unvalidated short; any value, or null, is stored as given.
                if (!(this.pe_etat == value && this.IsInitializing == false))
                {
                    this.pe_etat = value;
                    this.OnPropertyChanged("PE_Etat");
                }
            }
        }

        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                // String comparison is by value, so assigning an equal string that is a different
                // instance raises no notification outside initialization.
                if (!(this.cbcreateur == value && this.IsInitializing == false))
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        public System.DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                if (!(this.cbmodification == value && this.IsInitializing == false))
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }
        public System.DateTime? cbCreation
        {
            get { return this.cbcreation; }
            set
            {
                if (!(this.cbcreation == value && this.IsInitializing == false))
                {
                    this.cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }
        public System.Guid? cbCreationUser
        {
            get { return this.cbcreationuser; }
            set
            {
                // Guid? equality is by value; null equals only null.
                if (!(this.cbcreationuser == value && this.IsInitializing == false))
                {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// Initialiser l'instance
        /// </summary>
        public override void Initialize()
        {
            // Each default goes through its property setter rather than the field, so
            // OnPropertyChanged fires for every column in this order.
            AB_No = default(int);
            // The four period dates start at SqlDateTime.MinValue, not null, so a fresh instance
            // carries a date in each column.
            PE_Debut = SqlDateTime.MinValue;
            PE_Fin = SqlDateTime.MinValue;
            PE_Generation = SqlDateTime.MinValue;
            PE_Livraison = SqlDateTime.MinValue;
            // default(short) stores 0 in the nullable field; PE_Etat starts at 0, not null.
            PE_Etat = default(short);
            // cbCreateur starts null, and cbCreationUser stays null because default(Guid?) is
            // null, unlike the value columns above.
            cbCreateur = default(string);
            // Both audit dates share the same minimum as the period dates in this class.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = default(System.Guid?);
        }
    }
}
