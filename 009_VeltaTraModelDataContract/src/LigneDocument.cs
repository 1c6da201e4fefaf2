/*
 * Abstract base for every kind of document line, holding the data they share: document numbers and
 * dates, line number, designation, creator and modification data, free infos and third-party
 * number. The constructor that takes a TypeDocument also derives the line's Domaine from it. Every
 * setter compares the incoming value with the stored one, and only on a change writes the field
 * and raises PropertyChanged with that property's name. Twenty-two properties are data members
 * with orders 0 to 21, and two protected internal properties carry no DataMember and so are left
 * out of serialization.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// These attributes let the data contract serializer accept the listed subclasses wherever a
    /// LigneDocument is declared. A new subclass that is sent through such a member needs its own
    /// attribute here, or (de)serialization of it fails.
    /// </summary>
    [KnownType(typeof(LigneArticle))]
    [KnownType(typeof(LigneArticleInsertNomenclature))]
    [KnownType(typeof(LigneTexte))]
    [KnownType(typeof(LigneTotal))]
    [KnownType(typeof(LigneDepotDepot))]
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public abstract class LigneDocument : INotifyPropertyChanged
    {
        #region Backing fields
        /// <summary>
        /// Backing fields, written only through the properties below so that every change raises
        /// its event. Unset DateTime fields hold DateTime.MinValue, and unset strings and
        /// InfosLibres hold null.
        /// </summary>
        int id;
        TypeDocument typeDocument;
        DomaineDocument domaine;
        string numeroDocument;
        string numeroDocumentDE;
        string numeroDocumentBC;
        string numeroDocumentBL;
        string numeroDocumentPL;
        DateTime date;
        DateTime dateDE;
        DateTime dateBC;
        DateTime dateBL;
        DateTime datePL;
        int numeroLigne;
        string designation;
        string createur;
        DateTime dateModification;
        ListInfoLibre infosLibres;
        DateTime dateCreation;
        string utilisateurCreateur;
        string texteSupplementaire;
        string numeroTiers;
        string referenceExterne;
        TypeMouvement typeMouvement;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves TypeDocument and Domaine at their enum defaults. Their setters are protected, so
        /// afterwards only a subclass or the serializer can give them values.
        /// </summary>
        public LigneDocument()
        {
        }

        /// <summary>
        /// The type is stored first because the switch reads the TypeDocument property back. For
        /// example, FactureAchat is assigned, the switch lands in the purchase group and Domaine
        /// becomes Achat.
        /// </summary>
        public LigneDocument(TypeDocument typeDocument)
        {
            TypeDocument = typeDocument;
            // There is no default branch: a TypeDocument value not listed here leaves Domaine at
            // its default enum value, with no error.
            switch (TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                    Domaine = DomaineDocument.Vente;
                    break;

                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    Domaine = DomaineDocument.Achat;
                    break;

                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    Domaine = DomaineDocument.Stock;
                    break;

                // SaisieDuRealise is grouped with the six internal documents and gets the
                // DocumentInterne domain.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    Domaine = DomaineDocument.DocumentInterne;
                    break;
            }
        }
        #endregion

        #region DataMembers



        /// <summary>
        /// The Order values fix the sequence of elements in the serialized form. Renumbering or
        /// inserting a member changes that layout for anything that reads or writes it.
        /// </summary>
        [DataMember(Order = 0)]
        public int Id
        {
            get => id;
            set
            {
                // Assigning the value already held returns early, so no PropertyChanged is raised.
                // The same guard appears in every setter of this class.
                if (id == value) return;
                id = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id)));
            }
        }
        [DataMember(Order = 1)]
        public TypeDocument TypeDocument
        {
            get => typeDocument;
            // This setter does not touch Domaine. A subclass that changes TypeDocument after
            // construction must also set Domaine itself, or the two disagree.
            protected set
            {
                if (typeDocument == value) return;
                typeDocument = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TypeDocument)));
            }
        }
        [DataMember(Order = 2)]
        public DomaineDocument Domaine
        {
            get => domaine;
            // Domaine is only derived in the typed constructor; setting it here accepts any value
            // without checking it against TypeDocument.
            protected set
            {
                if (domaine == value) return;
                domaine = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Domaine)));
            }
        }
        [DataMember(Order = 3)]
        public string NumeroDocument
        {
            get => numeroDocument;
            set
            {
                // Ordinal comparison is case-sensitive, so changing "abc" to "ABC" counts as a
                // change and raises the event, while null replaced by null does not.
                if (string.Equals(numeroDocument, value, StringComparison.Ordinal)) return;
                numeroDocument = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(NumeroDocument)));
            }
        }
        [DataMember(Order = 4)]
        public string NumeroDocumentDE
        {
            get => numeroDocumentDE;
            set
            {
                if (string.Equals(numeroDocumentDE, value, StringComparison.Ordinal)) return;
                numeroDocumentDE = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(NumeroDocumentDE)));
            }
        }
        [DataMember(Order = 5)]
        public string NumeroDocumentBC
        {
            get => numeroDocumentBC;
            set
            {
                if (string.Equals(numeroDocumentBC, value, StringComparison.Ordinal)) return;
                numeroDocumentBC = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(NumeroDocumentBC)));
            }
        }
        [DataMember(Order = 6)]
        public string NumeroDocumentBL
        {
            get => numeroDocumentBL;
            set
            {
                if (string.Equals(numeroDocumentBL, value, StringComparison.Ordinal)) return;
                numeroDocumentBL = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(NumeroDocumentBL)));
            }
        }
        [DataMember(Order = 7)]
        public string NumeroDocumentPL
        {
            get => numeroDocumentPL;
            set
            {
                if (string.Equals(numeroDocumentPL, value, StringComparison.Ordinal)) return;
                numeroDocumentPL = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(NumeroDocumentPL)));
            }
        }
        [DataMember(Order = 8)]
        public DateTime Date
        {
            get => date;
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind therefore returns here, and the stored value keeps
                // its old Kind.
                if (DateTime.Equals(date, value)) return;
                date = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Date)));
            }
        }
        [DataMember(Order = 9)]
        public DateTime DateDE
        {
            get => dateDE;
            set
            {
                if (DateTime.Equals(dateDE, value)) return;
                dateDE = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateDE)));
            }
        }
        [DataMember(Order = 10)]
        public DateTime DateBC
        {
            get => dateBC;
            set
            {
                if (DateTime.Equals(dateBC, value)) return;
                dateBC = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateBC)));
            }
        }
        [DataMember(Order = 11)]
        public DateTime DateBL
        {
            get => dateBL;
            set
            {
                if (DateTime.Equals(dateBL, value)) return;
                dateBL = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateBL)));
            }
        }
        [DataMember(Order = 12)]
        public DateTime DatePL
        {
            get => datePL;
            set
            {
                if (DateTime.Equals(datePL, value)) return;
                datePL = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(DatePL)));
            }
        }
        [DataMember(Order = 13)]
        public int NumeroLigne
        {
            get => numeroLigne;
            set
            {
                if (numeroLigne == value) return;
                numeroLigne = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(NumeroLigne)));
            }
        }
        [DataMember(Order = 14)]
        public string Designation
        {
            get => designation;
            set
            {
                if (string.Equals(designation, value, StringComparison.Ordinal)) return;
                designation = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Designation)));
            }
        }
        [DataMember(Order = 15)]
        public string Createur
        {
            get => createur;
            set
            {
                if (string.Equals(createur, value, StringComparison.Ordinal)) return;
                createur = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Createur)));
            }
        }
        [DataMember(Order = 16)]
        public DateTime DateModification
        {
            get => dateModification;
            set
            {
                if (DateTime.Equals(dateModification, value)) return;
                dateModification = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateModification)));
            }
        }
        [DataMember(Order = 17)]
        public ListInfoLibre InfosLibres
        {
            get => infosLibres;
            set
            {
                // object.Equals treats two nulls as equal and otherwise defers to the
                // ListInfoLibre instance's Equals. An in-place change to the held list raises
                // nothing here.
                if (Equals(infosLibres, value)) return;
                infosLibres = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(InfosLibres)));
            }
        }
        [DataMember(Order = 18)]
        public DateTime DateCreation
        {
            get => dateCreation;
            set
            {
                if (DateTime.Equals(dateCreation, value)) return;
                dateCreation = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateCreation)));
            }
        }
        [DataMember(Order = 19)]
        public string UtilisateurCreateur
        {
            get => utilisateurCreateur;
            set
            {
                if (string.Equals(utilisateurCreateur, value, StringComparison.Ordinal)) return;
                utilisateurCreateur = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(UtilisateurCreateur)));
            }
        }
        [DataMember(Order = 20)]
        public string TexteSupplementaire
        {
            get => texteSupplementaire;
            set
            {
                if (string.Equals(texteSupplementaire, value, StringComparison.Ordinal)) return;
                texteSupplementaire = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TexteSupplementaire)));
            }
        }
        [DataMember(Order = 21)]
        public string NumeroTiers
        {
            get => numeroTiers;
            set
            {
                if (string.Equals(numeroTiers, value, StringComparison.Ordinal)) return;
                numeroTiers = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(NumeroTiers)));
            }
        }
        /// <summary>
        /// Without a DataMember attribute this value is not serialized and is lost in a round trip.
        /// Being protected internal, it can be reached from this assembly and from subclasses.
        /// </summary>
        protected internal string ReferenceExterne
        {
            get => referenceExterne;
            set
            {
                if (string.Equals(referenceExterne, value, StringComparison.Ordinal)) return;
                referenceExterne = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(ReferenceExterne)));
            }
        }
        /// <summary>
        /// Like ReferenceExterne, this value carries no DataMember and is not part of the
        /// serialized contract.
        /// </summary>
        protected internal TypeMouvement TypeMouvement
        {
            get => typeMouvement;
            set
            {
                if (typeMouvement == value) return;
                typeMouvement = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TypeMouvement)));
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised synchronously on the thread that ran the setter, after the backing field already
        /// holds the new value, so handlers read the updated property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Subclasses call this to raise the event for their own properties. With no subscriber the
        /// null-conditional call does nothing.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
          => PropertyChanged?.Invoke(this, eventArgs);
        #endregion
    }
}
