/*
 * Defines the sales-side document contract: the parameterless constructor marks the domain as
 * Vente and the typed constructor accepts only the eight sales types in its check. Its sixteen
 * extra properties use the same compare-then-notify setters as the purchase document, but without
 * PaiementTvaDebit and with IdMotifDevisPerdu and EstClauseReserve added, so shared names sit at
 * different Order positions: GuidFichierPdf is 1 here and 2 in DocumentAchat, NumeroFactureOrigine
 * is 9 in both.
 */
using System;
using System.Runtime.Serialization;
using Bouton = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class DocumentVente : Document
    {
        /// <summary>
        /// Sets Domaine to Vente before the typed constructor validates; constructors are not run
        /// when DataContractSerializer deserializes, so only objects built in code get this value
        /// from here.
        /// </summary>
        public DocumentVente()
        {
            Domaine = DomaineDocument.Vente;
        }

        public DocumentVente(TypeDocument typeDocument) : this()
        {
            // A purchase or stock type, e.g. FactureAchat, fails here and throws before
            // TypeDocument is assigned.
            if (typeDocument != TypeDocument.DevisVente && typeDocument != TypeDocument.BonDeCommandeVente && typeDocument != TypeDocument.PreparationDeLivraisonVente && typeDocument != TypeDocument.BonDeLivraisonVente && typeDocument != TypeDocument.BonDeRetourVente && typeDocument != TypeDocument.BonAvoirVente && typeDocument != TypeDocument.FactureVente && typeDocument != TypeDocument.FactureComptabiliseeVente)
            {
                throw new Exception("Le type de document de vente est incorrect.");
            }

            TypeDocument = typeDocument;
        }

        private Guid? _GuidFichierPdf;
        [DataMember(Order = 1)]
        public Guid? GuidFichierPdf
        {
            get
            {
                return _GuidFichierPdf;
            }

            set
            {
                // Two nulls compare equal and null against a Guid does not, so only a real change
                // of file id notifies.
                if (!Nullable.Equals(_GuidFichierPdf, value))
                {
                    _GuidFichierPdf = value;
                    NotifyPropertyChanged(Bouton.GuidFichierPdf);
                }
            }
        }

        private DateTime _DateDebutAbonnement;
        [DataMember(Order = 2)]
        public DateTime DateDebutAbonnement
        {
            get { return _DateDebutAbonnement; }
            set
            {
                // Equality uses ticks alone, ignoring Kind, so re-assigning the same tick count
                // with another Kind stores nothing and raises no notification.
                if (!DateTime.Equals(_DateDebutAbonnement, value))
                {
                    _DateDebutAbonnement = value;
                    NotifyPropertyChanged(Bouton.DateDebutAbonnement);
                }
            }
        }

        private DateTime _DateFinAbonnement;
        [DataMember(Order = 3)]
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
        [DataMember(Order = 4)]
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
        [DataMember(Order = 5)]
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
        /// A short, starting at 0; any different value, including a return to 0, is stored and
        /// notified.
        /// </summary>
        private short _idMotifDevisPerdu;
        [DataMember(Order = 6)]
        public short IdMotifDevisPerdu
        {
            get { return _idMotifDevisPerdu; }
            set
            {
                if (_idMotifDevisPerdu != value)
                {
                    _idMotifDevisPerdu = value;
                    NotifyPropertyChanged(Bouton.IdMotifDevisPerdu);
                }
            }
        }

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

        /// <summary>
        /// Three states are possible: null, true and false; Nullable.Equals sees null and false as
        /// different, so going from null to false notifies.
        /// </summary>
        private Nullable<bool> _estClauseReserve;
        [DataMember(Order = 8)]
        public Nullable<bool> EstClauseReserve
        {
            get
            {
                return _estClauseReserve;
            }

            set
            {
                if (!Nullable.Equals(_estClauseReserve, value))
                {
                    _estClauseReserve = value;
                    NotifyPropertyChanged(Bouton.EstClauseReserve);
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
                // Ordinal comparison is case-sensitive and separates null from "", so either
                // difference counts as a change.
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

        private StatutBonAPayer _statutBonAPayer;
        [DataMember(Order = 11)]
        public StatutBonAPayer StatutBonAPayer
        {
            get { return _statutBonAPayer; }
            set
            {
                // Starts at the enum's zero value; assigning that value again is silent.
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
                // Only a real flip of the flag stores and notifies.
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
            get { return _CodeService; }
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

        private DocumentFactureElectroniqueStatut _statutFactureElectronique;
        [DataMember(Order = 16)]
        public DocumentFactureElectroniqueStatut StatutFactureElectronique
        {
            get { return _statutFactureElectronique; }
            set
            {
                // Order 16 ends the sales members; a member added later needs a higher Order to
                // keep the existing serialized sequence.
                if (_statutFactureElectronique != value)
                {
                    _statutFactureElectronique = value;
                    NotifyPropertyChanged(Bouton.StatutFactureElectronique);
                }
            }
        }
    }
}
