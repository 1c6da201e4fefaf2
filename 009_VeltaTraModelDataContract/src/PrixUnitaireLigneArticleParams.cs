/*
 * Bundles the inputs for a unit price of an article line as a data contract with members in Order
 * 0 to 10, ending with a Devise object. Setters return early on equal values and notify after
 * storing. IdDevise has no field and no DataMember. It is read from Devise on every access and
 * never raises its own notification.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Paramètres du calcul du prix unitaire d'une ligne article.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class PrixUnitaireLigneArticleParams : INotifyPropertyChanged
    {
        private TypeDocument typeDocument;
        private string referenceArticle;
        /// <summary>
        /// The int ids default to 0; nothing here tells an unset IdGamme1, IdGamme2,
        /// IdCategorieTarifaire or IdDepot apart from an explicit 0.
        /// </summary>
        private int idGamme1;
        private int idGamme2;
        private string intituleConditionnement;
        private decimal quantite;
        /// <summary>
        /// Being nullable, CoursDevise keeps null and 0 apart; Equals(null, 0m) is false, so that
        /// change notifies.
        /// </summary>
        private decimal? coursDevise;
        private string numeroTiers;
        private int idCategorieTarifaire;
        private int idDepot;
        private Devise devise;

        [DataMember(Order = 0)]
        public TypeDocument TypeDocument
        {
            get { return this.typeDocument; }
            set
            {
                if (Equals(this.typeDocument, value)) return;
                this.typeDocument = value;
                OnPropertyChanged(PropertyNames.TypeDocument);
            }
        }

        [DataMember(Order = 1)]
        public string ReferenceArticle
        {
            get { return this.referenceArticle; }
            set
            {
                // ReferenceArticle and NumeroTiers compare ordinally, so a difference in case or a
                // trailing space counts as a new value.
                if (string.Equals(this.referenceArticle, value, StringComparison.Ordinal)) return;
                this.referenceArticle = value;
                OnPropertyChanged(PropertyNames.ReferenceArticle);
            }
        }

        [DataMember(Order = 2)]
        public int IdGamme1
        {
            get { return this.idGamme1; }
            set
            {
                if (Equals(this.idGamme1, value)) return;
                this.idGamme1 = value;
                OnPropertyChanged(PropertyNames.IdGamme1);
            }
        }

        [DataMember(Order = 3)]
        public int IdGamme2
        {
            get { return this.idGamme2; }
            set
            {
                if (Equals(this.idGamme2, value)) return;
                this.idGamme2 = value;
                OnPropertyChanged(PropertyNames.IdGamme2);
            }
        }

        [DataMember(Order = 4)]
        public string IntituleConditionnement
        {
            get { return this.intituleConditionnement; }
            set
            {
                if (string.Equals(this.intituleConditionnement, value, StringComparison.Ordinal)) return;
                this.intituleConditionnement = value;
                OnPropertyChanged(PropertyNames.IntituleConditionnement);
            }
        }

        [DataMember(Order = 5)]
        public decimal Quantite
        {
            get { return this.quantite; }
            set
            {
                // Decimal equality ignores scale, so 10.00m over 10m returns early and the stored
                // value keeps its original scale.
                if (Equals(this.quantite, value)) return;
                this.quantite = value;
                OnPropertyChanged(PropertyNames.Quantite);
            }
        }

        [DataMember(Order = 6)]
        public decimal? CoursDevise
        {
            get { return this.coursDevise; }
            set
            {
                if (Equals(this.coursDevise, value)) return;
                this.coursDevise = value;
                OnPropertyChanged(PropertyNames.CoursDevise);
            }
        }

        [DataMember(Order = 7)]
        public string NumeroTiers
        {
            get { return this.numeroTiers; }
            set
            {
                if (string.Equals(this.numeroTiers, value, StringComparison.Ordinal)) return;
                this.numeroTiers = value;
                OnPropertyChanged(PropertyNames.NumeroTiers);
            }
        }

        [DataMember(Order = 8)]
        public int IdCategorieTarifaire
        {
            get { return this.idCategorieTarifaire; }
            set
            {
                if (Equals(this.idCategorieTarifaire, value)) return;
                this.idCategorieTarifaire = value;
                OnPropertyChanged(PropertyNames.IdCategorieTarifaire);
            }
        }

        [DataMember(Order = 9)]
        public int IdDepot
        {
            get { return this.idDepot; }
            set
            {
                if (Equals(this.idDepot, value)) return;
                this.idDepot = value;
                OnPropertyChanged(PropertyNames.IdDepot);
            }
        }

        [DataMember(Order = 10)]
        public Devise Devise
        {
            get { return this.devise; }
            set
            {
                // Equals(object, object) is true for the same reference or two nulls and otherwise
                // defers to the Equals of Devise; changing members inside the current Devise
                // raises nothing from this class.
                if (Equals(this.devise, value)) return;
                this.devise = value;
                OnPropertyChanged(PropertyNames.Devise);
            }
        }

        /// <summary>
        /// Identifiant de la devise ; 0 sans devise. Calculé, donc pas transmis.
        /// </summary>
        public short IdDevise
        {
            // A null Devise gives 0 through ??, and a Devise with Id 4 gives 4. Setting Devise
            // raises only the Devise notification, so a listener showing IdDevise must re-read it
            // then.
            get { return Devise?.Id ?? 0; }
        }

        /// <summary>
        /// Out of both serializers' reach, so a received object starts with no handlers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
