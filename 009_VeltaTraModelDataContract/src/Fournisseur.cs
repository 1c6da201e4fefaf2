/*
 * Fournisseur is a serializable data contract for a supplier tiers, layered on Tiers the same way
 * as the customer contract. The constructor marks the instance as TypeTiers.Fournisseur. Each
 * property hides a Tiers member and delegates storage to it. Setters compare first, return on
 * equality, then write the base value and raise OnPropertyChanged with the PropertyNames entry, so
 * listeners see only real changes and always after the store. The two JoursCochable properties use
 * object.Equals for a null-aware comparison. Numbers, decimals, enums and the string compare with
 * ==, decimal.Equals or the getter value.
 */
using System;

namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;
    using b = Web_Services_V100m.Model.PropertyNames;

    /// <summary>
    /// Model DataContract.
    /// Sert à représenter un fournisseur dans les retours de GET, ou en entrée/sortie de Add/Update
    /// </summary>
    [DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
    public class Fournisseur : Tiers
    {
        /// <summary>
        /// The constructor fixes the supplier kind at creation, before any property is assigned.
        /// </summary>
        public Fournisseur()
        {
            TypeTiers = TypeTiers.Fournisseur;
        }

        #region DelaiApprovisionnement

        /// <summary>
        /// Like every property here, this hides the Tiers member with new. A caller typed as Tiers
        /// writes the base property directly and bypasses this guard and the notification.
        /// </summary>
        [DataMember(Order = 1)]
        public new short DelaiApprovisionnement
        {
            get { return base.DelaiApprovisionnement; }
            set
            {
                // An unchanged value returns early, so OnPropertyChanged is called only for an actual change.
                if (value == base.DelaiApprovisionnement) return;

                base.DelaiApprovisionnement = value;
                OnPropertyChanged(b.DelaiApprovisionnement);
            }
        }

        #endregion

        #region ConditionLivraison

        [DataMember(Order = 2)]
        public new short IdConditionLivraison
        {
            get { return base.IdConditionLivraison; }
            set
            {
                // IdConditionLivraison is a short, so any identifier it carries must lie between
                // -32768 and 32767. The stored value and the incoming value are compared directly
                // as numbers.
                if (value == base.IdConditionLivraison) return;

                base.IdConditionLivraison = value;
                OnPropertyChanged(b.IdConditionLivraison);
            }
        }

        #endregion

        #region Représentant

        [DataMember(Order = 3)]
        public new int IdRepresentant
        {
            get { return base.IdRepresentant; }
            set
            {
                if (value == base.IdRepresentant) return;
                // The assignment and the notification sit together after the guard. Swapping them
                // would let a handler read the previous representative identifier.
                base.IdRepresentant = value;
                OnPropertyChanged(b.IdRepresentant);
            }
        }

        #endregion

        #region TauxRemise

        [DataMember(Order = 4)]
        public new decimal TauxRemise
        {
            get { return base.TauxRemise; }
            set
            {
                // decimal.Equals compares numeric value only. If a rate of 10 is stored and 10.000
                // is assigned, the setter returns early and the stored value keeps the scale of
                // 10. TauxEscompte, TauxReleve and TauxRFA behave the same way.
                if (decimal.Equals(value, base.TauxRemise)) return;

                base.TauxRemise = value;
                OnPropertyChanged(b.TauxRemise);
            }
        }

        #endregion

        #region TauxEscompte

        [DataMember(Order = 5)]
        public new decimal TauxEscompte
        {
            get { return base.TauxEscompte; }
            set
            {
                if (decimal.Equals(value, base.TauxEscompte)) return;

                base.TauxEscompte = value;
                OnPropertyChanged(b.TauxEscompte);
            }
        }

        #endregion

        #region JoursCommande

        [DataMember(Order = 6)]
        public new JoursCochable JoursCommande
        {
            get { return base.JoursCommande; }
            set
            {
                // The static object.Equals returns true when both sides are null and false when
                // only one is. Otherwise it calls JoursCochable's own Equals. Assigning null over
                // a stored null is therefore silent, and the first non-null value raises a
                // notification.
                if (Equals(base.JoursCommande, value)) return;

                base.JoursCommande = value;
                OnPropertyChanged(b.JoursCommande);
            }
        }

        #endregion

        #region JoursLivraison

        [DataMember(Order = 7)]
        public new JoursCochable JoursLivraison
        {
            get { return base.JoursLivraison; }
            set
            {
                // The same null-tolerant comparison as JoursCommande: replacing the value with an
                // equal JoursCochable does not call OnPropertyChanged.
                if (Equals(base.JoursLivraison, value)) return;

                base.JoursLivraison = value;
                OnPropertyChanged(b.JoursLivraison);
            }
        }

        #endregion

        #region Calendrier

        [DataMember(Order = 8)]
        public new int IdCalendrier
        {
            get { return base.IdCalendrier; }
            set
            {
                // IdCalendrier is an int, so the guard compares numbers directly. Re-sending the
                // current calendar identifier changes nothing and raises no notification.
                if (value == base.IdCalendrier) return;

                base.IdCalendrier = value;
                OnPropertyChanged(b.IdCalendrier);
            }
        }

        #endregion

        #region Taux ristourne

        [DataMember(Order = 9)]
        public new decimal TauxReleve
        {
            get { return base.TauxReleve; }
            set
            {
                if (decimal.Equals(value, base.TauxReleve)) return;

                base.TauxReleve = value;
                OnPropertyChanged(b.TauxReleve);
            }
        }

        #endregion

        #region Taux RFA

        [DataMember(Order = 10)]
        public new decimal TauxRFA
        {
            get { return base.TauxRFA; }
            set
            {
                if (decimal.Equals(value, base.TauxRFA)) return;

                base.TauxRFA = value;
                OnPropertyChanged(b.TauxRFA);
            }
        }

        #endregion

        #region CodeEDI

        /// <summary>
        /// Le type de codeEDI spécifié par le fournisseur
        /// </summary>
        [DataMember(Order = 11)]
        public new TypeCodeEDI TypeCodeEDI
        {
            get => base.TypeCodeEDI;
            set
            {
                // The check reads the value through this class's getter, which returns
                // base.TypeCodeEDI. The result is the same as a direct base comparison, and equal
                // values return before the write.
                if (TypeCodeEDI == value) return;

                base.TypeCodeEDI = value;
                OnPropertyChanged(b.TypeCodeEDI);
            }
        }

        #endregion

        #region Facture Electronique

        /// <summary>
        /// Code du pays d'assujettissement pour les factures electroniques
        /// </summary>
        [DataMember(Order = 12)]
        public new FactureElectroniqueAssujettissement FactureElectoniqueAssujettissementTVA
        {
            get => base.FactureElectoniqueAssujettissementTVA;
            set
            {
                // This setter and the other e-invoice setters that follow each notify under their
                // own PropertyNames entry. A listener can therefore tell which e-invoice field
                // changed.
                if (FactureElectoniqueAssujettissementTVA == value) return;

                base.FactureElectoniqueAssujettissementTVA = value;
                OnPropertyChanged(b.FactureElectoniqueAssujettissementTVA);
            }
        }

        /// <summary>
        /// Le type d'identifiant utilisé dans l'élément "IDE" d'une facture electronique
        /// </summary>
        [DataMember(Order = 12)]
        public new FactureElectroniqueAutreIdentifiantType FactureElectroniqueAutreIdentifiantType
        {
            get => base.FactureElectroniqueAutreIdentifiantType;
            set
            {
                if (FactureElectroniqueAutreIdentifiantType == value) return;

                base.FactureElectroniqueAutreIdentifiantType = value;
                OnPropertyChanged(b.FactureElectroniqueAutreIdentifiantType);
            }
        }

        /// <summary>
        /// La valeur de l'identifiant utilisé dans l'élément "IDE" d'une facture electronique
        /// </summary>
        [DataMember(Order = 13)]
        public new string FactureElectroniqueAutreIdentifiantValeur
        {
            get => base.FactureElectroniqueAutreIdentifiantValeur;
            set
            {
                // Ordinal string comparison applies here: a change in letter case, or between null
                // and "", calls OnPropertyChanged.
                if (FactureElectroniqueAutreIdentifiantValeur == value) return;
                base.FactureElectroniqueAutreIdentifiantValeur = value;
                OnPropertyChanged(b.FactureElectroniqueAutreIdentifiantValeur);
            }
        }

        /// <summary>
        /// Le champ "Type d'entité" utilisé dans l'élément "IDE" d'une facture electronique
        /// </summary>
        [DataMember(Order = 14)]
        public new FactureElectroniqueTypeEntite FactureElectroniqueTypeEntite
        {
            get => base.FactureElectroniqueTypeEntite;
            set
            {
                // This is the final setter of the supplier contract. An unchanged entity type
                // returns early. A different one is stored in base first and only then reported
                // through OnPropertyChanged.
                if (FactureElectroniqueTypeEntite == value) return;

                base.FactureElectroniqueTypeEntite = value;
                OnPropertyChanged(b.FactureElectroniqueTypeEntite);
            }
        }

        #endregion
    }
}
