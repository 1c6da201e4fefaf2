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
        private int idGamme1;
        private int idGamme2;
        private string intituleConditionnement;
        private decimal quantite;
        private decimal? coursDevise;
        private string numeroTiers;
        private int idCategorieTarifaire;
        private int idDepot;
        private Devise devise;

        [DataMember(Order = 0)]
        public TypeDocument TypeDocument
        {
            get { return typeDocument; }
            set
            {
                if (Equals(typeDocument, value)) return;
                typeDocument = value;
                OnPropertyChanged(PropertyNames.TypeDocument);
            }
        }

        [DataMember(Order = 1)]
        public string ReferenceArticle
        {
            get { return referenceArticle; }
            set
            {
                if (string.Equals(referenceArticle, value, StringComparison.Ordinal)) return;
                referenceArticle = value;
                OnPropertyChanged(PropertyNames.ReferenceArticle);
            }
        }

        [DataMember(Order = 2)]
        public int IdGamme1
        {
            get { return idGamme1; }
            set
            {
                if (Equals(idGamme1, value)) return;
                idGamme1 = value;
                OnPropertyChanged(PropertyNames.IdGamme1);
            }
        }

        [DataMember(Order = 3)]
        public int IdGamme2
        {
            get { return idGamme2; }
            set
            {
                if (Equals(idGamme2, value)) return;
                idGamme2 = value;
                OnPropertyChanged(PropertyNames.IdGamme2);
            }
        }

        [DataMember(Order = 4)]
        public string IntituleConditionnement
        {
            get { return intituleConditionnement; }
            set
            {
                if (string.Equals(intituleConditionnement, value, StringComparison.Ordinal)) return;
                intituleConditionnement = value;
                OnPropertyChanged(PropertyNames.IntituleConditionnement);
            }
        }

        [DataMember(Order = 5)]
        public decimal Quantite
        {
            get { return quantite; }
            set
            {
                if (Equals(quantite, value)) return;
                quantite = value;
                OnPropertyChanged(PropertyNames.Quantite);
            }
        }

        [DataMember(Order = 6)]
        public decimal? CoursDevise
        {
            get { return coursDevise; }
            set
            {
                if (Equals(coursDevise, value)) return;
                coursDevise = value;
                OnPropertyChanged(PropertyNames.CoursDevise);
            }
        }

        [DataMember(Order = 7)]
        public string NumeroTiers
        {
            get { return numeroTiers; }
            set
            {
                if (string.Equals(numeroTiers, value, StringComparison.Ordinal)) return;
                numeroTiers = value;
                OnPropertyChanged(PropertyNames.NumeroTiers);
            }
        }

        [DataMember(Order = 8)]
        public int IdCategorieTarifaire
        {
            get { return idCategorieTarifaire; }
            set
            {
                if (Equals(idCategorieTarifaire, value)) return;
                idCategorieTarifaire = value;
                OnPropertyChanged(PropertyNames.IdCategorieTarifaire);
            }
        }

        [DataMember(Order = 9)]
        public int IdDepot
        {
            get { return idDepot; }
            set
            {
                if (Equals(idDepot, value)) return;
                idDepot = value;
                OnPropertyChanged(PropertyNames.IdDepot);
            }
        }

        [DataMember(Order = 10)]
        public Devise Devise
        {
            get { return devise; }
            set
            {
                if (Equals(devise, value)) return;
                devise = value;
                OnPropertyChanged(PropertyNames.Devise);
            }
        }

        /// <summary>
        /// Identifiant de la devise ; 0 sans devise. Calculé, donc pas transmis.
        /// </summary>
        public short IdDevise
        {
            get { return Devise?.Id ?? 0; }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
