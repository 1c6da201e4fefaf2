/*
 * Holds one analytic account as a serializable record whose properties also report changes to
 * listeners. Each setter compares the incoming value with its backing field. It stores the value
 * and calls RaisePropertyChangedEvent with the matching FieldNames entry only when they differ,
 * and that method then invokes the PropertyChanged subscribers. The DataMember Name and Order
 * attributes set the element names and their sequence for data-contract serialization. The
 * five-argument constructor fills the identifying members through those same setters, so
 * construction and later edits follow one path.
 */
namespace VeltaTra.Model.DataContract
{
    using System.ComponentModel;

    using System.Runtime.Serialization;
    using FieldNames = Web_Services_V100m.Model.PropertyNames;

    /// <summary>
    /// The contract namespace is part of the serialized form, so changing it alters what a peer
    /// using this contract expects to read and write.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class CompteAnalytique : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields are the only state; until assigned they hold the type defaults (0, false,
        /// null, DateTime.MinValue, 0m, or the zero value of each enum), and only the property
        /// setters write them inside this class.
        /// </summary>
        private short idPlanAnalytique;

        private string section;

        private string intitule;

        private TypeCompte typeCompte;

        private bool estEnSommeil;

        private string abrege;

        private string raccourci;

        private short nbLignesSaut;

        private bool genererReportANouveau;

        private short niveauAnalyse;

        private int idCollaborateur;

        /// <summary>
        /// Unset dates stay at DateTime.MinValue, and nothing here checks that the start date comes
        /// before the end date or that acceptation follows creation.
        /// </summary>
        private System.DateTime dateCreationAffaire;

        private System.DateTime dateAcceptationAffaire;

        private System.DateTime dateDebutAffaire;

        private System.DateTime dateFinAffaire;

        private decimal objectifChiffreAffaireVente;

        private decimal objectifChiffreAffaireAchat;

        private DomaineAffaire domaineAffaire;

        private StatutAffaire statutAffaire;

        private ModeFacturationAffaire modeFacturationAffaire;

        /// <summary>
        /// Stays null until InfosLibres is assigned, and the getter hands out the stored reference
        /// itself, so a caller can change its contents without any PropertyChanged being raised
        /// here.
        /// </summary>
        private ListInfoLibre infosLibres;

        private string createur;

        private System.DateTime dateModification;

        private System.DateTime dateCreation;

        private string utilisateurCreateur;

        /// <summary>  
        ///    
        ///   Initializes a new instance of the CompteAnalytique class.  
        /// </summary>  
        public CompteAnalytique()
        {
        }

        /// <summary>  
        ///    
        ///   Initializes a new instance of the CompteAnalytique class.  
        /// </summary>  
        /// <param name="id">ID of the plan analytique</param>  
        /// <param name="section">Section of the plan analytique</param>  
        /// <param name="intitule">Libellé of the plan analytique</param>  
        /// <param name="typeCompte">Type of the plan analytique</param>  
        /// <param name="estEnSommeil">Sleeping status of the plan analytique</param>          
        public CompteAnalytique(short id, string section, string intitule, TypeCompte typeCompte, bool estEnSommeil)
        {
            // Goes through the setters rather than the fields; a new instance has no subscribers
            // yet, so no event fires, and an argument equal to the default (id 0, estEnSommeil
            // false) is simply not stored again.
            this.IdPlanAnalytique = id;
            this.Section = section;
            this.Intitule = intitule;
            this.TypeCompte = typeCompte;
            this.EstEnSommeil = estEnSommeil;
        }

