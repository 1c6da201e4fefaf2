/*
 * Defines the abstract base data contract for documents: 61 serialized properties, each backed by
 * a private field, plus change notification. Every setter follows the same path. It compares the
 * incoming value with the field using an equality suited to the type, and stores the value only if
 * it differs. It then passes the matching member of the aliased PropertyNames type to
 * NotifyPropertyChanged, which raises PropertyChanged. The KnownType attributes let the data
 * contract serializer accept the listed derived types wherever a Document is declared.
 * TypeDocument and Domaine are the only properties whose setters are limited to derived classes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyChangedArgs = Web_Services_V100m.Model.PropertyNames;


namespace VeltaTra.Model.DataContract
{
   /// <summary>
   /// This namespace, together with each member's Order, fixes the XML element names and their
   /// sequence on the wire. Changing either one breaks exchange with peers built against the
   /// current contract.
   /// </summary>
   [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
   [KnownType(typeof(DocumentInterne))]
   [KnownType(typeof(DocumentAchat))]
   [KnownType(typeof(DocumentDepotDepot))]
   [KnownType(typeof(DocumentStock))]
   [KnownType(typeof(DocumentVente))]
   public abstract class Document : INotifyPropertyChanged
   {
      /// <summary>
      /// Type de document (Achat, Vente, Stock...)
      /// </summary>
      TypeDocument typeDocument;


      /// <summary>
      /// Backing field for Domaine. It stays at the enum's zero value until a derived class or the
      /// deserializer assigns it, because the constructor sets nothing.
      /// </summary>
      DomaineDocument domaine;


      /// <summary>
      /// Numéro du document
      /// </summary>
      string numeroDocument;


      /// <summary>
      /// Date du document
      /// </summary>
      DateTime date;


      /// <summary>
      /// Référence
      /// </summary>
      string reference;


      /// <summary>
      /// Backing field for NumeroTiers. It is null until set, and it is compared ordinally, so a
      /// change in letter case alone counts as a change.
      /// </summary>
      string numeroTiers;


      /// <summary>
      /// Backing field for NumeroTiersPayeur, kept separate from numeroTiers. Nothing here copies
      /// one into the other, so both must be set explicitly.
      /// </summary>
      string numeroTiersPayeur;


      /// <summary>
      /// Statut du document
      /// </summary>
      StatutDocument statut;


      /// <summary>
      /// Provenance de la saisie
      /// </summary>
      ProvenanceDocument provenance;


      /// <summary>
      /// Backing field for DateLivraison. When it is never set it holds DateTime.MinValue (year 1),
      /// and that value is what gets serialized.
      /// </summary>
      DateTime dateLivraison;


      /// <summary>
      /// Backing field for DateLivraisonRealisee, independent of dateLivraison. No ordering between
      /// the two dates is checked anywhere in this class.
      /// </summary>
      DateTime dateLivraisonRealisee;


      /// <summary>
      /// Date d'expédition
      /// </summary>
      DateTime dateExpedition;


      /// <summary>
      /// Backing field for SectionAnalytique, stored exactly as given with no format or length
      /// check.
      /// </summary>
      string sectionAnalytique;


      /// <summary>
      /// Backing field for Contact, free text stored as given. It is null until assigned.
      /// </summary>
      string contact;


      /// <summary>
      /// Nombre de factures (si le document n'a qu'une facture)
      /// </summary>
      short nbFactures;


      /// <summary>
      /// Nombre de colis
      /// </summary>
      short nbColis;


      /// <summary>
      /// Pourcentage d'escompte
      /// </summary>
      decimal tauxEscompte;


      /// <summary>
      /// Langue étrangère
      /// </summary>
      LangueSage langue;


      /// <summary>
      /// Donnée1
      /// </summary>
      string donnee1;


      /// <summary>
      /// Donnée 2
      /// </summary>
      string donnee2;
      

      /// <summary>
      /// Donnée 3
      /// </summary>
      string donnee3;
      

      /// <summary>
      /// Donnée 4
      /// </summary>
      string donnee4;
      

      /// <summary>
      /// Indique le document 'est imprimé
      /// </summary>
      bool estImprime;


      /// <summary>
      /// Document transféré comptablement
      /// </summary>
      bool estTransfere;


      /// <summary>
      /// Document clôturé
      /// S'applique au documents d'Avoir HT / TTC
      /// </summary>
      bool estCloture;

      
      /// <summary>
      /// Document validé
      /// </summary>
      bool estValide;


      /// <summary>
      /// Le document est un reliquat
      /// </summary>
      bool estReliquat;


      /// <summary>
      /// Souche de numérotation
      /// </summary>
      short idSouche;


      /// <summary>
      /// Collaborateur du document
      /// </summary>
      int idCollaborateur;


      /// <summary>
      ///  Dépôt/centrale de service
      /// </summary>
      int idDepot;


      /// <summary>
      /// Adresse de livraison
      /// </summary>
      int idAdresseLivraison;


      /// <summary>
      /// Code du mode d'expédition
      /// </summary>
      short idModeExpedition;


      /// <summary>
      /// Codede l'expression de livraison
      /// </summary>
      short idConditionLivraison;


      /// <summary>
      /// Backing field for IdCategorieComptable, a short identifier that is zero when never set.
      /// </summary>
      short idCategorieComptable;


      /// <summary>
      /// Backing field for IdCategorieTarifaire, held apart from idCategorieComptable and never
      /// derived from it.
      /// </summary>
      short idCategorieTarifaire;


      /// <summary>
      /// Modèle de réglement à utiliser par défaut
      /// </summary>
      int idModeleReglement;


      /// <summary>
      /// Code de la devise
      /// </summary>
      short idDevise;


      /// <summary>
      /// Backing field for CoursDevise, defaulting to 0. Nothing ties it to idDevise, so a currency
      /// id can be set while the rate stays zero.
      /// </summary>
      decimal coursDevise;


      /// <summary>
      /// Nullable, so an absent value (null) can be told apart from an explicit 0. The serializer
      /// writes the two cases differently.
      /// </summary>
      decimal? fraisExpedition;


      /// <summary>
      /// Indique si les frais d'expédition sont saisis en HT ou en TTC
      /// </summary>
      TypeFraisModeExpedition? typeFraisExpedition;


      /// <summary>
      /// Type de prix à utiliser pour les frais d'expédition
      /// </summary>
      TypePrix? typePrixFraisExpedition;


      /// <summary>
      /// Nullable like fraisExpedition. Null and 0 are distinct, and switching between them raises
      /// a change.
      /// </summary>
      decimal? francoDePort;


      /// <summary>
      /// Nullable enum backing TypeFrancoPort. Null means no type was given, which is distinct from
      /// the enum's zero value.
      /// </summary>
      TypeFrancoModeExpedition? typeFrancoPort;


      /// <summary>
      /// Type de prix pour le franco de port
      /// </summary>
      TypePrix? typePrixFrancoPort;


      /// <summary>
      /// Code de la taxe 1 de l'expédition
      /// </summary>
      string expeditionCodeTaxe1;


      /// <summary>
      /// Code de la taxe 2 de l'expédition
      /// </summary>
      string expeditionCodeTaxe2;


      /// <summary>
      /// Code de la taxe 3 de l'expédition
      /// </summary>
      string expeditionCodeTaxe3;


      /// <summary>
      /// Backing field for ExpeditionTaux1. It is linked to expeditionCodeTaxe1 only by its
      /// numbering; nothing here checks that a rate has a matching code.
      /// </summary>
      decimal expeditionTaux1;


      /// <summary>
      /// Backing field for ExpeditionTaux2, with the same default of 0 and no range check.
      /// </summary>
      decimal expeditionTaux2;


      /// <summary>
      /// Backing field for ExpeditionTaux3, with the same default of 0 and no range check.
      /// </summary>
      decimal expeditionTaux3;


      /// <summary>
      /// Reference to a ListInfoLibre, null until assigned. The setter below only notices when the
      /// whole instance is replaced.
      /// </summary>
      ListInfoLibre infosLibres;


      /// <summary>
      /// Backing field for Createur, stored separately from utilisateurCreateur. Neither one is
      /// filled from the other.
      /// </summary>
      string createur;


      /// <summary>
      /// Date et heure de la dernière modification
      /// </summary>
      DateTime dateModification;


      /// <summary>
      /// Backing field for MontantHT. Like the other amounts below, it is stored as given; this
      /// class never derives one amount from another.
      /// </summary>
      decimal montantHT;


      /// <summary>
      ///  Date de création
      /// </summary>
      DateTime dateCreation;


      /// <summary>
      /// Utilisateur créateur du document
      /// </summary>
      string utilisateurCreateur;


      /// <summary>
      /// Backing field for TotalHTNet. Nothing here recomputes it when lines or rates change.
      /// </summary>
      decimal totalHTNet;


      /// <summary>
      /// Backing field for TotalTTC. No relation to totalHTNet or the expedition rates is enforced.
      /// </summary>
      decimal totalTTC;


      /// <summary>
      /// Backing field for NetAPayer, stored independently of the totals above.
      /// </summary>
      decimal netAPayer;


      /// <summary>
      /// Backing field for MontantRegle. It is never compared with netAPayer here, so any remaining
      /// balance must be worked out by the caller.
      /// </summary>
      decimal montantRegle;


      /// <summary>
      /// Numéro de la centrale d'achat
      /// </summary>
      string numeroCentraleAchat;


      /// <summary>
      /// Sets nothing, so every field starts at its type default: null strings, DateTime.MinValue
      /// dates, zero numbers and enums, and null nullables. The data contract serializer does not
      /// run this constructor when it rebuilds an object, so defaults added here would not apply to
      /// deserialized documents.
      /// </summary>
      public Document()
      {
      }


      /// <summary>
      /// Type de document (Achat, Vente, Stock...)
      /// </summary>
      [DataMember(Order = 0)]
      public TypeDocument TypeDocument
      {
         get
         {
            return this.typeDocument;
         }
         // Only derived classes can set the type, so outside callers cannot turn a document of one
         // kind into another. The serializer still assigns it on deserialization, because
         // DataMember works regardless of setter accessibility.
         protected set
         {
            // Enums are compared by value. Assigning the current value is a no-op, and no handler
            // fires for it.
            if (this.typeDocument != value)
            {
               this.typeDocument = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.TypeDocument);
            }
         }
      }


      [DataMember(Order = 1)]
      public DomaineDocument Domaine
      {
         get
         {
            return this.domaine;
         }
         // Protected for the same reason as TypeDocument's setter. Only derived classes and the
         // serializer assign the domain.
         protected set
         {
            if (this.domaine != value)
            {
               this.domaine = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.Domaine);
            }
         }
      }


      /// <summary>
      /// Numéro du document
      /// </summary>
      [DataMember(Order = 2)]
      public string NumeroDocument
      {
         get
         {
            return this.numeroDocument;
         }
         set
         {
            // Uses ordinal comparison, so "A12" and "a12" differ and raise a change. Null and an
            // empty string also differ, while null to null counts as equal and raises nothing.
            if (!string.Equals(this.numeroDocument, value, StringComparison.Ordinal))
            {
               this.numeroDocument = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.NumeroDocument);
            }
         }
      }


      /// <summary>
      /// Date du document
      /// </summary>
      [DataMember(Order = 3)]
      public DateTime Date
      {
         get
         {
            return this.date;
         }
         set
         {
            // DateTime.Equals compares ticks only and ignores Kind. Assigning the same instant
            // with another Kind, such as a Utc value over a Local one with equal ticks, is
            // dropped, and the old Kind stays.
            if (!DateTime.Equals(this.date, value))
            {
               this.date = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.Date);
            }   
         }
      }


      /// <summary>
      /// Référence
      /// </summary>      
      [DataMember(Order = 4)]
      public string Reference
      {
         get
         {
            return this.reference;
         }
         set
         {
            // Same ordinal rule as NumeroDocument, so trailing spaces or case changes count as a
            // new reference.
            if (!string.Equals(this.reference, value, StringComparison.Ordinal))
            {
               this.reference = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.Reference);
            }
         }
      }


      /// <summary>
      /// Orders 5 and 6 keep the two tiers numbers adjacent in the serialized element sequence.
      /// </summary>
      [DataMember(Order = 5)]
      public string NumeroTiers
      {
         get
         {
            return this.numeroTiers;
         }
         set
         {
            // Ordinal comparison: a value differing only in case is stored and notified.
            if (!string.Equals(this.numeroTiers, value, StringComparison.Ordinal))
            {
               this.numeroTiers = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.NumeroTiers);
            }
         }
      }


      [DataMember(Order = 6)]
      public string NumeroTiersPayeur
      {
         get
         {
            return this.numeroTiersPayeur;
         }
         set
         {
            if (!string.Equals(this.numeroTiersPayeur, value, StringComparison.Ordinal))
            {
               this.numeroTiersPayeur = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.NumeroTiersPayeur);
            }
         }
      }


      /// <summary>
      /// Statut du document
      /// </summary>
      [DataMember(Order = 7)]
      public StatutDocument Statut
      {
         get
         {
            return this.statut;
         }
         set
         {
            // Status is a plain settable enum. Any value is accepted in any order, because no
            // transition between states is enforced here.
            if (this.statut != value)
            {
               this.statut = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.Statut);
            }
         }
      }


      /// <summary>
      /// Provenance de la saisie
      /// </summary>
      [DataMember(Order = 8)]
      public ProvenanceDocument Provenance
      {
         get
         {
            return this.provenance;
         }
         set
         {
            // Same value comparison as Statut. Provenance can be changed after creation like any
            // other field.
            if (this.provenance != value)
            {
               this.provenance = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.Provenance);
            }
         }
      }


      [DataMember(Order = 9)]
      public DateTime DateLivraison
      {
         get
         {
            return this.dateLivraison;
         }
         set
         {
            // Same tick-only comparison as Date, so a Kind-only change is not stored.
            if (!DateTime.Equals(this.dateLivraison, value))
            {
               this.dateLivraison = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.DateLivraison);
            }
         }
      }


      [DataMember(Order = 10)]
      public DateTime DateLivraisonRealisee
      {
         get
         {
            return this.dateLivraisonRealisee;
         }
         set
         {
            // Compared independently of DateLivraison, so setting one never raises a notification
            // for the other.
            if (!DateTime.Equals(this.dateLivraisonRealisee, value))
            {
               this.dateLivraisonRealisee = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.DateLivraisonRealisee);
            }
         }
      }


      /// <summary>
      /// Date d'expédition
      /// </summary>
      [DataMember(Order = 11)]
      public DateTime DateExpedition
      {
         get
         {
            return this.dateExpedition;
         }
         set
         {
            if (!DateTime.Equals(this.dateExpedition, value))
            {
               this.dateExpedition = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.DateExpedition);
            }
         }
      }


      [DataMember(Order = 12)]
      public string SectionAnalytique
      {
         get
         {
            return this.sectionAnalytique;
         }
         set
         {
            // Ordinal comparison: an empty string replacing null is a real change and raises the
            // event.
            if (!string.Equals(this.sectionAnalytique, value, StringComparison.Ordinal))
            {
               this.sectionAnalytique = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.SectionAnalytique);
            }
         }
      }


      [DataMember(Order = 13)]
      public string Contact
      {
         get
         {
            return this.contact;
         }
         set
         {
            if (!string.Equals(this.contact, value, StringComparison.Ordinal))
            {
               this.contact = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.Contact);
            }
         }
      }


      /// <summary>
      /// Nombre de factures (si le document n'a qu'une facture)
      /// </summary>
      [DataMember(Order = 14)]
      public short NbFactures
      {
         get
         {
            return this.nbFactures;
         }
         set
         {
            // A short, so counts above 32767 cannot be represented. Negative values are not
            // rejected.
            if (this.nbFactures != value)
            {
               this.nbFactures = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.NbFactures);
            }
         }
      }


      /// <summary>
      /// Nombre de colis
      /// </summary>
      [DataMember(Order = 15)]
      public short NbColis
      {
         get
         {
            return this.nbColis;
         }
         set
         {
            // No lower bound is checked, so a negative count is stored and notified like any other
            // value.
            if (this.nbColis != value)
            {
               this.nbColis = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.NbColis);
            }
         }
      }


      /// <summary>
      /// Pourcentage d'escompte
      /// </summary>
      [DataMember(Order = 16)]
      public decimal TauxEscompte
      {
         get
         {
            return this.tauxEscompte;
         }
         set
         {
            // decimal.Equals ignores scale, so replacing 2.5m with 2.50m counts as no change and
            // the stored value keeps its original scale. There is no range check, so values below
            // 0 or above 100 are accepted.
            if (!decimal.Equals(this.tauxEscompte, value))
            {
               this.tauxEscompte = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.TauxEscompte);
            }
         }
      }


      /// <summary>
      /// Langue étrangère
      /// </summary>
      [DataMember(Order = 17)]
      public LangueSage Langue
      {
         get
         {
            return this.langue;
         }
         set
         {
            // Enum value comparison, so only a different member triggers storage and notification.
            if (this.langue != value)
            {
               this.langue = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.Langue);
            }
         }
      }


      /// <summary>
      /// Donnée1
      /// </summary>
      [DataMember(Order = 18)]
      public string Donnee1
      {
         get
         {
            return this.donnee1;
         }
         set
         {
            // Donnee1 to Donnee4 share identical logic. Each raises its own property name, so
            // handlers can tell them apart.
            if (!string.Equals(this.donnee1, value, StringComparison.Ordinal))
            {
               this.donnee1 = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.Donnee1);
            }
         }
      }


      /// <summary>
      /// Donnée 2
      /// </summary>
      [DataMember(Order = 19)]
      public string Donnee2
      {
         get
         {
            return this.donnee2;
         }
         set
         {
            if (!string.Equals(this.donnee2, value, StringComparison.Ordinal))
            {
               this.donnee2 = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.Donnee2);
            }
         }
      }


      /// <summary>
      /// Donnée 3
      /// </summary>
      [DataMember(Order = 20)]
      public string Donnee3
      {
         get
         {
            return this.donnee3;
         }
         set
         {
            if (!string.Equals(this.donnee3, value, StringComparison.Ordinal))
            {
               this.donnee3 = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.Donnee3);
            }
         }
      }


      /// <summary>
      /// Donnée 4
      /// </summary>
      [DataMember(Order = 21)]
      public string Donnee4
      {
         get
         {
            return this.donnee4;
         }
         set
         {
            if (!string.Equals(this.donnee4, value, StringComparison.Ordinal))
            {
               this.donnee4 = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.Donnee4);
            }
         }
      }


      /// <summary>
      /// Indique que le document a été imprimmé
      /// </summary>      
      [DataMember(Order = 22)]
      public bool EstImprime
      {
         get
         {
            return this.estImprime;
         }
         set
         {
            // The boolean flags are independent. Setting one never changes another, and no
            // combination of them is rejected.
            if (this.estImprime != value)
            {
               this.estImprime = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.EstImprime);
            }
         }
      }


      /// <summary>
      /// Document transféré comptablement
      /// </summary>
      [DataMember(Order = 23)]
      public bool EstTransfere
      {
         get
         {
            return this.estTransfere;
         }
         set
         {
            if (this.estTransfere != value)
            {
               this.estTransfere = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.EstTransfere);
            }
         }
      }


      /// <summary>
      /// Document clôturé
      /// S'applique au documents d'Avoir HT / TTC
      /// </summary>
      [DataMember(Order = 24)]
      public bool EstCloture
      {
         get
         {
            return this.estCloture;
         }
         set
         {
            // The setter accepts true on any document instance, whatever its derived type.
            if (this.estCloture != value)
            {
               this.estCloture = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.EstCloture);
            }
         }
      }


      /// <summary>
      /// Document validé
      /// </summary>
      [DataMember(Order = 25)]
      public bool EstValide
      {
         get
         {
            return this.estValide;
         }
         set
         {
            if (this.estValide != value)
            {
               // Like the other flags, validation here is a stored value only; setting it triggers
               // no other change in this class.
               this.estValide = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.EstValide);
            }
         }
      }


      /// <summary>
      /// Le document est un reliquat
      /// </summary>
      [DataMember(Order = 26)]
      public bool EstReliquat
      {
         get
         {
            return this.estReliquat;
         }
         set
         {
            if (this.estReliquat != value)
            {
               this.estReliquat = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.EstReliquat);
            }
         }
      }


      /// <summary>
      /// Souche de numérotation
      /// </summary>      
      [DataMember(Order = 27)]
      public short IdSouche
      {
         get
         {
            return this.idSouche;
         }
         set
         {
            // Zero is the default for these identifiers and is stored like any other id. This
            // class gives it no special meaning.
            if (this.idSouche != value)
            {
               this.idSouche = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.IdSouche);
            }
         }
      }


      /// <summary>
      /// Collaborateur du document
      /// </summary>      
      [DataMember(Order = 28)]
      public int IdCollaborateur
      {
         get
         {
            return this.idCollaborateur;
         }
         set
         {
            // An int identifier stored as given, with no existence or range check.
            if (this.idCollaborateur != value)
            {
               this.idCollaborateur = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.IdCollaborateur);
            }
         }
      }


      /// <summary>
      /// Dépôt/centrale de service
      /// </summary> 
      [DataMember(Order = 29)]
      public int IdDepot
      {
         get
         {
            return this.idDepot;
         }
         set
         {
            if (this.idDepot != value)
            {
               this.idDepot = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.IdDepot);
            }
         }
      }


      /// <summary>
      /// Adresse de livraison
      /// </summary>
      [DataMember(Order = 30)]
      public int IdAdresseLivraison
      {
         get
         {
            return this.idAdresseLivraison;
         }
         set
         {
            if (this.idAdresseLivraison != value)
            {
               // Independent of NumeroTiers: changing the tiers does not reset the delivery
               // address id.
               this.idAdresseLivraison = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.IdAdresseLivraison);
            }
         }
      }


      /// <summary>
      /// Code du mode d'expédition
      /// </summary>
      [DataMember(Order = 31)]
      public short IdModeExpedition
      {
         get
         {
            return this.idModeExpedition;
         }
         set
         {
            if (this.idModeExpedition != value)
            {
               this.idModeExpedition = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.IdModeExpedition);
            }
         }
      }


      /// <summary>
      /// Codede l'expression de livraison
      /// </summary>
      [DataMember(Order = 32)]
      public short IdConditionLivraison
      {
         get
         {
            return this.idConditionLivraison;
         }
         set
         {
            if (this.idConditionLivraison != value)
            {
               this.idConditionLivraison = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.IdConditionLivraison);
            }
         }
      }


      [DataMember(Order = 33)]
      public short IdCategorieComptable
      {
         get
         {
            return this.idCategorieComptable;
         }
         set
         {
            if (this.idCategorieComptable != value)
            {
               this.idCategorieComptable = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.IdCategorieComptable);
            }
         }
      }


      [DataMember(Order = 34)]
      public short IdCategorieTarifaire
      {
         get
         {
            return this.idCategorieTarifaire;
         }
         set
         {
            if (this.idCategorieTarifaire != value)
            {
               this.idCategorieTarifaire = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.IdCategorieTarifaire);
            }
         }
      }


      /// <summary>
      /// Modèle de réglement à utiliser par défaut
      /// </summary>
      [DataMember(Order = 35)]
      public int IdModeleReglement
      {
         get
         {
            return this.idModeleReglement;
         }
         set
         {
            if (this.idModeleReglement != value)
            {
               this.idModeleReglement = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.IdModeleReglement);
            }
         }
      }


      /// <summary>
      /// Code de la devise
      /// </summary>
      [DataMember(Order = 36)]
      public short IdDevise
      {
         get
         {
            return this.idDevise;
         }
         set
         {
            // Changing the currency id leaves CoursDevise untouched, so the caller must update the
            // rate separately if needed.
            if (this.idDevise != value)
            {
               this.idDevise = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.IdDevise);
            }
         }
      }




      /// <summary>
      /// Order 37 places the rate right after IdDevise in the serialized sequence.
      /// </summary>
      [DataMember(Order = 37)]
      public decimal CoursDevise
      {
         get
         {
            return this.coursDevise;
         }
         set
         {
            // Uses scale-insensitive decimal equality, so 1.10m over 1.1m is ignored.
            if (!decimal.Equals(this.coursDevise, value))
            {
               this.coursDevise = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.CoursDevise);
            }
         }
      }


      /// <summary>
      /// When the value is null, the serializer writes an empty element flagged as nil, which a
      /// receiver can tell apart from 0.
      /// </summary>
      [DataMember(Order = 38)]
      public decimal? FraisExpedition
      {
         get
         {
            return this.fraisExpedition;
         }
         set
         {
            // Nullable.Equals treats two nulls as equal and a null against a value as different,
            // so clearing 5m to null, or setting 0m over null, raises a change. Between two values
            // it behaves like decimal.Equals, so 5.0m to 5.00m does not.
            if (!Nullable.Equals(this.fraisExpedition, value))
            {
               this.fraisExpedition = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.FraisExpedition);
            }
         }
      }

      /// <summary>
      /// Indique si les frais d'expédition sont saisis en HT ou en TTC
      /// </summary>
      [DataMember(Order = 39)]
      public TypeFraisModeExpedition? TypeFraisExpedition
      {
         get
         {
            return this.typeFraisExpedition;
         }
         set
         {
            // Unlike the non-nullable enums above, null is a distinct state here, and moving from
            // null to the zero member raises a change.
            if (!Nullable.Equals(this.typeFraisExpedition, value))
            {
               this.typeFraisExpedition = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.TypeFraisExpedition);
            }
         }
      }


      /// <summary>
      /// Type de prix à utiliser pour les frais d'expédition
      /// </summary>
      [DataMember(Order = 40)]
      public TypePrix? TypePrixFraisExpedition
      {
         get
         {
            return this.typePrixFraisExpedition;
         }
         set
         {
            // Same nullable comparison. It is independent of TypePrixFrancoPort, so the two can
            // hold different price types.
            if (!Nullable.Equals(this.typePrixFraisExpedition, value))
            {
               this.typePrixFraisExpedition = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.TypePrixFraisExpedition);
            }
         }
      }


      [DataMember(Order = 41)]
      public decimal? FrancoDePort
      {
         get
         {
            return this.francoDePort;
         }
         set
         {
            // Same null-versus-value rules as FraisExpedition.
            if (!Nullable.Equals(this.francoDePort, value))
            {
               this.francoDePort = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.FrancoDePort);
            }
         }
      }


      /// <summary>
      /// Le type de valeur pour le franco de port
      /// </summary>
      [DataMember(Order = 42)]
      public TypeFrancoModeExpedition? TypeFrancoPort
      {
         get
         {
            return this.typeFrancoPort;
         }
         set
         {
            // Null and each enum member are all distinct values for this comparison.
            if (!Nullable.Equals(this.typeFrancoPort, value))
            {
               this.typeFrancoPort = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.TypeFrancoPort);
            }
         }
      }


      /// <summary>
      /// Type de prix pour le franco de port
      /// </summary>
      [DataMember(Order = 43)]
      public TypePrix? TypePrixFrancoPort
      {
         get
         {
            return this.typePrixFrancoPort;
         }
         set
         {
            if (!Nullable.Equals(this.typePrixFrancoPort, value))
            {
               this.typePrixFrancoPort = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.TypePrixFrancoPort);
            }
         }
      }


      /// <summary>
      /// Code de la taxe 1 de l'expédition
      /// </summary>
      [DataMember(Order = 44)]
      public string ExpeditionCodeTaxe1
      {
         get
         {
            return this.expeditionCodeTaxe1;
         }
         set
         {
            // Ordinal comparison, so trailing spaces count: "T1 " and "T1" are different codes.
            if (!string.Equals(this.expeditionCodeTaxe1, value, StringComparison.Ordinal))
            {
               this.expeditionCodeTaxe1 = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.ExpeditionCodeTaxe1);
            }
         }
      }


      /// <summary>
      /// Code de la taxe 2 de l'expédition
      /// </summary>
      [DataMember(Order = 45)]
      public string ExpeditionCodeTaxe2
      {
         get
         {
            return this.expeditionCodeTaxe2;
         }
         set
         {
            if (!string.Equals(this.expeditionCodeTaxe2, value, StringComparison.Ordinal))
            {
               this.expeditionCodeTaxe2 = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.ExpeditionCodeTaxe2);
            }
         }
      }


      /// <summary>
      /// Code de la taxe 3 de l'expédition
      /// </summary>
      [DataMember(Order = 46)]
      public string ExpeditionCodeTaxe3
      {
         get
         {
            return this.expeditionCodeTaxe3;
         }
         set
         {
            if (!string.Equals(this.expeditionCodeTaxe3, value, StringComparison.Ordinal))
            {
               this.expeditionCodeTaxe3 = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.ExpeditionCodeTaxe3);
            }
         }
      }


      [DataMember(Order = 47)]
      public decimal ExpeditionTaux1
      {
         get
         {
            return this.expeditionTaux1;
         }
         set
         {
            // Scale-insensitive decimal equality. There is no range check on the rate.
            if (!decimal.Equals(this.expeditionTaux1, value))
            {
               this.expeditionTaux1 = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.ExpeditionTaux1);
            }
         }
      }


      [DataMember(Order = 48)]
      public decimal ExpeditionTaux2
      {
         get
         {
            return this.expeditionTaux2;
         }
         set
         {
            if (!decimal.Equals(this.expeditionTaux2, value))
            {
               this.expeditionTaux2 = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.ExpeditionTaux2);
            }
         }
      }


      [DataMember(Order = 49)]
      public decimal ExpeditionTaux3
      {
         get
         {
            return this.expeditionTaux3;
         }
         set
         {
            if (!decimal.Equals(this.expeditionTaux3, value))
            {
               this.expeditionTaux3 = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.ExpeditionTaux3);
            }
         }
      }


      [DataMember(Order = 50)]
      public ListInfoLibre InfosLibres
      {
         get
         {
            return this.infosLibres;
         }
         set
         {
            // object.Equals returns true for the same reference or two nulls, false when only one
            // side is null, and otherwise calls ListInfoLibre's own Equals. Edits made inside the
            // same list instance never pass through this setter and raise no InfosLibres
            // notification here.
            if (!object.Equals(this.infosLibres, value))
            {
               this.infosLibres = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.InfosLibres);
            }
         }
      }


      [DataMember(Order = 51)]
      public string Createur
      {
         get
         {
            return this.createur;
         }
         set
         {
            // Stored as given. It is not synchronised with UtilisateurCreateur.
            if (!string.Equals(this.createur, value, StringComparison.Ordinal))
            {
               this.createur = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.Createur);
            }
         }
      }


      /// <summary>
      /// Date et heure de la dernière modification
      /// </summary>
      [DataMember(Order = 52)]
      public DateTime DateModification
      {
         get
         {
            return this.dateModification;
         }
         set
         {
            // Not updated automatically when other properties change, so callers must set it
            // themselves.
            if (!DateTime.Equals(this.dateModification, value))
            {
               this.dateModification = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.DateModification);
            }
         }
      }


      [DataMember(Order = 53)]
      public decimal MontantHT
      {
         get
         {
            return this.montantHT;
         }
         set
         {
            // Stored as given. Changing it does not touch TotalHTNet, TotalTTC or NetAPayer.
            if (!decimal.Equals(this.montantHT, value))
            {
               this.montantHT = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.MontantHT);
            }
         }
      }


      /// <summary>
      ///  Date de création
      /// </summary>
      [DataMember(Order = 54)]
      public DateTime DateCreation
      {
         get
         {
            return this.dateCreation;
         }
         set
         {
            // Settable at any time like every other property, so the creation date can be
            // overwritten after the fact.
            if (!DateTime.Equals(this.dateCreation, value))
            {
               this.dateCreation = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.DateCreation);
            }
         }
      }


      /// <summary>
      /// Utilisateur créateur du document
      /// </summary>
      [DataMember(Order = 55)]
      public string UtilisateurCreateur
      {
         get
         {
            return this.utilisateurCreateur;
         }
         set
         {
            if (!string.Equals(this.utilisateurCreateur, value, StringComparison.Ordinal))
            {
               this.utilisateurCreateur = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.UtilisateurCreateur);
            }
         }
      }


      [DataMember(Order = 56)]
      public decimal TotalHTNet
      {
         get
         {
            return this.totalHTNet;
         }
         set
         {
            // Each total raises only its own name. Handlers watching TotalTTC are not told when
            // TotalHTNet changes.
            if (!decimal.Equals(this.totalHTNet, value))
            {
               this.totalHTNet = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.TotalHTNet);
            }
         }
      }


      [DataMember(Order = 57)]
      public decimal TotalTTC
      {
         get
         {
            return this.totalTTC;
         }
         set
         {
            if (!decimal.Equals(this.totalTTC, value))
            {
               this.totalTTC = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.TotalTTC);
            }
         }
      }


      [DataMember(Order = 58)]
      public decimal NetAPayer
      {
         get
         {
            return this.netAPayer;
         }
         set
         {
            // Stored independently of the totals and of MontantRegle.
            if (!decimal.Equals(this.netAPayer, value))
            {
               this.netAPayer = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.NetAPayer);
            }
         }
      }


      [DataMember(Order = 59)]
      public decimal MontantRegle
      {
         get
         {
            return this.montantRegle;
         }
         set
         {
            // Scale-insensitive comparison, so a payment re-sent as 10.00m over 10m raises
            // nothing.
            if (!decimal.Equals(this.montantRegle, value))
            {
               this.montantRegle = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.MontantRegle);
            }
         }
      }


      /// <summary>
      /// Numéro de la centrale d'achat
      /// </summary>
      [DataMember(Order = 60)]
      public string NumeroCentraleAchat
      {
         get
         {
            return this.numeroCentraleAchat;
         }
         set
         {
            // String and string are the same type, so this uses the same ordinal rule as the other
            // text properties.
            if (!String.Equals(this.numeroCentraleAchat, value, StringComparison.Ordinal))
            {
               this.numeroCentraleAchat = value;
               this.NotifyPropertyChanged(PropertyChangedArgs.NumeroCentraleAchat);
            }
         }
      }


      /// <summary>
      /// Keeps subscriber delegates out of field-based serializers. The data contract serializer
      /// ignores the event anyway, because it is not a DataMember.
      /// </summary>
      [field: NonSerialized]
      public event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Protected so derived document types can raise PropertyChanged for their own properties
      /// through the same event.
      /// </summary>
      protected void NotifyPropertyChanged(PropertyChangedEventArgs eventArgs)
      {
         // The local copy keeps the invoked delegate stable even if a handler is removed on
         // another thread between the null check and the call.
         PropertyChangedEventHandler handler = this.PropertyChanged;
         // The event is null when nobody has subscribed, including right after deserialization,
         // since the event field is not restored.
         if (handler != null)
         {
            // Handlers run synchronously before the setter returns. If a handler throws, the
            // exception leaves the setter after the field has already been assigned.
            handler(this, eventArgs);
         }
      }
   }
}
