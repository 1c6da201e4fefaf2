using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using VeltaTra.Model.Attributes;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Data contract for one ledger entry. The namespace and each member's Order set the wire shape
    /// shared with service clients, so changing either breaks existing callers. A new member should
    /// take the next free Order, 36. The serializer does not run constructors, so after
    /// deserialization any member that was not sent keeps its default value and no listener is
    /// attached.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class Ecriture : INotifyPropertyChanged
    {
        private int _id;

        [DataMember(Order = 0)]
        public int Id
        {
            get { return _id; }
            set
            {
                // Every setter returns early on an equal value, so assigning the current value
                // raises no PropertyChanged. Listeners only see real changes.
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.Id);
            }
        }

        private string _codeJournal;

        [DataMember(Order = 1)]
        [DataImporterMandatory()]
        public string CodeJournal
        {
            get { return _codeJournal; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "ac" to "AC" notifies. Two
                // nulls count as equal, but null and an empty string do not, so replacing null
                // with "" raises an event.
                if (string.Equals(_codeJournal , value,StringComparison.Ordinal)) return;
                _codeJournal = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.CodeJournal);
            }
        }

        private string _numeroPiece;

        [DataMember(Order = 2)]
        [DataImporterMandatory()]
        public string NumeroPiece
        {
            get { return _numeroPiece; }
            set
            {
                if (string.Equals(_numeroPiece, value,StringComparison.Ordinal)) return;
                _numeroPiece = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.NumeroPiece);
            }
        }

        private DateTime _dateEcriture;

        [DataMember(Order = 3)]
        [DataImporterMandatory()]
        public DateTime DateEcriture
        {
            get { return _dateEcriture; }
            set
            {
                // DateTime equality compares ticks only, not Kind. Assigning a Utc value with the
                // same ticks as the current Local value is skipped: no event is raised and the old
                // Kind is kept.
                if (_dateEcriture == value) return;
                _dateEcriture = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.DateEcriture);
            }
        }

        private DateTime _dateSaisie;

        /// <summary>
        /// An unset date stays DateTime.MinValue (0001-01-01) and is serialized as that value. The
        /// same holds for DateEcheance and the audit dates.
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime DateSaisie
        {
            get { return _dateSaisie; }
            set
            {
                if (_dateSaisie == value) return;
                _dateSaisie = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.DateSaisie);
            }
        }

        private DateTime _dateEcheance;

        [DataMember(Order = 5)]
        public DateTime DateEcheance
        {
            get { return _dateEcheance; }
            set
            {
                if (_dateEcheance == value) return;
                _dateEcheance = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.DateEcheance);
            }
        }

        private string _numeroFacture;

        [DataMember(Order = 6)]
        public string NumeroFacture
        {
            get { return _numeroFacture; }
            set
            {
                if (string.Equals(_numeroFacture, value,StringComparison.Ordinal)) return;
                _numeroFacture = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.NumeroFacture);
            }
        }

        private string _reference;

        [DataMember(Order = 7)]
        public string Reference
        {
            get { return _reference; }
            set
            {
                if (string.Equals(_reference, value,StringComparison.Ordinal)) return;
                _reference = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.Reference);
            }
        }

        private string _intitule;

        [DataMember(Order = 8)]
        public string Intitule
        {
            get { return _intitule; }
            set
            {
                if (string.Equals(_intitule, value, StringComparison.Ordinal)) return;
                _intitule = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.Intitule);
            }
        }

        private string _compteGeneral;

        [DataMember(Order = 9)]
        [DataImporterMandatory()]
        public string CompteGeneral
        {
            get { return _compteGeneral; }
            set
            {
                if (string.Equals(_compteGeneral, value,StringComparison.Ordinal)) return;
                _compteGeneral = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.CompteGeneral);
            }
        }

        private string _compteGeneralContrepartie;

        [DataMember(Order = 10)]
        public string CompteGeneralContrepartie
        {
            get { return _compteGeneralContrepartie; }
            set
            {
                if (string.Equals(_compteGeneralContrepartie, value,StringComparison.Ordinal)) return;
                _compteGeneralContrepartie = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.CompteGeneralContrepartie);
            }
        }

        private string _numeroTiers;

        [DataMember(Order = 11)]
        public string NumeroTiers
        {
            get { return _numeroTiers; }
            set
            {
                if (string.Equals(_numeroTiers, value,StringComparison.Ordinal)) return;
                _numeroTiers = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.NumeroTiers);
            }
        }

        private string _numeroTiersContrepartie;

        [DataMember(Order = 12)]
        public string NumeroTiersContrepartie
        {
            get { return _numeroTiersContrepartie; }
            set
            {
                if (string.Equals(_numeroTiersContrepartie, value,StringComparison.Ordinal)) return;
                _numeroTiersContrepartie = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.NumeroTiersContrepartie);
            }
        }

        private decimal _montant;

        [DataMember(Order = 13)]
        [DataImporterIgnore()]
        public decimal Montant
        {
            get { return _montant; }
            set
            {
                // Decimal equality ignores scale: 10.5m equals 10.50m. Assigning 10.50 over 10.5
                // is therefore skipped, and the stored value keeps one decimal place. Parite,
                // MontantDevise and Quantite behave the same way.
                if (decimal.Equals(_montant, value)) return;
                _montant = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.Montant);
            }
        }

        private SensEcriture _sens;

        /// <summary>
        /// The direction is carried apart from Montant. Nothing in this class ties the two together
        /// or checks the sign of Montant.
        /// </summary>
        [DataMember(Order = 14)]
        [DataImporterIgnore()]
        public SensEcriture Sens
        {
            get { return _sens; }
            set
            {
                if (_sens == value) return;
                _sens = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.Sens);
            }
        }

        private decimal _parite;

        [DataMember(Order = 15)]
        public decimal Parite
        {
            get { return _parite; }
            set
            {
                if (decimal.Equals(_parite , value)) return;
                _parite = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.Parite);
            }
        }

        private decimal _montantDevise;

        [DataMember(Order = 16)]
        public decimal MontantDevise
        {
            get { return _montantDevise; }
            set
            {
                if (decimal.Equals(_montantDevise , value)) return;
                _montantDevise = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.MontantDevise);
            }
        }

        private short _idDevise;

        /// <summary>
        /// Carried as a short, so values outside -32768 to 32767 cannot be sent; the same limit
        /// applies to IdReglement. Nothing in this class keeps IdDevise and CodeIsoDevise
        /// consistent.
        /// </summary>
        [DataMember(Order = 17)]
        public short IdDevise
        {
            get { return _idDevise; }
            set
            {
                if (_idDevise == value) return;
                _idDevise = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.IdDevise);
            }
        }

        private string _codeTaxe;

        [DataMember(Order = 18)]
        public string CodeTaxe
        {
            get { return _codeTaxe; }
            set
            {
                if (string.Equals(_codeTaxe, value,StringComparison.Ordinal)) return;
                _codeTaxe = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.CodeTaxe);
            }
        }

        private short _idReglement;

        [DataMember(Order = 19)]
        public short IdReglement
        {
            get { return _idReglement; }
            set
            {
                if (_idReglement == value) return;
                _idReglement = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.IdReglement);
            }
        }

        private bool _estLettree;

        /// <summary>
        /// Set independently of Lettre; neither setter updates the other.
        /// </summary>
        [DataMember(Order = 20)]
        public bool EstLettree
        {
            get { return _estLettree; }
            set
            {
                if (_estLettree == value) return;
                _estLettree = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.EstLettree);
            }
        }

        private string _lettre;

        [DataMember(Order = 21)]
        public string Lettre
        {
            get { return _lettre; }
            set
            {
                if (string.Equals(_lettre , value,StringComparison.Ordinal)) return;
                _lettre = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.Lettre);
            }
        }

        private bool _estCloturee;

        [DataMember(Order = 22)]
        public bool EstCloturee
        {
            get { return _estCloturee; }
            set
            {
                if (_estCloturee == value) return;
                _estCloturee = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.EstCloturee);
            }
        }

        private ListInfoLibre _infosLibres;

        [DataMember(Order = 23)]
        [DataImporterIgnore()]
        public ListInfoLibre InfosLibres
        {
            get { return _infosLibres; }
            set
            {
                // object.Equals treats two nulls as equal and otherwise defers to the instance's
                // own Equals. Whether assigning a new InfosLibres notifies therefore depends on
                // that type's equality.
                if (Equals(_infosLibres, value)) return;
                _infosLibres = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.InfosLibres);
            }
        }

        private CessionCreanceEcriture _cessionCreance;

        [DataMember(Order = 24)]
        [DataImporterIgnore()]
        public CessionCreanceEcriture CessionCreance
        {
            get { return _cessionCreance; }
            set
            {
                // Uses the type's == operator if it defines one, otherwise a reference comparison.
                // Changing a property on the current CessionCreance instance never raises an event
                // on this entry.
                if (_cessionCreance == value) return;
                _cessionCreance = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.CessionCreance);
            }
        }

        private string _createur;

        [DataMember(Order = 25)]
        public string Createur
        {
            get { return _createur; }
            set
            {
                if (string.Equals(_createur, value,StringComparison.Ordinal)) return;
                _createur = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.Createur);
            }
        }


        private DateTime _dateModification;

        [DataMember(Order = 26)]
        public DateTime DateModification
        {
            get { return _dateModification; }
            set
            {
                if (DateTime.Equals(_dateModification , value)) return;
                _dateModification = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.DateModification);
            }
        }

        private List<EcritureAnalytique> _ecrituresAnalytiques;

        [DataMember(Order = 27)]
        [DataImporterIgnore()]
        public List<EcritureAnalytique> EcrituresAnalytiques
        {
            get { return _ecrituresAnalytiques; }
            set
            {
                // List<T> does not override Equals, so this is a reference check. Adding, removing
                // or editing items in the current list raises no event, and re-assigning the same
                // list after editing it is skipped as well. Only a different list instance
                // notifies. After deserialization the list is null if the member was absent.
                if (Equals(_ecrituresAnalytiques, value)) return;
                _ecrituresAnalytiques = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.EcrituresAnalytiques);
            }
        }

        private DateTime _dateCreation;

        [DataMember(Order = 28)]
        public DateTime DateCreation
        {
            get { return _dateCreation; }
            set
            {
                if (DateTime.Equals(_dateCreation, value)) return;
                _dateCreation = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.DateCreation);
            }
        }

        private string _utilisateurCreateur;

        [DataMember(Order = 29)]
        public string UtilisateurCreateur
        {
            get { return _utilisateurCreateur; }
            set
            {
                if (string.Equals(_utilisateurCreateur, value,StringComparison.Ordinal)) return;
                _utilisateurCreateur = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.UtilisateurCreateur);
            }
        }

        private ExternalProvenence _extProvenance;

        [DataMember(Order = 30)]
        [DataImporterIgnore()]
        public ExternalProvenence ExtProvenance
        {
            get { return _extProvenance; }
            set
            {
                if (_extProvenance == value) return;
                _extProvenance = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.ExtProvenance);
            }
        }

        private RegistreRevision _registreRevision;

        [DataMember(Order = 31)]
        [DataImporterIgnore()]
        public RegistreRevision RegistreRevision
        {
            get { return _registreRevision; }
            set
            {
                if (Equals(_registreRevision, value)) return;
                _registreRevision = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.RegistreRevision);
            }
        }

        private int _extSequence;

        [DataMember(Order = 32)]
        public int ExtSequence
        {
            get { return _extSequence; }
            set
            {
                if (_extSequence == value) return;
                _extSequence = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.ExtSequence);
            }
        }

        private string _idSessionSAC;

        [DataMember(Order = 33)]
        public string IdSessionSAC
        {
            get { return _idSessionSAC; }
            set
            {
                if (string.Equals(_idSessionSAC, value,StringComparison.Ordinal)) return;
                _idSessionSAC = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.IdSessionSAC);
            }
        }

        private string _codeIsoDevise;

        [DataMember(Order = 34)]
        public string CodeIsoDevise
        {
            get { return _codeIsoDevise; }
            set
            {
                if (string.Equals(_codeIsoDevise, value,StringComparison.Ordinal)) return;
                _codeIsoDevise = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.CodeIsoDevise);
            }
        }

        private decimal _quantite;

        [DataMember(Order = 35)]
        public decimal Quantite
        {
            get { return _quantite; }
            set
            {
                if (decimal.Equals(_quantite, value)) return;
                _quantite = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.Quantite);
            }
        }

        /// <summary>
        /// Keeps the listener delegate out of field-based serialization. Data contract
        /// serialization ignores it anyway, because it is not a DataMember.
        /// </summary>
        [field:NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate first means a listener that unsubscribes on another thread
            // between the check and the call cannot cause a null invocation. Handlers run
            // synchronously, after the field has been updated.
            var handler = PropertyChanged;
            if (handler != null) handler(this, eventArgs);
        }
    }
}
