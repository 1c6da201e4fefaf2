/*
 * Client is a serializable data contract for a customer tiers, built on Tiers. Its constructor
 * tags the instance with TypeTiers.Client, and each property hides the Tiers member of the same
 * name while reading and writing that base storage. Every setter follows one order: compare the
 * incoming value with the stored one, return if they are equal, otherwise write to base and then
 * call OnPropertyChanged with the matching name from the PropertyNames alias b. A notification is
 * therefore raised only after the base already holds the new value, and never for a value the
 * guard finds equal. DataMember Order values 1 to 20 fix the sequence of these members within the
 * Client part of the contract.
 */
using System;

namespace VeltaTra.Model.DataContract
{
    using System.Runtime.Serialization;
    using b = Web_Services_V100m.Model.PropertyNames;

    /// <summary>
    /// Model DataContract. Ne prend pas en compte le type Prospect
    /// Sert à représenter un client dans les retours de GET, ou en entrée/sortie de Add/Update
    /// </summary>
    [DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
    public class Client : Tiers
    {
        /// <summary>
        /// Setting TypeTiers here means a Client created with new already reports the customer kind
        /// before any property is assigned.
        /// </summary>
        public Client()
        {
            TypeTiers = TypeTiers.Client;
        }

        #region ModeExpedition

        /// <summary>
        /// The property hides the base member with new instead of overriding it. Code that holds
        /// the object through a Tiers reference binds to the base property and skips this setter's
        /// guard and notification. Only a Client-typed reference goes through the logic below.
        /// </summary>
        [DataMember(Order = 1)]
        public new short IdModeExpedition
        {
            get { return base.IdModeExpedition; }
            set
            {
                // Assigning the value already held returns before OnPropertyChanged is called, so only real
                // changes reach OnPropertyChanged.
                if (value == base.IdModeExpedition) return;

                base.IdModeExpedition = value;
                // The notification comes after the base write, so a handler that reads
                // IdModeExpedition sees the new value. Putting it before the assignment would hand
                // listeners the old one.
                OnPropertyChanged(b.IdModeExpedition);
            }
        }

        #endregion

        #region AssuranceCredit

        [DataMember(Order = 2)]
        public new decimal AssuranceCredit
        {
            get { return base.AssuranceCredit; }
            set
            {
                // decimal.Equals compares numeric value, not scale, so 1.0 and 1.00 count as equal
                // and OnPropertyChanged is not called.
                if (decimal.Equals(value, base.AssuranceCredit)) return;

                base.AssuranceCredit = value;
                OnPropertyChanged(b.AssuranceCredit);
            }
        }

        #endregion

        #region PrioriteLivraison

        /// <summary>
        /// PrioriteLivraison, DelaiTransport and IdPeriodicite are short, so only values from
        /// -32768 to 32767 can reach these setters. The guard compares the raw numbers, so 0 is
        /// treated like any other value.
        /// </summary>
        [DataMember(Order = 3)]
        public new short PrioriteLivraison
        {
            get { return base.PrioriteLivraison; }
            set
            {
                if (value == base.PrioriteLivraison) return;

                base.PrioriteLivraison = value;
                OnPropertyChanged(b.PrioriteLivraison);
            }
        }

        #endregion

        #region DelaiTransport

        [DataMember(Order = 4)]
        public new short DelaiTransport
        {
            get { return base.DelaiTransport; }
            set
            {
                if (value == base.DelaiTransport) return;

                base.DelaiTransport = value;
                OnPropertyChanged(b.DelaiTransport);
            }
        }

        #endregion

        #region FactureParBonLivraison

        /// <summary>
        /// For the bool flags FactureParBonLivraison, AutorisationLivraisonPartielle and
        /// EstProspect, the guard leaves only a true/false flip able to reach OnPropertyChanged.
        /// Repeating the current state is silent.
        /// </summary>
        [DataMember(Order = 5)]
        public new bool FactureParBonLivraison
        {
            get { return base.FactureParBonLivraison; }
            set
            {
                if (value == base.FactureParBonLivraison) return;

                base.FactureParBonLivraison = value;
                OnPropertyChanged(b.FactureParBonLivraison);
            }
        }

        #endregion

        #region NePasAppliquerPenaliteRetard

        [DataMember(Order = 6)]
        public new bool NePasAppliquerPenaliteRetard
        {
            get { return base.NePasAppliquerPenaliteRetard; }
            set
            {
                if (value == base.NePasAppliquerPenaliteRetard) return;

                base.NePasAppliquerPenaliteRetard = value;
                OnPropertyChanged(b.NePasAppliquerPenaliteRetard);
            }
        }

        #endregion

        #region Représentant

        [DataMember(Order = 7)]
        public new int IdRepresentant
        {
            get { return base.IdRepresentant; }
            set
            {
                // The guard runs before the assignment: OnPropertyChanged is reached only when the base value
                // actually differs.
                if (value == base.IdRepresentant) return;
                base.IdRepresentant = value;

                OnPropertyChanged(b.IdRepresentant);
            }
        }

        #endregion

        #region Périodicité

        [DataMember(Order = 8)]
        public new short IdPeriodicite
        {
            get { return base.IdPeriodicite; }
            set
            {
                if (value == base.IdPeriodicite) return;

                base.IdPeriodicite = value;
                OnPropertyChanged(b.IdPeriodicite);
            }
        }

        #endregion

        #region AutorisationLivraisonPartielle

        [DataMember(Order = 9)]
        public new bool AutorisationLivraisonPartielle
        {
            get { return base.AutorisationLivraisonPartielle; }
            set
            {
                if (value == base.AutorisationLivraisonPartielle) return;

                base.AutorisationLivraisonPartielle = value;
                OnPropertyChanged(b.AutorisationLivraisonPartielle);
            }
        }

        #endregion

        #region TauxRemise

        [DataMember(Order = 10)]
        public new decimal TauxRemise
        {
            get { return base.TauxRemise; }
            set
            {
                // All four rate setters (TauxRemise, TauxEscompte, TauxReleve, TauxRFA) return
                // before assigning when the numbers match. If 2.5 is stored and 2.50 arrives, the
                // base keeps 2.5 with its original scale and no notification is raised.
                if (decimal.Equals(value, base.TauxRemise)) return;

                base.TauxRemise = value;
                OnPropertyChanged(b.TauxRemise);
            }
        }

        #endregion

        #region TauxEscompte

        [DataMember(Order = 11)]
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

        #region Prospect

        [DataMember(Order = 12)]
        public new bool EstProspect
        {
            get { return base.EstProspect; }
            set
            {
                // This setter writes only the EstProspect flag and notifies under its own name. It
                // does not assign TypeTiers itself.
                if (value == base.EstProspect) return;

                base.EstProspect = value;
                OnPropertyChanged(b.EstProspect);
            }
        }

        #endregion

        #region TauRistourne

        [DataMember(Order = 13)]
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

        #region RFA

        [DataMember(Order = 14)]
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

        /// <summary>
        /// Le type de codeEDI spécifié par le client
        /// </summary>
        [DataMember(Order = 15)]
        public new TypeCodeEDI TypeCodeEDI
        {
            get => base.TypeCodeEDI;
            set
            {
                // The guard reads through this class's own getter, which returns base.TypeCodeEDI.
                // It therefore tests the same stored state as the setters above that name base
                // directly. The same pattern holds for the other e-invoice members below.
                if (TypeCodeEDI == value) return;

                base.TypeCodeEDI = value;
                OnPropertyChanged(b.TypeCodeEDI);
            }
        }

        /// <summary>
        /// Code du pays d'assujettissement pour les factures electroniques
        /// </summary>
        [DataMember(Order = 16)]
        public new FactureElectroniqueAssujettissement FactureElectoniqueAssujettissementTVA
        {
            get => base.FactureElectoniqueAssujettissementTVA;
            set
            {
                if (FactureElectoniqueAssujettissementTVA == value) return;

                base.FactureElectoniqueAssujettissementTVA = value;
                OnPropertyChanged(b.FactureElectoniqueAssujettissementTVA);
            }
        }

        /// <summary>
        /// Le type d'identifiant utilisé dans l'élément "IDE" d'une facture electronique
        /// </summary>
        [DataMember(Order = 17)]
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
        [DataMember(Order = 18)]
        public new string FactureElectroniqueAutreIdentifiantValeur
        {
            get => base.FactureElectroniqueAutreIdentifiantValeur;
            set
            {
                // String == compares values with ordinal comparison, and null and an empty string
                // count as different. Going from null to "" therefore calls OnPropertyChanged.
                if (FactureElectroniqueAutreIdentifiantValeur == value) return;
                base.FactureElectroniqueAutreIdentifiantValeur = value;
                OnPropertyChanged(b.FactureElectroniqueAutreIdentifiantValeur);
            }
        }

        /// <summary>
        /// Le champ "Type d'entité" utilisé dans l'élément "IDE" d'une facture electronique
        /// </summary>
        [DataMember(Order = 19)]
        public new FactureElectroniqueTypeEntite FactureElectroniqueTypeEntite
        {
            get => base.FactureElectroniqueTypeEntite;
            set
            {
                if (FactureElectroniqueTypeEntite == value) return;

                base.FactureElectroniqueTypeEntite = value;
                OnPropertyChanged(b.FactureElectroniqueTypeEntite);
            }
        }

        /// <summary>
        /// Controle à l'emission d'une facture electronique
        /// </summary>
        [DataMember(Order = 20)]
        public new FactureElectroniqueControleEmission FactureElectroniqueControleEmission
        {
            get { return base.FactureElectroniqueControleEmission; }
            set
            {
                // This is the last member in the contract order (Order 20). It keeps the compare,
                // assign, notify sequence, so a handler listening for
                // FactureElectroniqueControleEmission reads the updated base value.
                if (FactureElectroniqueControleEmission == value) return;

                base.FactureElectroniqueControleEmission = value;
                OnPropertyChanged(b.FactureElectroniqueControleEmission);
            }
        }
    }
}
