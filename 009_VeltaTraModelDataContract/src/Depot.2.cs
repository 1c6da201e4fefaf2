namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Dépots
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.services.example/VeltaTra")]
    public class Depot : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private Members
        /// <summary>
        /// Warehouse record. As in the other contract types here, each property is a DataMember
        /// with a fixed Order, and it notifies only when the assigned value differs from the stored
        /// one.
        /// </summary>
        private int id;
        private string intitule;
        private string code;
        private string adresse;
        private string complement;
        private string codePostal;
        private string ville;
        private string region;
        private string pays;
        private string contact;
        private string email;
        private string telephone;
        private string fax;
        private bool estPrincipal;
        private int idEmplacementDefaut;
        private short idCategorieComptable;
        private short soucheDocumentVente;
        private short soucheDocumentAchat;
        private short soucheDocumentInterne;
        private string createur;
        private System.DateTime dateModification;
        private System.DateTime dateCreation;
        private string utilisateurCreateur;
        /// <summary>
        /// Not part of the contract. After deserialization no handler is attached, and setters
        /// raise nothing until something subscribes.
        /// </summary>
        [System.NonSerialized()]
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        #endregion Private Members

        #region Accessors
        /// <summary>
        /// Gets or sets the Id value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 0)]
        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                // Assigning the Id already held does nothing, which includes assigning 0 to a new
                // instance whose Id is still 0.
                if ((this.id.Equals(value) != true))
                {
                    this.id = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Id);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Intitule value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public string Intitule
        {
            get
            {
                return this.intitule;
            }
            set
            {
                // The comparison is ordinal: a change of case notifies, and null and an empty
                // string count as different values.
                if ((string.Equals(this.intitule, value, System.StringComparison.Ordinal) != true))
                {
                    this.intitule = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Intitule);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Code value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                // Because the comparison is ordinal, "a1" and "A1" are distinct codes, and a
                // trailing space also counts as a change.
                if ((string.Equals(this.code, value, System.StringComparison.Ordinal) != true))
                {
                    this.code = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Code);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Adresse value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public string Adresse
        {
            get
            {
                return this.adresse;
            }
            set
            {
                if ((string.Equals(this.adresse, value, System.StringComparison.Ordinal) != true))
                {
                    this.adresse = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Adresse);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Complement value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public string Complement
        {
            get
            {
                return this.complement;
            }
            set
            {
                if ((string.Equals(this.complement, value, System.StringComparison.Ordinal) != true))
                {
                    this.complement = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Complement);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CodePostal value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public string CodePostal
        {
            get
            {
                return this.codePostal;
            }
            set
            {
                // The postal code is held as a string, so leading zeros stay as entered and
                // comparison is character by character.
                if ((string.Equals(this.codePostal, value, System.StringComparison.Ordinal) != true))
                {
                    this.codePostal = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.CodePostal);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Ville value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public string Ville
        {
            get
            {
                return this.ville;
            }
            set
            {
                if ((string.Equals(this.ville, value, System.StringComparison.Ordinal) != true))
                {
                    this.ville = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Ville);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Region value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public string Region
        {
            get
            {
                return this.region;
            }
            set
            {
                if ((string.Equals(this.region, value, System.StringComparison.Ordinal) != true))
                {
                    this.region = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Region);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Pays value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public string Pays
        {
            get
            {
                return this.pays;
            }
            set
            {
                if ((string.Equals(this.pays, value, System.StringComparison.Ordinal) != true))
                {
                    this.pays = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Pays);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Contact value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public string Contact
        {
            get
            {
                return this.contact;
            }
            set
            {
                if ((string.Equals(this.contact, value, System.StringComparison.Ordinal) != true))
                {
                    this.contact = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Contact);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Email value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                // The address is stored exactly as given; nothing here checks its format, and a
                // change of case alone notifies.
                if ((string.Equals(this.email, value, System.StringComparison.Ordinal) != true))
                {
                    this.email = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Email);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Telephone value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public string Telephone
        {
            get
            {
                return this.telephone;
            }
            set
            {
                if ((string.Equals(this.telephone, value, System.StringComparison.Ordinal) != true))
                {
                    this.telephone = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Telephone);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Fax value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public string Fax
        {
            get
            {
                return this.fax;
            }
            set
            {
                if ((string.Equals(this.fax, value, System.StringComparison.Ordinal) != true))
                {
                    this.fax = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Fax);
                }
            }
        }

        /// <summary>
        /// Gets or sets the EstPrincipal value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public bool EstPrincipal
        {
            get
            {
                return this.estPrincipal;
            }
            set
            {
                // Setting this flag touches only this instance; nothing here clears it on other
                // Depot objects.
                if ((this.estPrincipal.Equals(value) != true))
                {
                    this.estPrincipal = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.EstPrincipal);
                }
            }
        }

        /// <summary>
        /// Gets or sets the IdEmplacementDefaut value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public int IdEmplacementDefaut
        {
            get
            {
                return this.idEmplacementDefaut;
            }
            set
            {
                // This value is an int while IdCategorieComptable and the Souche values are
                // shorts, so the same number may not fit in both kinds of member.
                if ((this.idEmplacementDefaut.Equals(value) != true))
                {
                    this.idEmplacementDefaut = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.IdEmplacementDefaut);
                }
            }
        }

        /// <summary>
        /// Gets or sets the IdCategorieComptable value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public short IdCategorieComptable
        {
            get
            {
                return this.idCategorieComptable;
            }
            set
            {
                if ((this.idCategorieComptable.Equals(value) != true))
                {
                    this.idCategorieComptable = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.IdCategorieComptable);
                }
            }
        }

        /// <summary>
        /// Gets or sets the SoucheDocumentVente value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        public short SoucheDocumentVente
        {
            get
            {
                return this.soucheDocumentVente;
            }
            set
            {
                // The value is a short, so it cannot hold anything outside -32768 to 32767 without
                // an explicit cast.
                if ((this.soucheDocumentVente.Equals(value) != true))
                {
                    this.soucheDocumentVente = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.SoucheDocumentVente);
                }
            }
        }

        /// <summary>
        /// Gets or sets the SoucheDocumentAchat value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
        public short SoucheDocumentAchat
        {
            get
            {
                return this.soucheDocumentAchat;
            }
            set
            {
                if ((this.soucheDocumentAchat.Equals(value) != true))
                {
                    this.soucheDocumentAchat = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.SoucheDocumentAchat);
                }
            }
        }

        /// <summary>
        /// Gets or sets the SoucheDocumentInterne value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
        public short SoucheDocumentInterne
        {
            get
            {
                return this.soucheDocumentInterne;
            }
            set
            {
                if ((this.soucheDocumentInterne.Equals(value) != true))
                {
                    this.soucheDocumentInterne = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.SoucheDocumentInterne);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Createur value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 19)]
        public string Createur
        {
            get
            {
                return this.createur;
            }
            set
            {
                // Createur and UtilisateurCreateur are separate DataMembers, at Orders 19 and 22,
                // stored independently. Setting one never changes the other.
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
        [System.Runtime.Serialization.DataMemberAttribute(Order = 20)]
        public System.DateTime DateModification
        {
            get
            {
                return this.dateModification;
            }
            set
            {
                // DateTime.Equals ignores Kind, so a new value that differs only in Kind is
                // neither stored nor notified.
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
        [System.Runtime.Serialization.DataMemberAttribute(Order = 21)]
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
        /// Gets or sets the UtilisateurCreateur value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 22)]
        public string UtilisateurCreateur
        {
            get
            {
                return this.utilisateurCreateur;
            }
            set
            {
                if ((string.Equals(this.utilisateurCreateur, value, System.StringComparison.Ordinal) != true))
                {
                    this.utilisateurCreateur = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.UtilisateurCreateur);
                }
            }
        }
        #endregion Accessors

        #region INotifyPropertyChanged Membres

        /// <summary>
        /// Subscriptions use a compare-exchange loop instead of a lock, so two threads subscribing
        /// at once both end up in the handler list.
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
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(expected, value);
                    // If another thread changed the field after it was read, CompareExchange
                    // leaves it untouched and returns the newer delegate, and the loop combines
                    // again onto that.
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, expected);
                } while (current != expected);
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler expected;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    expected = current;
                    System.ComponentModel.PropertyChangedEventHandler remaining = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(expected, value);
                    // Removing a handler that was never added leaves the list unchanged; removing
                    // the last handler stores null.
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, remaining, expected);
                } while (current != expected);
            }
        }

        #endregion

        #region INotifyPropertyChanged helper methods

        /// <summary>
        /// Handlers run synchronously inside the property setter, so a slow handler delays the
        /// assignment's return.
        /// </summary>
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // The local copy keeps the call from racing with an unsubscribe that sets the field to
            // null after the check.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                // An exception from a handler leaves the new value stored but escapes the setter.
                handler(this, eventArgs);
            }
        }
        #endregion
    }
}
