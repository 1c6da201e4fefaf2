/*
 * Defines the purchase-side document contract: a Document whose parameterless constructor marks
 * the domain as Achat and whose typed constructor accepts only the eight purchase types listed in
 * its check. Each of the sixteen extra properties follows one pattern: the setter compares the new
 * value with the stored one and, only when they differ, stores it and calls NotifyPropertyChanged
 * with the matching Bouton name, so assigning an equal value raises nothing. DataMember Order
 * values 1 to 16 fix the element order of these members in serialized output, after the members of
 * the base type.
 */
using System;
using System.Runtime.Serialization;
using Bouton = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// The Namespace is the XML namespace of the data contract; both ends of a service call must
    /// use the same one, so changing it breaks serialization with existing peers.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class DocumentAchat : Document
    {
        /// <summary>
        /// Sets Domaine to Achat; the typed constructor chains here first, so the domain is in
        /// place before the type is checked. DataContractSerializer does not run constructors when
        /// it rebuilds an object, so this assignment only covers instances created in code.
        /// </summary>
        public DocumentAchat()
        {
            Domaine = DomaineDocument.Achat;
        }

        public DocumentAchat(TypeDocument typeDocument) : this()
        {
            // Any type outside the purchase set, e.g. FactureVente, fails this check and throws a
            // plain System.Exception before TypeDocument is assigned, so no purchase document is
            // left holding a sales type.
            if (typeDocument != TypeDocument.PreparationDeCommandeAchat && typeDocument != TypeDocument.BonDeCommandeAchat && typeDocument != TypeDocument.BonDeLivraisonAchat && typeDocument != TypeDocument.BonDeRetourAchat && typeDocument != TypeDocument.BonAvoirAchat && typeDocument != TypeDocument.FactureAchat && typeDocument != TypeDocument.FactureComptabiliseeAchat && typeDocument != TypeDocument.DemandeAchat)
            {
                throw new Exception("Le type de document d'achat est incorrect.");
            }

            TypeDocument = typeDocument;
        }

        private bool _paiementTvaDebit;
        [DataMember(Order = 1)]
        public bool PaiementTvaDebit
        {
            get { return _paiementTvaDebit; }
            set
            {
                // Comparing first means assigning the same value again, e.g. false over false,
                // stores nothing and raises no notification.
                if (_paiementTvaDebit != value)
                {
                    _paiementTvaDebit = value;
                    NotifyPropertyChanged(Bouton.PaiementTvaDebit);
                }
            }
        }

        private Nullable<Guid> _GuidFichierPdf;
        [DataMember(Order = 2)]
        public Nullable<Guid> GuidFichierPdf
        {
            get
            {
                return _GuidFichierPdf;
            }

            set
            {
                // Nullable.Equals treats two nulls as equal and null against any Guid as
                // different, so clearing an already empty value is silent while going from null to
                // a Guid notifies.
                if (!Nullable.Equals(_GuidFichierPdf, value))
                {
                    _GuidFichierPdf = value;
                    NotifyPropertyChanged(Bouton.GuidFichierPdf);
                }
            }
        }

        /// <summary>
        /// Until set, this holds DateTime.MinValue; the four subscription dates are plain DateTime,
        /// so there is no null to mark an absent date.
        /// </summary>
        private DateTime _DateDebutAbonnement;
        [DataMember(Order = 3)]
        public DateTime DateDebutAbonnement
        {
            get { return _DateDebutAbonnement; }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind: assigning the same tick
                // count tagged Utc over a stored Local value counts as equal, so the field keeps
                // its old Kind and nothing is notified.
                if (!DateTime.Equals(_DateDebutAbonnement, value))
                {
                    _DateDebutAbonnement = value;
                    NotifyPropertyChanged(Bouton.DateDebutAbonnement);
                }
            }
        }

        private DateTime _DateFinAbonnement;
        [DataMember(Order = 4)]
        public DateTime DateFinAbonnement
        {
            get { return _DateFinAbonnement; }
            set
            {
                if (!DateTime.Equals(_DateFinAbonnement, value))
                {
                    _DateFinAbonnement = value;
                    NotifyPropertyChanged(Bouton.DateFinAbonnement);
                }
            }
        }

        private DateTime _DateDebutPeriodeAbonnement;
        [DataMember(Order = 5)]
        public DateTime DateDebutPeriodeAbonnement
        {
            get { return _DateDebutPeriodeAbonnement; }
            set
            {
                if (!DateTime.Equals(_DateDebutPeriodeAbonnement, value))
                {
                    _DateDebutPeriodeAbonnement = value;
                    NotifyPropertyChanged(Bouton.DateDebutPeriodeAbonnement);
                }
            }
        }

        private DateTime _DateFinPeriodeAbonnement;
        [DataMember(Order = 6)]
        public DateTime DateFinPeriodeAbonnement
        {
            get { return _DateFinPeriodeAbonnement; }
            set
            {
                if (!DateTime.Equals(_DateFinPeriodeAbonnement, value))
                {
                    _DateFinPeriodeAbonnement = value;
                    NotifyPropertyChanged(Bouton.DateFinPeriodeAbonnement);
                }
            }
        }

        /// <summary>
        /// Starts at 0; the setter notifies on any change, including a change back to 0.
        /// </summary>
        private int _idAbonnement;
        [DataMember(Order = 7)]
        public int IdAbonnement
        {
            get { return _idAbonnement; }
            set
            {
                if (_idAbonnement != value)
                {
                    _idAbonnement = value;
                    NotifyPropertyChanged(Bouton.IdAbonnement);
                }
            }
        }

        private FacturationElectroniqueInfo _facturationElectroniqueInfo;
        [DataMember(Order = 8)]
        public FacturationElectroniqueInfo FacturationElectroniqueInfo
        {
            get
            {
                return _facturationElectroniqueInfo;
            }

            set
            {
                // The static Equals is true for two nulls or the same reference and otherwise
                // defers to the stored object's Equals; unless FacturationElectroniqueInfo
                // overrides it, a new instance with identical contents still counts as a change
                // and notifies.
                if (!Equals(_facturationElectroniqueInfo, value))
                {
                    _facturationElectroniqueInfo = value;
                    NotifyPropertyChanged(Bouton.FacturationElectroniqueInfo);
                }
            }
        }

        private string _numeroFactureOrigine;
        [DataMember(Order = 9)]
        public string NumeroFactureOrigine
        {
            get { return _numeroFactureOrigine; }
            set
            {
                // Ordinal comparison is case-sensitive and tells null from the empty string, so
                // changing "f1" to "F1", or null to "", stores and notifies.
                if (!String.Equals(_numeroFactureOrigine, value, StringComparison.Ordinal))
                {
                    _numeroFactureOrigine = value;
                    NotifyPropertyChanged(Bouton.NumeroFactureOrigine);
                }
            }
        }

        private bool _estFactureElectronique;
        [DataMember(Order = 10)]
        public bool EstFactureElectronique
        {
            get { return _estFactureElectronique; }
            set
            {
                if (_estFactureElectronique != value)
                {
                    _estFactureElectronique = value;
                    NotifyPropertyChanged(Bouton.EstFactureElectronique);
                }
            }
        }

        /// <summary>
        /// An enum field starts at its zero value until assigned, and the setter compares values
        /// with != like the int and bool members.
        /// </summary>
        private StatutBonAPayer _statutBonAPayer;
        [DataMember(Order = 11)]
        public StatutBonAPayer StatutBonAPayer
        {
            get { return _statutBonAPayer; }
            set
            {
                if (_statutBonAPayer != value)
                {
                    _statutBonAPayer = value;
                    NotifyPropertyChanged(Bouton.StatutBonAPayer);
                }
            }
        }

        private string _numeroFactureFournisseur;
        [DataMember(Order = 12)]
        public string NumeroFactureFournisseur
        {
            get { return _numeroFactureFournisseur; }
            set
            {
                if (!String.Equals(_numeroFactureFournisseur, value, StringComparison.Ordinal))
                {
                    _numeroFactureFournisseur = value;
                    NotifyPropertyChanged(Bouton.NumeroFactureFournisseur);
                }
            }
        }

        private bool _estExcluFacturationElectronique;
        [DataMember(Order = 13)]
        public bool EstExcluFacturationElectronique
        {
            get { return _estExcluFacturationElectronique; }
            set
            {
                if (_estExcluFacturationElectronique != value)
                {
                    _estExcluFacturationElectronique = value;
                    NotifyPropertyChanged(Bouton.EstExcluFacturationElectronique);
                }
            }
        }

        private string _CodeService;
        [DataMember(Order = 14)]
        public string CodeService
        {
            get
            {
                return _CodeService;
            }

            set
            {
                if (!string.Equals(_CodeService, value, StringComparison.Ordinal))
                {
                    _CodeService = value;
                    NotifyPropertyChanged(Bouton.CodeService);
                }
            }
        }

        private string _referenceExterne;
        [DataMember(Order = 15)]
        public string ReferenceExterne
        {
            get { return _referenceExterne; }
            set
            {
                if (!string.Equals(_referenceExterne, value, StringComparison.Ordinal))
                {
                    _referenceExterne = value;
                    NotifyPropertyChanged(Bouton.ReferenceExterne);
                }
            }
        }

        /// <summary>
        /// Order 16 is the last purchase member; a member added later needs a higher Order to keep
        /// the existing element sequence unchanged.
        /// </summary>
        private DocumentFactureElectroniqueStatut _statutFactureElectronique;
        [DataMember(Order = 16)]
        public DocumentFactureElectroniqueStatut StatutFactureElectronique
        {
            get { return _statutFactureElectronique; }
            set
            {
                if (_statutFactureElectronique != value)
                {
                    _statutFactureElectronique = value;
                    NotifyPropertyChanged(Bouton.StatutFactureElectronique);
                }
            }
        }
    }
}
