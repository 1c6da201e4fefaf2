using System;
using System.Runtime.Serialization;
using VeltaTra.Model.DataContract;
using PropertyNames = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Article d'une facture ou d'un bon de livraison
    /// </summary>
    [DataContract(Namespace = "http://www.services.example/VeltaTra")]
    public class AbonnementLigneArticle : AbonnementLigne
    {
        /// <summary>
        /// The parameterless constructor lets DataContractSerializer and callers create an empty
        /// article line. The base class keeps every value. This class only re-exposes those values
        /// as data members that raise notifications.
        /// </summary>
        public AbonnementLigneArticle() : base() { }

        /// <summary>
        /// Référence article
        /// </summary>
        [DataMember(Order = 9)]
        public new string RefArticle
        {
            get => base.RefArticle;
            set
            {
                // The early return raises a notification only for a real change. With ordinal
                // string comparison, null and "" count as different values, so switching between
                // them still notifies.
                if (RefArticle == value) return;
                base.RefArticle = value;
                OnPropertyChanged(PropertyNames.RefArticle.PropertyName);
            }
        }

        /// <summary>
        /// Gamme 1 de l'article
        /// </summary>
        [DataMember(Order = 10)]
        public new int IdGamme1
        {
            get => base.IdGamme1;
            set
            {
                // Assigning the current value again returns before the base setter and raises no
                // notification.
                if (IdGamme1 == value) return;
                base.IdGamme1 = value;
                OnPropertyChanged(PropertyNames.IdGamme1.PropertyName);
            }
        }

        /// <summary>
        /// Gamme 2 de l'article
        /// </summary>
        [DataMember(Order = 11)]
        public new int IdGamme2
        {
            get => base.IdGamme2;
            set
            {
                if (IdGamme2 == value) return;
                base.IdGamme2 = value;
                OnPropertyChanged(PropertyNames.IdGamme2.PropertyName);
            }
        }

        /// <summary>
        /// Quantité facturée
        /// </summary>
        [DataMember(Order = 12)]
        public new decimal Quantite
        {
            get => base.Quantite;
            set
            {
                // Decimal equality ignores scale. Setting 2.00 when the value is 2.0 counts as no
                // change, so the stored scale stays 2.0 and nothing is notified.
                if (Quantite == value) return;
                base.Quantite = value;
                OnPropertyChanged(PropertyNames.Quantite.PropertyName);
            }
        }

        /// <summary>
        /// Poids net
        /// </summary>
        [DataMember(Order = 13)]
        public new decimal PoidsNet
        {
            get => base.PoidsNet;
            set
            {
                if (PoidsNet == value) return;
                base.PoidsNet = value;
                OnPropertyChanged(PropertyNames.PoidsNet.PropertyName);
            }
        }

        /// <summary>
        /// Poids brut
        /// </summary>
        [DataMember(Order = 14)]
        public new decimal PoidsBrut
        {
            get => base.PoidsBrut;
            set
            {
                if (PoidsBrut == value) return;
                base.PoidsBrut = value;
                OnPropertyChanged(PropertyNames.PoidsBrut.PropertyName);
            }
        }

        /// <summary>
        /// Première remise à appliquer à la ligne
        /// </summary>
        [DataMember(Order = 15)]
        public new RemiseTypeLigne RemiseType1
        {
            get => base.RemiseType1;
            set
            {
                // Enum values compare by their underlying number. Two members that share a number
                // count as equal, so switching between them raises no notification.
                if (RemiseType1 == value) return;
                base.RemiseType1 = value;
                OnPropertyChanged(PropertyNames.RemiseType1.PropertyName);
            }
        }

        /// <summary>
        /// Montant ou pourcentage de la première remise à comptabiliser
        /// sur la ligne
        /// </summary>
        [DataMember(Order = 16)]
        public new decimal RemiseValeur1
        {
            get => base.RemiseValeur1;
            set
            {
                // The value is an amount or a percentage depending on RemiseType1. The setter
                // compares only the number, so changing the type alone never notifies here.
                if (RemiseValeur1 == value) return;
                base.RemiseValeur1 = value;
                OnPropertyChanged(PropertyNames.RemiseValeur1.PropertyName);
            }
        }

        /// <summary>
        /// Deuxième remise à appliquer à la ligne
        /// </summary>
        [DataMember(Order = 17)]
        public new RemiseTypeLigne RemiseType2
        {
            get => base.RemiseType2;
            set
            {
                if (RemiseType2 == value) return;
                base.RemiseType2 = value;
                OnPropertyChanged(PropertyNames.RemiseType2.PropertyName);
            }
        }

        /// <summary>
        /// Montant ou pourcentage de la deuxième remise à comptabiliser
        /// sur la ligne
        /// </summary>
        [DataMember(Order = 18)]
        public new decimal RemiseValeur2
        {
            get => base.RemiseValeur2;
            set
            {
                if (RemiseValeur2 == value) return;
                base.RemiseValeur2 = value;
                OnPropertyChanged(PropertyNames.RemiseValeur2.PropertyName);
            }
        }

        /// <summary>
        /// Troisième remise à appliquer à la ligne
        /// </summary>
        [DataMember(Order = 19)]
        public new RemiseTypeLigne RemiseType3
        {
            get => base.RemiseType3;
            set
            {
                if (RemiseType3 == value) return;
                base.RemiseType3 = value;
                OnPropertyChanged(PropertyNames.RemiseType3.PropertyName);
            }
        }

        /// <summary>
        /// Montant ou pourcentage de la troisième remise à comptabiliser
        /// sur la ligne
        /// </summary>
        [DataMember(Order = 20)]
        public new decimal RemiseValeur3
        {
            get => base.RemiseValeur3;
            set
            {
                if (RemiseValeur3 == value) return;
                base.RemiseValeur3 = value;
                OnPropertyChanged(PropertyNames.RemiseValeur3.PropertyName);
            }
        }

        /// <summary>
        /// Prix de vente hors taxes
        /// </summary>
        [DataMember(Order = 21)]
        public new decimal PrixUnitaire
        {
            get => base.PrixUnitaire;
            set
            {
                // The pre-tax and tax-inclusive prices are stored independently. Setting one does
                // not update the other or notify for it.
                if (PrixUnitaire == value) return;
                base.PrixUnitaire = value;
                OnPropertyChanged(PropertyNames.PrixUnitaire.PropertyName);
            }
        }

        /// <summary>
        /// Prix de vente toutes taxes comprises
        /// </summary>
        [DataMember(Order = 22)]
        public new decimal PrixUnitaireTTC
        {
            get => base.PrixUnitaireTTC;
            set
            {
                if (PrixUnitaireTTC == value) return;
                base.PrixUnitaireTTC = value;
                OnPropertyChanged(PropertyNames.PrixUnitaireTTC.PropertyName);
            }
        }

        /// <summary>
        /// Section analytique de la ligne si le document comporte des sections différentes sur les lignes
        /// Sinon utilisation de l'entête
        /// </summary>
        [DataMember(Order = 23)]
        public new string SectionAnalytique
        {
            get => base.SectionAnalytique;
            set
            {
                if (SectionAnalytique == value) return;
                base.SectionAnalytique = value;
                OnPropertyChanged(PropertyNames.SectionAnalytique.PropertyName);
            }
        }

        /// <summary>
        /// Référence fournisseur sur la ligne
        /// </summary>
        [DataMember(Order = 24)]
        public new string RefFournisseur
        {
            get => base.RefFournisseur;
            set
            {
                if (RefFournisseur == value) return;
                base.RefFournisseur = value;
                OnPropertyChanged(PropertyNames.RefFournisseur.PropertyName);
            }
        }

        /// <summary>
        /// Conditionnement de l'article à la date de la facturation
        /// </summary>
        [DataMember(Order = 25)]
        public new string Conditionnement
        {
            get => base.Conditionnement;
            set
            {
                if (Conditionnement == value) return;
                base.Conditionnement = value;
                OnPropertyChanged(PropertyNames.Conditionnement.PropertyName);
            }
        }

        /// <summary>
        /// Quantité associée au conditionnement de la ligne d'un point de vue commercial.
        /// </summary>
        [DataMember(Order = 26)]
        public new decimal QuantiteConditionnement
        {
            get => base.QuantiteConditionnement;
            set
            {
                if (QuantiteConditionnement == value) return;
                base.QuantiteConditionnement = value;
                OnPropertyChanged(PropertyNames.QuantiteConditionnement.PropertyName);
            }
        }

        /// <summary>
        /// Ligne TTC ou non
        /// Utilisé pour les imports uniquement
        /// </summary>
        [DataMember(Order = 27)]
        public new TypePrix LigneTTC
        {
            // The setter compares the enum value before writing, like the other members.
            get => base.LigneTTC;
            set
            {
                if (LigneTTC == value) return;
                base.LigneTTC = value;
                OnPropertyChanged(PropertyNames.LigneTTC.PropertyName);
            }
        }

        /// <summary>
        /// Dépôt de sortie de la ligne si le document comporte un dépôt de sortie différent sur les lignes
        /// Sinon utilisation de l'entête
        /// </summary>
        [DataMember(Order = 28)]
        public new int IdDepot
        {
            get => base.IdDepot;
            set
            {
                if (IdDepot == value) return;
                base.IdDepot = value;
                OnPropertyChanged(PropertyNames.IdDepot.PropertyName);
            }
        }

        /// <summary>
        /// IdCollaborateur
        /// </summary>
        [DataMember(Order = 29)]
        public int IdCollaborateur
        {
            // This property's DataMember Order (29) sits between IdDepot and PrixRevientUnitaire.
            // Changing any Order value changes the element order on the wire for existing clients.
            get => base.IdCollaborateur;
            set
            {
                if (IdCollaborateur == value) return;
                base.IdCollaborateur = value;
                OnPropertyChanged(PropertyNames.IdCollaborateur.PropertyName);
            }
        }

        /// <summary>
        /// Prix de revient calculé par le programme lors de la facturation
        /// </summary>
        [DataMember(Order = 30)]
        public new decimal PrixRevientUnitaire
        {
            get => base.PrixRevientUnitaire;
            set
            {
                if (PrixRevientUnitaire == value) return;
                base.PrixRevientUnitaire = value;
                OnPropertyChanged(PropertyNames.PrixRevientUnitaire.PropertyName);
            }
        }

        /// <summary>
        /// Prix unitaire exprimé dans la devise du tiers (facultatif)
        /// </summary>
        [DataMember(Order = 31)]
        public new decimal PrixUnitaireDevise
        {
            get => base.PrixUnitaireDevise;
            set
            {
                if (PrixUnitaireDevise == value) return;
                base.PrixUnitaireDevise = value;
                OnPropertyChanged(PropertyNames.PrixUnitaireDevise.PropertyName);
            }
        }

        /// <summary>
        /// Montant de la ligne
        /// </summary>
        [DataMember(Order = 32)]
        public new decimal MontantHT
        {
            get => base.MontantHT;
            set
            {
                // Amounts are stored as given. No computation from quantity, price or discounts
                // happens in this class.
                if (MontantHT == value) return;
                base.MontantHT = value;
                OnPropertyChanged(PropertyNames.MontantHT.PropertyName);
            }
        }

        /// <summary>
        /// Montant TTC de la ligne
        /// </summary>
        [DataMember(Order = 33)]
        public new decimal MontantTTC
        {
            get => base.MontantTTC;
            set
            {
                if (MontantTTC == value) return;
                base.MontantTTC = value;
                OnPropertyChanged(PropertyNames.MontantTTC.PropertyName);
            }
        }

        /// <summary>
        /// Coût Moyen Unitaire Pondéré de l'article
        /// </summary>
        [DataMember(Order = 34)]
        public new decimal CMUP
        {
            get => base.CMUP;
            set
            {
                if (CMUP == value) return;
                base.CMUP = value;
                OnPropertyChanged(PropertyNames.CMUP.PropertyName);
            }
        }

        /// <summary>
        /// Si l'article sur la ligne est un composant (élément de nomenclature)
        /// , on prend la référence article composée de l'abonnement pour la gestion des références clients
        /// </summary>
        [DataMember(Order = 35)]
        public new string RefArticleCompose
        {
            get => base.RefArticleCompose;
            set
            {
                if (RefArticleCompose == value) return;
                base.RefArticleCompose = value;
                OnPropertyChanged(PropertyNames.RefArticleCompose.PropertyName);
            }
        }

        /// <summary>
        /// Est valorisé => Simule la variable @VALORISE de proGecom
        /// </summary>
        [DataMember(Order = 36)]
        public new bool EstValorise
        {
            get => base.EstValorise;
            set
            {
                if (EstValorise == value) return;
                base.EstValorise = value;
                OnPropertyChanged(PropertyNames.EstValorise.PropertyName);
            }
        }

        /// <summary>
        /// Est un article nomenclature => Simule la variable @NOMENCLATURE de proGecom
        /// </summary>
        [DataMember(Order = 37)]
        public new bool EstNomenclature
        {
            get => base.EstNomenclature;
            set
            {
                if (EstNomenclature == value) return;
                base.EstNomenclature = value;
                OnPropertyChanged(PropertyNames.EstNomenclature.PropertyName);
            }
        }

        /// <summary>
        /// Code de Taxe 1 => Code tva
        /// </summary>
        [DataMember(Order = 38)]
        public new string CodeTaxe1
        {
            get => base.CodeTaxe1;
            set
            {
                if (CodeTaxe1 == value) return;
                base.CodeTaxe1 = value;
                OnPropertyChanged(PropertyNames.CodeTaxe1.PropertyName);
            }
        }
        /// <summary>
        /// Code de Taxe 2 => Code tva2
        /// </summary>
        [DataMember(Order = 39)]
        public new string CodeTaxe2
        {
            get => base.CodeTaxe2;
            set
            {
                if (CodeTaxe2 == value) return;
                base.CodeTaxe2 = value;
                OnPropertyChanged(PropertyNames.CodeTaxe2.PropertyName);
            }
        }

        /// <summary>
        /// Code de Taxe 3 => Code tva3
        /// </summary>
        [DataMember(Order = 40)]
        public new string CodeTaxe3
        {
            get => base.CodeTaxe3;
            set
            {
                if (CodeTaxe3 == value) return;
                base.CodeTaxe3 = value;
                OnPropertyChanged(PropertyNames.CodeTaxe3.PropertyName);
            }
        }

        /// <summary>
        /// Périodicité de facturation
        /// </summary>
        [DataMember(Order = 41)]
        public new PeriodiciteLigne Periodicite
        {
            get => base.Periodicite;
            set
            {
                if (this.Periodicite == value) return;
                base.Periodicite = value;
                OnPropertyChanged(PropertyNames.Periodicite.PropertyName);
            }
        }

        /// <summary>
        /// Date de début de facturation
        /// </summary>
        [DataMember(Order = 42)]
        public new DateTime DateDebutFacturation
        {
            get => base.DateDebutFacturation;
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Replacing a local time
                // with the same ticks as UTC is treated as no change and raises no notification.
                if (DateDebutFacturation == value) return;
                base.DateDebutFacturation = value;
                OnPropertyChanged(PropertyNames.DateDebutFacturation.PropertyName);
            }
        }

        /// <summary>
        /// Date de fin de de facturation
        /// </summary>
        [DataMember(Order = 43)]
        public new DateTime DateFinFacturation
        {
            get => base.DateFinFacturation;
            set
            {
                // The end date is not checked against DateDebutFacturation, so any pair of dates
                // is accepted.
                if (DateFinFacturation == value) return;
                base.DateFinFacturation = value;
                OnPropertyChanged(PropertyNames.DateFinFacturation.PropertyName);
            }
        }

        /// <summary>
        /// Prorata de facturation
        /// </summary>
        [DataMember(Order = 44)]
        public new AbonnementProrataLigne Prorata
        {
            get => base.Prorata;
            set
            {
                // Unless AbonnementProrataLigne defines its own equality, this is a reference
                // comparison. A new instance with identical content still notifies, and changing
                // fields inside the current instance notifies nothing here.
                if (Prorata == value) return;
                base.Prorata = value;
                OnPropertyChanged(PropertyNames.Prorata.PropertyName);
            }
        }

        /// <summary>
        /// Indique si géré à l'année
        /// </summary>
        [DataMember(Order = 45)]
        public new bool GestionAnnee
        {
            get => base.GestionAnnee;
            set
            {
                if (GestionAnnee == value) return;
                base.GestionAnnee = value;
                OnPropertyChanged(PropertyNames.GestionAnnee.PropertyName);
            }
        }

        /// <summary>
        /// Nombre de périodes à partir de la première date de facturation
        /// </summary>
        [DataMember(Order = 46)]
        public new short NbPeriodes
        {
            get => base.NbPeriodes;
            set
            {
                // The setter stores NbPeriodes as a short, so it accepts values from -32768 to
                // 32767 with no range check.
                if (NbPeriodes == value) return;
                base.NbPeriodes = value;
                OnPropertyChanged(PropertyNames.NbPeriodes.PropertyName);
            }
        }

        /// <summary>
        /// Code articles utilisé par un contrat de maintenance, location, etc...
        /// </summary>
        [DataMember(Order = 47)]
        public new string ReferenceExterne
        {
            get => base.ReferenceExterne;
            set
            {
                if (ReferenceExterne == value) return;
                base.ReferenceExterne = value;
                OnPropertyChanged(PropertyNames.ReferenceExterne.PropertyName);
            }
        }
    }

    /// <summary>
    /// Texte d'une facture
    /// </summary>
    [DataContract(Namespace = "http://www.services.example/VeltaTra")]
    public class AbonnementLigneTexte : AbonnementLigne
    {
        /// <summary>
        /// The text line exposes only ReferenceExterne as a member of its own. Its Order starts at
        /// 1 because order is counted within this type.
        /// </summary>
        public AbonnementLigneTexte() : base() { }

        /// <summary>
        /// Code articles utilisé par un contrat de maintenance, location, etc...
        /// </summary>
        [DataMember(Order = 1)]
        public new string ReferenceExterne
        {
            // The setter compares before writing, as in the article line.
            get => base.ReferenceExterne;
            set
            {
                if (ReferenceExterne == value) return;
                base.ReferenceExterne = value;
                OnPropertyChanged(PropertyNames.ReferenceExterne.PropertyName);
            }
        }
    }

    /// <summary>
    /// Total d'une facture ou d'un bon de livraison
    /// </summary>
    [DataContract(Namespace = "http://www.services.example/VeltaTra")]
    public class AbonnementLigneTotal : AbonnementLigne
    {
        /// <summary>
        /// Quantité facturée
        /// </summary>
        [DataMember(Order = 10)]
        public new decimal Quantite
        {
            // The total line reuses the article line's quantity, weight and amount storage from
            // the base. Its members are ordered from 10 to 14 within this type.
            get => base.Quantite;
            set
            {
                if (Quantite == value) return;
                base.Quantite = value;
                OnPropertyChanged(PropertyNames.Quantite.PropertyName);
            }
        }

        /// <summary>
        /// Poids brut
        /// </summary>
        [DataMember(Order = 11)]
        public new decimal PoidsBrut
        {
            get => base.PoidsBrut;
            set
            {
                if (PoidsBrut == value) return;
                base.PoidsBrut = value;
                OnPropertyChanged(PropertyNames.PoidsBrut.PropertyName);
            }
        }

        /// <summary>
        /// Poids net
        /// </summary>
        [DataMember(Order = 12)]
        public new decimal PoidsNet
        {
            get => base.PoidsNet;
            set
            {
                if (PoidsNet == value) return;
                base.PoidsNet = value;
                OnPropertyChanged(PropertyNames.PoidsNet.PropertyName);
            }
        }

        /// <summary>
        /// Montant de la ligne
        /// </summary>
        [DataMember(Order = 13)]
        public new decimal MontantHT
        {
            get => base.MontantHT;
            set
            {
                if (MontantHT == value) return;
                base.MontantHT = value;
                OnPropertyChanged(PropertyNames.MontantHT.PropertyName);
            }
        }

        /// <summary>
        /// Montant TTC de la ligne
        /// </summary>
        [DataMember(Order = 14)]
        public new decimal MontantTTC
        {
            get => base.MontantTTC;
            set
            {
                if (MontantTTC == value) return;
                base.MontantTTC = value;
                OnPropertyChanged(PropertyNames.MontantTTC.PropertyName);
            }
        }

        /// <summary>
        /// A parameterless constructor is required so the serializer and callers can create an
        /// empty total line.
        /// </summary>
        public AbonnementLigneTotal() : base() { }
    }
}
