namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Conditions règlements
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.services.example/VeltaTra")]
    public class ConditionReglementDocument : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private Members
        /// <summary>
        /// Every public property below is a DataMember whose Order fixes its element position in
        /// the serialized record. Renumbering, or inserting a member between two others, changes
        /// that order, and the order must match what the service expects under the contract
        /// namespace.
        /// </summary>
        private DomaineDocument domaineDocument;
        private TypeDocument typeDocument;
        private TypeReglement typeReglement;
        private string numeroDocument;
        private System.DateTime datePaiement;
        private string libelle;
        private decimal pourcent;
        private decimal montant;
        private decimal montantDevise;
        private bool equilibre;
        private int numeroEcriture;
        private bool regle;
        private short idReglement;
        private int numeroCaisse;
        private TypeDocument typeDocumentOrigine;
        private string createur;
        private System.DateTime dateModification;
        private System.DateTime dateCreation;
        private string adressePaiement;
        private string numeroDocumentAcompte;
        /// <summary>
        /// The handler list is kept out of serialization. DataContractSerializer writes only
        /// DataMember properties, so a deserialized instance starts with no subscribers and raises
        /// nothing until a screen subscribes again.
        /// </summary>
        [System.NonSerialized()]
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        #endregion Private Members

        #region Accessors
        /// <summary>
        /// Gets or sets the DomaineDocument value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 0)]
        public DomaineDocument DomaineDocument
        {
            get
            {
                return this.domaineDocument;
            }
            set
            {
                // Enums compare by their underlying value, so assigning the value already held
                // neither stores nor notifies.
                if ((this.domaineDocument.Equals(value) != true))
                {
                    // The field is assigned before the notification so that handlers reading the
                    // property see the new value.
                    this.domaineDocument = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.DomaineDocument);
                }
            }
        }

        /// <summary>
        /// Gets or sets the TypeDocument value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public TypeDocument TypeDocument
        {
            get
            {
                return this.typeDocument;
            }
            set
            {
                if ((this.typeDocument.Equals(value) != true))
                {
                    this.typeDocument = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.TypeDocument);
                }
            }
        }

        /// <summary>
        /// Gets or sets the TypeReglement value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public TypeReglement TypeReglement
        {
            get
            {
                return this.typeReglement;
            }
            set
            {
                if ((this.typeReglement.Equals(value) != true))
                {
                    this.typeReglement = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.TypeReglement);
                }
            }
        }

        /// <summary>
        /// Gets or sets the NumeroDocument value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public string NumeroDocument
        {
            get
            {
                return this.numeroDocument;
            }
            set
            {
                // The comparison is ordinal, so a change of case alone counts as a change and
                // notifies. Null and an empty string are also different values, so switching
                // between them notifies too.
                if ((string.Equals(this.numeroDocument, value, System.StringComparison.Ordinal) != true))
                {
                    this.numeroDocument = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.NumeroDocument);
                }
            }
        }

        /// <summary>
        /// Gets or sets the DatePaiement value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public System.DateTime DatePaiement
        {
            get
            {
                return this.datePaiement;
            }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. Assigning the same instant
                // with a different Kind is therefore no change: the field keeps its old Kind and
                // no notification is sent.
                if ((this.datePaiement.Equals(value) != true))
                {
                    this.datePaiement = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.DatePaiement);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Libelle value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public string Libelle
        {
            get
            {
                return this.libelle;
            }
            set
            {
                if ((string.Equals(this.libelle, value, System.StringComparison.Ordinal) != true))
                {
                    this.libelle = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Libelle);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Pourcent value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public decimal Pourcent
        {
            get
            {
                return this.pourcent;
            }
            set
            {
                // decimal.Equals ignores scale. With 10.5m held, assigning 10.50m is no change, so
                // the stored value keeps one decimal place and nothing is raised.
                if ((this.pourcent.Equals(value) != true))
                {
                    this.pourcent = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Pourcent);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Montant value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public decimal Montant
        {
            get
            {
                return this.montant;
            }
            set
            {
                // The same scale rule applies here: 100m and 100.00m compare equal, so the stored
                // value keeps whichever scale was assigned first.
                if ((this.montant.Equals(value) != true))
                {
                    this.montant = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Montant);
                }
            }
        }

        /// <summary>
        /// Gets or sets the MontantDevise value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public decimal MontantDevise
        {
            get
            {
                return this.montantDevise;
            }
            set
            {
                if ((this.montantDevise.Equals(value) != true))
                {
                    this.montantDevise = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.MontantDevise);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Equilibre value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public bool Equilibre
        {
            get
            {
                return this.equilibre;
            }
            set
            {
                if ((this.equilibre.Equals(value) != true))
                {
                    this.equilibre = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Equilibre);
                }
            }
        }

        /// <summary>
        /// Gets or sets the NumeroEcriture value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public int NumeroEcriture
        {
            get
            {
                return this.numeroEcriture;
            }
            set
            {
                if ((this.numeroEcriture.Equals(value) != true))
                {
                    this.numeroEcriture = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.NumeroEcriture);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Regle value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public bool Regle
        {
            get
            {
                return this.regle;
            }
            set
            {
                if ((this.regle.Equals(value) != true))
                {
                    this.regle = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Regle);
                }
            }
        }

        /// <summary>
        /// Gets or sets the IdReglement value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public short IdReglement
        {
            get
            {
                return this.idReglement;
            }
            set
            {
                // IdReglement is a short, so a value outside -32768 to 32767 cannot be assigned
                // without an explicit cast.
                if ((this.idReglement.Equals(value) != true))
                {
                    this.idReglement = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.IdReglement);
                }
            }
        }

        /// <summary>
        /// Gets or sets the NumeroCaisse value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public int NumeroCaisse
        {
            get
            {
                return this.numeroCaisse;
            }
            set
            {
                if ((this.numeroCaisse.Equals(value) != true))
                {
                    this.numeroCaisse = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.NumeroCaisse);
                }
            }
        }

        /// <summary>
        /// Gets or sets the TypeDocumentOrigine value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public TypeDocument TypeDocumentOrigine
        {
            get
            {
                return this.typeDocumentOrigine;
            }
            set
            {
                if ((this.typeDocumentOrigine.Equals(value) != true))
                {
                    this.typeDocumentOrigine = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.TypeDocumentOrigine);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Createur value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public string Createur
        {
            get
            {
                return this.createur;
            }
            set
            {
                if ((string.Equals(this.createur, value, System.StringComparison.Ordinal) != true))
                {
                    this.createur = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Createur);
                }
            }
        }

        /// <summary>
        /// Gets or sets the DateModification value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        public System.DateTime DateModification
        {
            get
            {
                return this.dateModification;
            }
            set
            {
                if ((this.dateModification.Equals(value) != true))
                {
                    this.dateModification = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.DateModification);
                }
            }
        }

        /// <summary>
        /// Gets or sets the DateCreation value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
        public System.DateTime DateCreation
        {
            get
            {
                return this.dateCreation;
            }
            set
            {
                if ((this.dateCreation.Equals(value) != true))
                {
                    this.dateCreation = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.DateCreation);
                }
            }
        }

        /// <summary>
        /// Gets or sets the AdressePaiement value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
        public string AdressePaiement
        {
            get
            {
                return this.adressePaiement;
            }
            set
            {
                if ((string.Equals(this.adressePaiement, value, System.StringComparison.Ordinal) != true))
                {
                    this.adressePaiement = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.AdressePaiement);
                }
            }
        }

        /// <summary>
        /// Gets or sets the NumeroDocumentAcompte value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 19)]
        public string NumeroDocumentAcompte
        {
            get
            {
                return this.numeroDocumentAcompte;
            }
            set
            {
                if ((string.Equals(this.numeroDocumentAcompte, value, System.StringComparison.Ordinal) != true))
                {
                    this.numeroDocumentAcompte = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.NumeroDocumentAcompte);
                }
            }
        }
        #endregion Accessors

        #region INotifyPropertyChanged Membres

        /// <summary>
        /// Subscriptions use a compare-exchange loop instead of a lock. Each pass builds on the
        /// delegate just read and retries if another thread replaced the field meanwhile, so
        /// concurrent subscribers are not lost.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler expected;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    expected = current;
                    // Delegates are immutable, so Combine returns a new multicast delegate. When
                    // the field is still null it returns the added handler itself, and when value
                    // is null it returns expected unchanged.
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(expected, value);
                    // CompareExchange writes only if the field still holds expected, and it
                    // returns what the field held. A return value other than expected means
                    // another thread got in first, and the loop rebuilds from that newer delegate.
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, expected);
                } while (current != expected);
            }
            // Removal follows the same retry pattern, so a concurrent add is not undone by a
            // remove that read an older list.
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler expected;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    expected = current;
                    // Delegate.Remove drops the last matching occurrence of value. Removing a
                    // handler that was never added leaves the list unchanged, and removing the
                    // only handler yields null.
                    System.ComponentModel.PropertyChangedEventHandler remaining = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, remaining, expected);
                } while (current != expected);
            }
        }

        #endregion

        #region INotifyPropertyChanged helper methods

        /// <summary>
        /// Raises PropertyChanged synchronously on the thread that ran the setter. It is protected
        /// so that derived types can notify for their own members.
        /// </summary>
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Reading the field once into a local means a concurrent unsubscribe that empties it
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                // A handler that throws propagates out of the property setter after the new value
                // is already stored, and handlers later in the list are not called.
                handler(this, eventArgs);
            }
        }
        #endregion
    }
}