        /// <summary>  
        ///   Gets or sets the IdPlanAnalytique value.  
        /// </summary>  
        [DataMember(Order = 0, Name = "IdPlanAnalytique")]
        public short IdPlanAnalytique
        {
            get
            {
                return this.idPlanAnalytique;
            }

            set
            {
                // The guard is what keeps redundant notifications out: setting IdPlanAnalytique to
                // 5 twice raises the event once, on the first assignment only.
                if (this.idPlanAnalytique != value)
                {
                    this.idPlanAnalytique = value;
                    this.RaisePropertyChangedEvent(FieldNames.IdPlanAnalytique);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the Section value.  
        /// </summary>  
        [DataMember(Order = 1, Name = "Section")]
        public string Section
        {
            get
            {
                return this.section;
            }

            set
            {
                // The static string.Equals is ordinal, case-sensitive and null-safe, so "abc" to
                // "ABC" raises the event, and so does null to "", because the two are not equal.
                if (!string.Equals(this.section, value))
                {
                    this.section = value;
                    this.RaisePropertyChangedEvent(FieldNames.Section);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the Intitule value.  
        /// </summary>  
        [DataMember(Order = 2, Name = "Intitule")]
        public string Intitule
        {
            get
            {
                return this.intitule;
            }

            set
            {
                if (!string.Equals(this.intitule, value))
                {
                    this.intitule = value;
                    this.RaisePropertyChangedEvent(FieldNames.Intitule);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the TypeCompte value.  
        /// </summary>  
        [DataMember(Order = 3, Name = "TypeCompte")]
        public TypeCompte TypeCompte
        {
            get
            {
                return this.typeCompte;
            }

            set
            {
                // Enum values are compared as their underlying numbers and are not checked against
                // the defined members, so a cast integer outside the enum is stored and announced
                // like any other.
                if (this.typeCompte != value)
                {
                    this.typeCompte = value;
                    this.RaisePropertyChangedEvent(FieldNames.TypeCompte);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the EstEnSommeil value.  
        /// </summary>  
        [DataMember(Order = 4, Name = "EstEnSommeil")]
        public bool EstEnSommeil
        {
            get
            {
                return this.estEnSommeil;
            }

            set
            {
                // A bool can only flip, so every accepted assignment here toggles the value and
                // raises exactly one event.
                if (this.estEnSommeil != value)
                {
                    this.estEnSommeil = value;
                    this.RaisePropertyChangedEvent(FieldNames.EstEnSommeil);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the Abrege value.  
        /// </summary>  
        [DataMember(Order = 5, Name = "Abrege")]
        public string Abrege
        {
            get
            {
                return this.abrege;
            }

            set
            {
                if (!string.Equals(this.abrege, value))
                {
                    this.abrege = value;
                    this.RaisePropertyChangedEvent(FieldNames.Abrege);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the Raccourci value.  
        /// </summary>  
        [DataMember(Order = 6, Name = "Raccourci")]
        public string Raccourci
        {
            get
            {
                return this.raccourci;
            }

            set
            {
                if (!string.Equals(this.raccourci, value))
                {
                    this.raccourci = value;
                    this.RaisePropertyChangedEvent(FieldNames.Raccourci);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the NbLignesSaut value.  
        /// </summary>  
        [DataMember(Order = 7, Name = "NbLignesSaut")]
        public short NbLignesSaut
        {
            get
            {
                return this.nbLignesSaut;
            }

            set
            {
                // Stored as a short, so the value is limited to -32768..32767 by the type alone;
                // no other range check is applied.
                if (this.nbLignesSaut != value)
                {
                    this.nbLignesSaut = value;
                    this.RaisePropertyChangedEvent(FieldNames.NbLignesSaut);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the GenererReportANouveau value.  
        /// </summary>  
        [DataMember(Order = 8, Name = "GenererReportANouveau")]
        public bool GenererReportANouveau
        {
            get
            {
                return this.genererReportANouveau;
            }

            set
            {
                if (this.genererReportANouveau != value)
                {
                    this.genererReportANouveau = value;
                    this.RaisePropertyChangedEvent(FieldNames.GenererReportANouveau);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the NiveauAnalyse value.  
        /// </summary>  
        [DataMember(Order = 9, Name = "NiveauAnalyse")]
        public short NiveauAnalyse
        {
            get
            {
                return this.niveauAnalyse;
            }

            set
            {
                if (this.niveauAnalyse != value)
                {
                    this.niveauAnalyse = value;
                    this.RaisePropertyChangedEvent(FieldNames.NiveauAnalyse);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the IdCollaborateur value.  
        /// </summary>  
        [DataMember(Order = 10, Name = "IdCollaborateur")]
        public int IdCollaborateur
        {
            get
            {
                return this.idCollaborateur;
            }

            set
            {
                if (this.idCollaborateur != value)
                {
                    this.idCollaborateur = value;
                    this.RaisePropertyChangedEvent(FieldNames.IdCollaborateur);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the DateCreationAffaire value.  
        /// </summary>  
        [DataMember(Order = 11, Name = "DateCreationAffaire")]
        public System.DateTime DateCreationAffaire
        {
            get
            {
                return this.dateCreationAffaire;
            }

            set
            {
                // DateTime.Equals compares ticks only and ignores Kind, so assigning the same
                // instant with a different Kind raises nothing and leaves the old Kind in the
                // field.
                if (!System.DateTime.Equals(this.dateCreationAffaire, value))
                {
                    this.dateCreationAffaire = value;
                    this.RaisePropertyChangedEvent(FieldNames.DateCreationAffaire);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the DateAcceptationAffaire value.  
        /// </summary>  
        [DataMember(Order = 12, Name = "DateAcceptationAffaire")]
        public System.DateTime DateAcceptationAffaire
        {
            get
            {
                return this.dateAcceptationAffaire;
            }

            set
            {
                if (!System.DateTime.Equals(this.dateAcceptationAffaire, value))
                {
                    this.dateAcceptationAffaire = value;
                    this.RaisePropertyChangedEvent(FieldNames.DateAcceptationAffaire);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the DateDebutAffaire value.  
        /// </summary>  
        [DataMember(Order = 13, Name = "DateDebutAffaire")]
        public System.DateTime DateDebutAffaire
        {
            get
            {
                return this.dateDebutAffaire;
            }

            set
            {
                if (!System.DateTime.Equals(this.dateDebutAffaire, value))
                {
                    this.dateDebutAffaire = value;
                    this.RaisePropertyChangedEvent(FieldNames.DateDebutAffaire);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the DateFinAffaire value.  
        /// </summary>  
        [DataMember(Order = 14, Name = "DateFinAffaire")]
        public System.DateTime DateFinAffaire
        {
            get
            {
                return this.dateFinAffaire;
            }

            set
            {
                if (!System.DateTime.Equals(this.dateFinAffaire, value))
                {
                    this.dateFinAffaire = value;
                    this.RaisePropertyChangedEvent(FieldNames.DateFinAffaire);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the ObjectifChiffreAffaireVente value.  
        /// </summary>  
        [DataMember(Order = 15, Name = "ObjectifChiffreAffaireVente")]
        public decimal ObjectifChiffreAffaireVente
        {
            get
            {
                return this.objectifChiffreAffaireVente;
            }

            set
            {
                // decimal.Equals compares numeric value, not scale: with 10.5m stored, assigning
                // 10.50m is treated as equal, so no event fires and the field keeps 10.5m with its
                // original scale.
                if (!decimal.Equals(this.objectifChiffreAffaireVente, value))
                {
                    this.objectifChiffreAffaireVente = value;
                    this.RaisePropertyChangedEvent(FieldNames.ObjectifChiffreAffaireVente);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the ObjectifChiffreAffaireAchat value.  
        /// </summary>  
        [DataMember(Order = 16, Name = "ObjectifChiffreAffaireAchat")]
        public decimal ObjectifChiffreAffaireAchat
        {
            get
            {
                return this.objectifChiffreAffaireAchat;
            }

            set
            {
                if (!decimal.Equals(this.objectifChiffreAffaireAchat, value))
                {
                    this.objectifChiffreAffaireAchat = value;
                    this.RaisePropertyChangedEvent(FieldNames.ObjectifChiffreAffaireAchat);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the DomaineAffaire enum member value.  
        /// </summary>  
        [DataMember(Order = 17, Name = "DomaineAffaire")]
        public DomaineAffaire DomaineAffaire
        {
            get
            {
                // Like the other enum properties, the serialized form depends on the enum member
                // names, so renaming a member of DomaineAffaire changes what is written and read.
                return this.domaineAffaire;
            }

            set
            {
                if (this.domaineAffaire != value)
                {
                    this.domaineAffaire = value;
                    this.RaisePropertyChangedEvent(FieldNames.DomaineAffaire);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the StatutAffaire enum member value.  
        /// </summary>  
        [DataMember(Order = 18, Name = "StatutAffaire")]
        public StatutAffaire StatutAffaire
        {
            get
            {
                return this.statutAffaire;
            }

            set
            {
                if (this.statutAffaire != value)
                {
                    this.statutAffaire = value;
                    this.RaisePropertyChangedEvent(FieldNames.StatutAffaire);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the ModeFacturationAffaire enum member value.  
        /// </summary>  
        [DataMember(Order = 19, Name = "ModeFacturationAffaire")]
        public ModeFacturationAffaire ModeFacturationAffaire
        {
            get
            {
                return this.modeFacturationAffaire;
            }

            set
            {
                if (this.modeFacturationAffaire != value)
                {
                    this.modeFacturationAffaire = value;
                    this.RaisePropertyChangedEvent(FieldNames.ModeFacturationAffaire);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the value of all informations libres of the plan analytique.  
        /// </summary>  
        [DataMember(Order = 96, Name = "InfosLibres")]
        public ListInfoLibre InfosLibres
        {
            // This member and the four after it use Order 96 to 100, leaving a gap after 19; the
            // serializer still writes by ascending Order, so these five come after all the earlier
            // members.
            get
            {
                return this.infosLibres;
            }

            set
            {
                // object.Equals returns true for the same reference or for two nulls and otherwise
                // calls ListInfoLibre's own Equals, so reassigning the same list instance raises
                // nothing.
                if (!object.Equals(this.infosLibres, value))
                {
                    this.infosLibres = value;
                    this.RaisePropertyChangedEvent(FieldNames.InfosLibres);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the Createur value.  
        /// </summary>  
        [DataMember(Order = 97, Name = "Createur")]
        public string Createur
        {
            get
            {
                return this.createur;
            }

            set
            {
                // Createur and UtilisateurCreateur are independent members; assigning one never
                // updates the other.
                if (!string.Equals(this.createur, value))
                {
                    this.createur = value;
                    this.RaisePropertyChangedEvent(FieldNames.Createur);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the DateModification value.  
        /// </summary>  
        [DataMember(Order = 98, Name = "DateModification")]
        public System.DateTime DateModification
        {
            get
            {
                return this.dateModification;
            }

            set
            {
                // DateModification is not stamped automatically when other properties change; it
                // moves only when a caller assigns it.
                if (!System.DateTime.Equals(this.dateModification, value))
                {
                    this.dateModification = value;
                    this.RaisePropertyChangedEvent(FieldNames.DateModification);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the DateCreation value.  
        /// </summary>  
        [DataMember(Order = 99, Name = "DateCreation")]
        public System.DateTime DateCreation
        {
            get
            {
                return this.dateCreation;
            }

            set
            {
                // DateCreation follows the same rule and keeps its value across edits to other
                // members unless it is set explicitly.
                if (!System.DateTime.Equals(this.dateCreation, value))
                {
                    this.dateCreation = value;
                    this.RaisePropertyChangedEvent(FieldNames.DateCreation);
                }
            }
        }

        /// <summary>  
        ///   Gets or sets the UtilisateurCreateur value.  
        /// </summary>  
        [DataMember(Order = 100, Name = "UtilisateurCreateur")]
        public string UtilisateurCreateur
        {
            get
            {
                return this.utilisateurCreateur;
            }

            set
            {
                // After the guard the value is stored before the event is raised, so a handler
                // that reads UtilisateurCreateur already sees the new value.
                if (!string.Equals(this.utilisateurCreateur, value))
                {
                    this.utilisateurCreateur = value;
                    this.RaisePropertyChangedEvent(FieldNames.UtilisateurCreateur);
                }
            }
        }

        /// <summary>
        /// The attribute targets the compiler-generated delegate field, so formatters that honour
        /// NonSerialized do not try to serialize subscribers; a deserialized copy therefore starts
        /// with no listeners.
        /// </summary>
        [field: System.NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>  
        ///   Raises the PropertyChanged event after an existing property changed.  
        /// </summary>  
        /// <param name="eventArgs">An instance of the PropertyChangedEventArgs class.</param>  
        protected void RaisePropertyChangedEvent(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate to a local means a subscriber that detaches between the null
            // check and the call cannot make the invocation use a null delegate.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                // The sender is this instance. The new value is already stored, so if a handler
                // throws, the exception reaches the setter's caller while the field keeps the new
                // value.
                handler(this, eventArgs);
            }
        }
    }
}
