/*
 * Carries a price entry for RefArticle tied to a NumeroTiers value, as a WCF data contract with
 * change notification. It has TarifArticle's fields minus the tariff category, plus
 * RefArticleClient, DateCreation and UtilisateurCreateur. Each setter returns when the value
 * equals its field, otherwise stores it and raises PropertyChanged with a member of the shared
 * PropertyNames type. DataMember orders 0 to 15 differ from TarifArticle's: Coefficient is 6 here
 * and 7 there. The two types share no base class and are not interchangeable on the wire.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using TarifClientChamp = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Same contract namespace as the other two types; a peer has to match this string exactly or
    /// its elements will not bind.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class TarifClient : INotifyPropertyChanged
    {
        /// <summary>
        /// Référence de l'article
        /// </summary>
        private string _refArticle;

        /// <summary>
        /// Identifiant de la gamme 1
        /// </summary>
        private int _idGamme1;

        /// <summary>
        /// Identifiant de la gamme 2
        /// </summary>
        private int _idGamme2;

        /// <summary>
        /// Intitulé de la gamme 1
        /// </summary>
        private string _gamme1;

        /// <summary>
        /// Intitulé de la gamme 2
        /// </summary>
        private string _gamme2;
        
        /// <summary>
        /// Numéro de tiers
        /// </summary>
        private string _numeroTiers;
        
        /// <summary>
        /// Coefficient
        /// </summary>
        private decimal _coefficient;

        /// <summary>
        /// Prix de vente
        /// </summary>
        private decimal _prixVente;

        /// <summary>
        /// Remise
        /// </summary>
        private decimal _remise;
        
        /// <summary>
        /// Type de prix
        /// </summary>
        private TypePrix _typePrix;

        /// <summary>
        /// Référence article client
        /// </summary>
        private string _refArticleClient;

        /// <summary>
        /// Date de modification
        /// </summary>
        private System.DateTime _dateModification;

        /// <summary>
        /// Date de création
        /// </summary>
        private System.DateTime _dateCreation;

        /// <summary>
        /// Utilisateur créateur
        /// </summary>
        private string _utilisateurCreateur;

        /// <summary>
        /// Identifiant de la devise
        /// </summary>
        private short _idDevise;

        /// <summary>
        /// Prix dans la devise
        /// </summary>
        private decimal _prixDevise;
        
        /// <summary>
        /// Empty; DataContractSerializer bypasses constructors, so code added here would not run
        /// for received instances, and fields keep defaults until set: null strings, zero numbers,
        /// DateTime.MinValue.
        /// </summary>
        public TarifClient()
        {
        }

        /// <summary>
        /// Référence de l'article
        /// </summary>
        [DataMember(Order = 0)]
        public string RefArticle
        {
            get { return _refArticle; }
            // Order 0 sends RefArticle first; renumbering any Order changes the sequence peers
            // expect.
            set
            {
                // Static string.Equals is ordinal and null-tolerant: "X" over "x" is a change, and
                // the empty string over null is one too.
                if (string.Equals(_refArticle, value))
                {
                    return;
                }

                _refArticle = value;

                OnPropertyChanged(TarifClientChamp.RefArticle);
            }
        }

        /// <summary>
        /// Identifiant de la gamme 1
        /// </summary>
        [DataMember(Order = 1)]
        public int IdGamme1
        {
            get { return _idGamme1; }
            set
            {
                // The id is stored apart from the Gamme1 label; setting one never updates or
                // clears the other.
                if (_idGamme1 == value)
                {
                    return;
                }

                _idGamme1 = value;

                OnPropertyChanged(TarifClientChamp.IdGamme1);
            }
        }

        /// <summary>
        /// Identifiant de la gamme 2
        /// </summary>
        [DataMember(Order = 2)]
        public int IdGamme2
        {
            get { return _idGamme2; }
            set
            {
                // Same rule as IdGamme1: the value is compared, then stored before the
                // notification fires, so handlers read the new id.
                if (_idGamme2 == value)
                {
                    return;
                }

                _idGamme2 = value;

                OnPropertyChanged(TarifClientChamp.IdGamme2);
            }
        }

        /// <summary>
        /// Intitulé de la gamme 1
        /// </summary>
        [DataMember(Order = 3)]
        public string Gamme1
        {
            get { return _gamme1; }
            set
            {
                if (string.Equals(_gamme1, value))
                {
                    return;
                }

                _gamme1 = value;

                OnPropertyChanged(TarifClientChamp.Gamme1);
            }
        }

        /// <summary>
        /// Intitulé de la gamme 2
        /// </summary>
        [DataMember(Order = 4)]
        public string Gamme2
        {
            get { return _gamme2; }
            set
            {
                if (string.Equals(_gamme2, value))
                {
                    return;
                }

                _gamme2 = value;

                OnPropertyChanged(TarifClientChamp.Gamme2);
            }
        }

        /// <summary>
        /// Numéro de tiers
        /// </summary>
        [DataMember(Order = 5)]
        public string NumeroTiers
        {
            get { return _numeroTiers; }
            set
            {
                // Nothing trims or normalises the number: "0042" over "42", or a value with a
                // trailing space, counts as a change and raises the event.
                if (string.Equals(_numeroTiers, value))
                {
                    return;
                }

                _numeroTiers = value;

                OnPropertyChanged(TarifClientChamp.NumeroTiers);
            }
        }

        /// <summary>
        /// Coefficient
        /// </summary>
        [DataMember(Order = 6)]
        public decimal Coefficient
        {
            get { return _coefficient; }
            set
            {
                // decimal.Equals compares value and ignores scale: 2.50m over 2.5m returns here,
                // so the field keeps 2.5m and no event fires.
                if (decimal.Equals(_coefficient, value))
                {
                    return;
                }

                _coefficient = value;

                OnPropertyChanged(TarifClientChamp.Coefficient);
            }
        }

        /// <summary>
        /// Prix de vente
        /// </summary>
        [DataMember(Order = 7)]
        public decimal PrixVente
        {
            get { return _prixVente; }
            set
            {
                // PrixVente is not derived from Coefficient or Remise; each amount is stored as
                // assigned and notifies only for itself.
                if (decimal.Equals(_prixVente, value))
                {
                    return;
                }

                _prixVente = value;

                OnPropertyChanged(TarifClientChamp.PrixVente);
            }
        }

        /// <summary>
        /// Remise
        /// </summary>
        [DataMember(Order = 8)]
        public decimal Remise
        {
            get { return _remise; }
            set
            {
                // Remise is kept as given with no range check, so negative values or values over
                // 100 are stored as is.
                if (decimal.Equals(_remise, value))
                {
                    return;
                }

                _remise = value;

                OnPropertyChanged(TarifClientChamp.Remise);
            }
        }

        /// <summary>
        /// Type de prix
        /// </summary>
        [DataMember(Order = 9)]
        public TypePrix TypePrix
        {
            get { return _typePrix; }
            set
            {
                // Uses ==, so the change test follows whatever equality TypePrix defines.
                if (_typePrix == value)
                {
                    return;
                }

                _typePrix = value;

                OnPropertyChanged(TarifClientChamp.TypePrix);
            }
        }

        /// <summary>
        /// Référence article client
        /// </summary>
        [DataMember(Order = 10)]
        public string RefArticleClient
        {
            get { return _refArticleClient; }
            set
            {
                // RefArticleClient is independent of RefArticle; setting one never alters the
                // other.
                if (string.Equals(_refArticleClient, value))
                {
                    return;
                }

                _refArticleClient = value;

                OnPropertyChanged(TarifClientChamp.RefArticleClient);
            }
        }

        /// <summary>
        /// Date de modification
        /// </summary>
        [DataMember(Order = 11)]
        public System.DateTime DateModification
        {
            get { return _dateModification; }
            set
            {
                // DateTime.Equals looks at Ticks alone: a Utc value with the same Ticks as the
                // stored Local one returns here, leaving Kind Local.
                if (System.DateTime.Equals(_dateModification, value))
                {
                    return;
                }

                _dateModification = value;

                OnPropertyChanged(TarifClientChamp.DateModification);
            }
        }
        
        /// <summary>
        /// Date de création
        /// </summary>
        [DataMember(Order = 12)]
        public System.DateTime DateCreation
        {
            get { return _dateCreation; }
            set
            {
                // Neither date is stamped automatically; a caller that never sets DateCreation
                // sends DateTime.MinValue.
                if (System.DateTime.Equals(_dateCreation, value))
                {
                    return;
                }

                _dateCreation = value;

                OnPropertyChanged(TarifClientChamp.DateCreation);
            }
        }
        
        /// <summary>
        /// Utilisateur créateur
        /// </summary>
        [DataMember(Order = 13)]
        public string UtilisateurCreateur
        {
            get { return _utilisateurCreateur; }
            set
            {
                // Plain ordinal comparison: case and surrounding spaces count as differences.
                if (string.Equals(_utilisateurCreateur, value))
                {
                    return;
                }

                _utilisateurCreateur = value;

                OnPropertyChanged(TarifClientChamp.UtilisateurCreateur);
            }
        }

        /// <summary>
        /// Identifiant de la devise
        /// </summary>
        [DataMember(Order = 14)]
        public short IdDevise
        {
            get { return _idDevise; }
            set
            {
                // short bounds the currency id to -32768 through 32767; narrowing a wider id is
                // left to the caller.
                if (_idDevise == value)
                {
                    return;
                }

                _idDevise = value;

                OnPropertyChanged(TarifClientChamp.IdDevise);
            }
        }

        /// <summary>
        /// Prix dans la devise
        /// </summary>
        [DataMember(Order = 15)]
        public decimal PrixDevise
        {
            get { return _prixDevise; }
            set
            {
                // PrixDevise is stored as given, not converted from PrixVente using IdDevise;
                // changing either leaves the other untouched.
                if (decimal.Equals(_prixDevise, value))
                {
                    return;
                }

                _prixDevise = value;

                OnPropertyChanged(TarifClientChamp.PrixDevise);
            }
        }

        /// <summary>
        /// The event has no DataMember, so subscribers never cross the wire; NonSerialized on the
        /// generated field also keeps formatters that honour SerializableAttribute away from it.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Reads the delegate once, so a concurrent unsubscribe cannot null it mid-call;
            // handlers run on the setter's thread, after the field is written.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
