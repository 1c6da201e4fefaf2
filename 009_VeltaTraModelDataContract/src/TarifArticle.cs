/*
 * Carries one price entry for RefArticle with the IdGamme1/IdGamme2 pair and a tariff category,
 * holding a coefficient, sale price, discount, price type and a price in a currency. It is a WCF
 * data contract with change notification. Each setter compares the new value with its private
 * field and returns when they match. Otherwise it stores the value and raises PropertyChanged with
 * a member of the same PropertyNames type StockEmplacement aliases, so equally named members are
 * shared. DataMember orders 0 to 13 fix the wire sequence. No member derives one value from
 * another: every amount is stored as given.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using TarifArticleChamp = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Shares the contract namespace with StockEmplacement, so a peer has to use exactly this
    /// string or its elements will not match.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class TarifArticle : INotifyPropertyChanged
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
        /// Identifiant de la catégorie tarifaire
        /// </summary>
        private short _idCategorieTarifaire;

        /// <summary>
        /// Intitulé de la catégorie tarifaire
        /// </summary>
        private string _intituleCategorieTarifaire;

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
        /// Date de modification
        /// </summary>
        private System.DateTime _dateModification;

        /// <summary>
        /// Identifiant de la devise
        /// </summary>
        private short _idDevise;

        /// <summary>
        /// Prix dans la devise
        /// </summary>
        private decimal _prixDevise;

        /// <summary>
        /// Left empty; deserialized instances never run it, so defaults hold until a setter or the
        /// serializer assigns a value: null strings, zero numbers and DateTime.MinValue.
        /// </summary>
        public TarifArticle()
        {
        }

        /// <summary>
        /// Référence de l'article
        /// </summary>
        [DataMember(Order = 0)]
        public string RefArticle
        {
            get { return _refArticle; }
            // Order values set the element sequence; inserting a member mid-range means
            // renumbering the ones after it, which changes what peers read.
            set
            {
                // Ordinal, case-sensitive comparison: "ab" over "AB" raises the event, and null
                // over an empty string does too.
                if (string.Equals(_refArticle, value))
                {
                    return;
                }

                _refArticle = value;

                OnPropertyChanged(TarifArticleChamp.RefArticle);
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
                // IdGamme1 is stored apart from its label Gamme1; changing the id neither clears
                // nor refreshes the label, and the reverse holds too.
                if (_idGamme1 == value)
                {
                    return;
                }

                _idGamme1 = value;

                OnPropertyChanged(TarifArticleChamp.IdGamme1);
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
                if (_idGamme2 == value)
                {
                    return;
                }

                _idGamme2 = value;

                OnPropertyChanged(TarifArticleChamp.IdGamme2);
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
                // Labels are compared as exact strings, so a trailing space alone counts as a
                // change and raises the event.
                if (string.Equals(_gamme1, value))
                {
                    return;
                }

                _gamme1 = value;

                OnPropertyChanged(TarifArticleChamp.Gamme1);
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

                OnPropertyChanged(TarifArticleChamp.Gamme2);
            }
        }

        /// <summary>
        /// Identifiant de la catégorie tarifaire
        /// </summary>
        [DataMember(Order = 5)]
        public short IdCategorieTarifaire
        {
            get { return _idCategorieTarifaire; }
            set
            {
                // short holds -32768 to 32767; a caller narrowing a wider id has to check the
                // range, since nothing here does.
                if (_idCategorieTarifaire == value)
                {
                    return;
                }

                _idCategorieTarifaire = value;

                OnPropertyChanged(TarifArticleChamp.IdCategorieTarifaire);
            }
        }

        /// <summary>
        /// Intitulé de la catégorie tarifaire
        /// </summary>
        [DataMember(Order = 6)]
        public string IntituleCategorieTarifaire
        {
            get { return _intituleCategorieTarifaire; }
            set
            {
                // IntituleCategorieTarifaire is not tied to IdCategorieTarifaire; each changes and
                // notifies on its own.
                if (string.Equals(_intituleCategorieTarifaire, value))
                {
                    return;
                }

                _intituleCategorieTarifaire = value;

                OnPropertyChanged(TarifArticleChamp.IntituleCategorieTarifaire);
            }
        }

        /// <summary>
        /// Coefficient
        /// </summary>
        [DataMember(Order = 7)]
        public decimal Coefficient
        {
            get { return _coefficient; }
            set
            {
                // decimal.Equals ignores scale: 1.50m over 1.5m returns here and the field keeps
                // 1.5m.
                if (decimal.Equals(_coefficient, value))
                {
                    return;
                }

                _coefficient = value;

                OnPropertyChanged(TarifArticleChamp.Coefficient);
            }
        }

        /// <summary>
        /// Prix de vente
        /// </summary>
        [DataMember(Order = 8)]
        public decimal PrixVente
        {
            get { return _prixVente; }
            set
            {
                // Setting PrixVente leaves Coefficient, Remise and PrixDevise as they were; each
                // notification names only the property whose field changed.
                if (decimal.Equals(_prixVente, value))
                {
                    return;
                }

                _prixVente = value;

                OnPropertyChanged(TarifArticleChamp.PrixVente);
            }
        }

        /// <summary>
        /// Remise
        /// </summary>
        [DataMember(Order = 9)]
        public decimal Remise
        {
            get { return _remise; }
            set
            {
                if (decimal.Equals(_remise, value))
                {
                    return;
                }

                _remise = value;

                OnPropertyChanged(TarifArticleChamp.Remise);
            }
        }

        /// <summary>
        /// Type de prix
        /// </summary>
        [DataMember(Order = 10)]
        public TypePrix TypePrix
        {
            get { return _typePrix; }
            set
            {
                // Compared with ==, so what counts as a change follows that operator for TypePrix.
                if (_typePrix == value)
                {
                    return;
                }

                _typePrix = value;

                OnPropertyChanged(TarifArticleChamp.TypePrix);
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
                // Equality uses Ticks only; a value that differs only in Kind is dropped here, and
                // the earlier Kind stays stored.
                if (System.DateTime.Equals(_dateModification, value))
                {
                    return;
                }

                _dateModification = value;

                OnPropertyChanged(TarifArticleChamp.DateModification);
            }
        }
        
        /// <summary>
        /// Identifiant de la devise
        /// </summary>
        [DataMember(Order = 12)]
        public short IdDevise
        {
            get { return _idDevise; }
            set
            {
                // IdDevise and PrixDevise are independent; changing the currency id leaves
                // PrixDevise untouched and raises only IdDevise's notification.
                if (_idDevise == value)
                {
                    return;
                }

                _idDevise = value;

                OnPropertyChanged(TarifArticleChamp.IdDevise);
            }
        }

        /// <summary>
        /// Prix dans la devise
        /// </summary>
        [DataMember(Order = 13)]
        public decimal PrixDevise
        {
            get { return _prixDevise; }
            set
            {
                if (decimal.Equals(_prixDevise, value))
                {
                    return;
                }

                _prixDevise = value;

                OnPropertyChanged(TarifArticleChamp.PrixDevise);
            }
        }

        /// <summary>
        /// The event has no DataMember, so subscribers never travel with the contract, and the
        /// NonSerialized field target also keeps the delegate out of formatters that honour
        /// SerializableAttribute.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected, so subclasses can raise notifications for their own members with the same
        /// argument type.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Reads the delegate once; with no subscriber nothing happens, and a handler that
            // throws escapes through the setter after the field is already written.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
