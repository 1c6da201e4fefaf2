/*
 * Holds one stock quantity record per IdDepot, RefArticle, IdGamme1, IdGamme2 and IdEmplacement,
 * as a WCF data contract that also raises change notifications. Each property wraps a private
 * field. Its setter returns when the new value equals the stored one. Otherwise it stores the
 * value and raises PropertyChanged through OnPropertyChanged, passing a member of the aliased
 * PropertyNames type. Those members must be PropertyChangedEventArgs or convert to it, since that
 * is all OnPropertyChanged accepts. DataMember orders 0 to 12 fix the element sequence, and the
 * event stays outside the contract.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using StockEmplacementChamp = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// The Namespace becomes the XML namespace of every serialized element, so both ends of the
    /// service must use the same string; with no DataMember Name given, each element takes its
    /// property's name.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class StockEmplacement : INotifyPropertyChanged
    {
        /// <summary>
        /// Clé : Dépôt
        /// </summary>
        private int _idDepot;

        /// <summary>
        /// Clé : Article
        /// </summary>
        private string _refArticle;

        /// <summary>
        /// Clé : Gamme
        /// </summary>
        private int _idGamme1;

        /// <summary>
        /// Clé : Gamme
        /// </summary>
        private int _idGamme2;

        /// <summary>
        /// Quantité Stock
        /// </summary>
        private decimal _qteStock;

        /// <summary>
        /// Stock préparé
        /// </summary>
        private decimal _stockPrepare;

        /// <summary>
        /// Clé : Emplacement
        /// </summary>
        private int _idEmplacement;

        /// <summary>
        /// Intitulé de l'emplacement
        /// </summary>
        private string _intituleEmplacement;

        /// <summary>
        /// Référence type d'emplacement
        /// </summary>
        private TypeEmplacement _typeEmplacement;

        /// <summary>
        /// Utilisateur créateur
        /// </summary>
        private string _createur;

        /// <summary>
        /// Date de modification
        /// </summary>
        private System.DateTime _dateModification;

        /// <summary>
        /// Date de création
        /// </summary>
        private System.DateTime _dateCreation;

        /// <summary>
        /// Utilisateur de création
        /// </summary>
        private string _utilisateurCreateur;

        /// <summary>
        /// Does nothing; DataContractSerializer does not run constructors when it deserializes, so
        /// setup placed here would be skipped for received objects, and fields start at defaults:
        /// null strings, zero numbers, DateTime.MinValue.
        /// </summary>
        public StockEmplacement()
        {
        }

        /// <summary>
        /// Clé : Dépôt
        /// </summary>
        [DataMember(Order = 0)]
        public int IdDepot
        {
            get { return _idDepot; }
            // Order 0 puts this element first; renumbering any Order changes the XML sequence that
            // other parties expect.
            set
            {
                // Returning before the assignment makes a repeated value silent, e.g. setting
                // IdDepot to 0 on a new object raises nothing because the field already holds 0.
                if (_idDepot == value)
                {
                    return;
                }

                // The field is written before the event so that handlers reading IdDepot see the
                // new value.
                _idDepot = value;

                OnPropertyChanged(StockEmplacementChamp.IdDepot);
            }
        }

        /// <summary>
        /// Clé : Article
        /// </summary>
        [DataMember(Order = 1)]
        public string RefArticle
        {
            get { return _refArticle; }
            set
            {
                // Static string.Equals is ordinal, case-sensitive and null-tolerant: "a1" over
                // "A1" counts as a change, and so does the empty string over null.
                if (string.Equals(_refArticle, value))
                {
                    return;
                }

                _refArticle = value;

                OnPropertyChanged(StockEmplacementChamp.RefArticle);
            }
        }

        /// <summary>
        /// Clé : Gamme
        /// </summary>
        [DataMember(Order = 2)]
        public int IdGamme1
        {
            get { return _idGamme1; }
            set
            {
                if (_idGamme1 == value)
                {
                    return;
                }

                _idGamme1 = value;

                OnPropertyChanged(StockEmplacementChamp.IdGamme1);
            }
        }

        /// <summary>
        /// Clé : Gamme
        /// </summary>
        [DataMember(Order = 3)]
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

                OnPropertyChanged(StockEmplacementChamp.IdGamme2);
            }
        }

        /// <summary>
        /// Quantité Stock
        /// </summary>
        [DataMember(Order = 4)]
        public decimal QteStock
        {
            get { return _qteStock; }
            set
            {
                // decimal.Equals compares numeric value, not scale: setting 5.00m over 5.0m
                // returns here, so the field keeps 5.0m.
                if (decimal.Equals(_qteStock, value))
                {
                    return;
                }

                _qteStock = value;

                OnPropertyChanged(StockEmplacementChamp.QteStock);
            }
        }

        /// <summary>
        /// Stock préparé
        /// </summary>
        [DataMember(Order = 5)]
        public decimal StockPrepare
        {
            get { return _stockPrepare; }
            set
            {
                // StockPrepare and QteStock are independent; no setter checks one against the
                // other or keeps StockPrepare within QteStock.
                if (decimal.Equals(_stockPrepare, value))
                {
                    return;
                }

                _stockPrepare = value;

                OnPropertyChanged(StockEmplacementChamp.StockPrepare);
            }
        }

        /// <summary>
        /// Clé : Emplacement
        /// </summary>
        [DataMember(Order = 6)]
        public int IdEmplacement
        {
            get { return _idEmplacement; }
            set
            {
                if (_idEmplacement == value)
                {
                    return;
                }

                _idEmplacement = value;

                OnPropertyChanged(StockEmplacementChamp.IdEmplacement);
            }
        }

        /// <summary>
        /// Intitulé de l'emplacement
        /// </summary>
        [DataMember(Order = 7)]
        public string IntituleEmplacement
        {
            get { return _intituleEmplacement; }
            set
            {
                if (string.Equals(_intituleEmplacement, value))
                {
                    return;
                }

                _intituleEmplacement = value;

                OnPropertyChanged(StockEmplacementChamp.IntituleEmplacement);
            }
        }

        /// <summary>
        /// Référence type d'emplacement
        /// </summary>
        [DataMember(Order = 8)]
        public TypeEmplacement TypeEmplacement
        {
            get { return _typeEmplacement; }
            set
            {
                // Uses ==, so whether a new TypeEmplacement counts as a change depends on what ==
                // means for that type.
                if (_typeEmplacement == value)
                {
                    return;
                }

                _typeEmplacement = value;

                OnPropertyChanged(StockEmplacementChamp.TypeEmplacement);
            }
        }

        /// <summary>
        /// Utilisateur créateur
        /// </summary>
        [DataMember(Order = 9)]
        public string Createur
        {
            get { return _createur; }
            set
            {
                // Createur (order 9) and UtilisateurCreateur (order 12) are separate members;
                // nothing here keeps them in step.
                if (string.Equals(_createur, value))
                {
                    return;
                }

                _createur = value;

                OnPropertyChanged(StockEmplacementChamp.Createur);
            }
        }

        /// <summary>
        /// Date de modification
        /// </summary>
        [DataMember(Order = 10)]
        public System.DateTime DateModification
        {
            get { return _dateModification; }
            set
            {
                // DateTime.Equals compares Ticks only and ignores Kind: a value with equal Ticks
                // but Kind Utc, set over a Local one, returns here, and the stored Kind stays
                // Local.
                if (System.DateTime.Equals(_dateModification, value))
                {
                    return;
                }

                _dateModification = value;

                OnPropertyChanged(StockEmplacementChamp.DateModification);
            }
        }
        
        /// <summary>
        /// Date de création
        /// </summary>
        [DataMember(Order = 11)]
        public System.DateTime DateCreation
        {
            get { return _dateCreation; }
            set
            {
                // No setter stamps DateCreation or DateModification; callers must assign them,
                // otherwise they stay DateTime.MinValue when serialized.
                if (System.DateTime.Equals(_dateCreation, value))
                {
                    return;
                }

                _dateCreation = value;

                OnPropertyChanged(StockEmplacementChamp.DateCreation);
            }
        }
        
        /// <summary>
        /// Utilisateur de création
        /// </summary>
        [DataMember(Order = 12)]
        public string UtilisateurCreateur
        {
            get { return _utilisateurCreateur; }
            set
            {
                if (string.Equals(_utilisateurCreateur, value))
                {
                    return;
                }

                _utilisateurCreateur = value;

                OnPropertyChanged(StockEmplacementChamp.UtilisateurCreateur);
            }
        }

        /// <summary>
        /// field: aims NonSerialized at the generated delegate field behind the event, so
        /// formatters that honour SerializableAttribute skip subscribers; DataContractSerializer
        /// ignores it anyway, lacking DataMember.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The ?. operator reads the delegate once, so a handler removed between the check and
            // the call cannot cause a NullReferenceException; handlers run synchronously inside
            // the setter, and one that throws leaves the field already changed.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
    
}
