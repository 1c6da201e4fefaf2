using System;

namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;
    using b = Web_Services_V100m.Model.PropertyNames;

    /// <summary>
    /// Model DataContract
    /// Correspond aux autres types de tiers : VRP, COM, ... (Opportunity, Autre, PrilazoPayeur,PrilazoLivreur, Commercial, VRP)
    /// Sert à représenter un tier de ce type dans les retours de GET, ou en entrée/sortie de Add/Update
    /// </summary>
    [DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
    public class AutresTiers : Tiers
    {
        /// <summary>
        /// The constructor does not run during deserialization. Every code-built instance starts as
        /// TypeTiers.Autre, whichever other kind of party it represents.
        /// </summary>
        public AutresTiers()
        {
            this.TypeTiers = TypeTiers.Autre;
        }

        #region AssuranceCredit

        [DataMember(Order = 1)]
        public new decimal AssuranceCredit
        {
            get { return base.AssuranceCredit; }
            set
            {
                // An equal decimal, regardless of scale, returns before OnPropertyChanged is called.
                if (decimal.Equals(value, base.AssuranceCredit)) return;

                base.AssuranceCredit = value;
                OnPropertyChanged(b.AssuranceCredit);
            }
        }

        #endregion

        #region NePasAppliquerPenaliteRetard

        [DataMember(Order = 2)]
        public new bool NePasAppliquerPenaliteRetard
        {
            get { return base.NePasAppliquerPenaliteRetard; }
            set
            {
                // Re-sending the current flag returns early and does not reach OnPropertyChanged.
                if (value == base.NePasAppliquerPenaliteRetard) return;

                base.NePasAppliquerPenaliteRetard = value;
                OnPropertyChanged(b.NePasAppliquerPenaliteRetard);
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
                // The guard comes first, so OnPropertyChanged only runs when the identifier differs from the
                // stored one.
                if (value == base.IdRepresentant) return;
                base.IdRepresentant = value;
                OnPropertyChanged(b.IdRepresentant);
            }
        }

        #endregion

        /// <summary>
        /// Le type de codeEDI spécifié par le client
        /// </summary>
        [DataMember(Order = 4)]
        public new TypeCodeEDI TypeCodeEDI
        {
            get => base.TypeCodeEDI;
            set
            {
                // This compares against base.TypeCodeEDI through the hiding getter.
                if (TypeCodeEDI == value) return;

                base.TypeCodeEDI = value;
                OnPropertyChanged(b.TypeCodeEDI);
            }
        }

        /// <summary>
        /// Code du pays d'assujettissement pour les factures electroniques
        /// </summary>
        [DataMember(Order = 5)]
        public new FactureElectroniqueAssujettissement FactureElectoniqueAssujettissementTVA
        {
            get => base.FactureElectoniqueAssujettissementTVA;
            set
            {
                // The spelling FactureElectonique must stay the same as in the base and in b,
                // because it also sets the serialized name.
                if (FactureElectoniqueAssujettissementTVA == value) return;

                base.FactureElectoniqueAssujettissementTVA = value;
                OnPropertyChanged(b.FactureElectoniqueAssujettissementTVA);
            }
        }

        /// <summary>
        /// Le type d'identifiant utilisé dans l'élément "IDE" d'une facture electronique
        /// </summary>
        [DataMember(Order = 6)]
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
        [DataMember(Order = 7)]
        public new string FactureElectroniqueAutreIdentifiantValeur
        {
            get => base.FactureElectroniqueAutreIdentifiantValeur;
            set
            {
                // Ordinal comparison: null and "" are different values here, so switching between
                // them calls OnPropertyChanged.
                if (FactureElectroniqueAutreIdentifiantValeur == value) return;
                base.FactureElectroniqueAutreIdentifiantValeur = value;
                OnPropertyChanged(b.FactureElectroniqueAutreIdentifiantValeur);
            }
        }

        /// <summary>
        /// Le champ "Type d'entité" utilisé dans l'élément "IDE" d'une facture electronique
        /// </summary>
        [DataMember(Order = 8)]
        public new FactureElectroniqueTypeEntite FactureElectroniqueTypeEntite
        {
            get => base.FactureElectroniqueTypeEntite;
            set
            {
                // Setting the same entity type again returns before OnPropertyChanged is called.
                if (FactureElectroniqueTypeEntite == value) return;

                base.FactureElectroniqueTypeEntite = value;
                OnPropertyChanged(b.FactureElectroniqueTypeEntite);
            }
        }

      
    }
   
}
