/*
 * A tiers of type Fournisseur. It republishes through `new` forwarding properties the
 * supplier-side members of Tiers: supply lead time, delivery terms, representative, discount,
 * escompte, rebate and statement rates, order and delivery days, calendar, and the
 * electronic-invoicing fields. Each property only forwards to the base, so Tiers-level code and
 * code that uses this class see the same values.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class Fournisseur : Tiers
    {
        public Fournisseur() : base()
        {
            // Assigned after base() returns, so the supplier type replaces any value Tiers set.
            base.TypeTiers = TypeTiers.Fournisseur;
        }

        /// <summary>
        /// The supply lead time is a short and has no validation here.
        /// </summary>
        public new short DelaiApprovisionnement { get { return base.DelaiApprovisionnement; } set { base.DelaiApprovisionnement = value; } }
        public new short IdConditionLivraison { get { return base.IdConditionLivraison; } set { base.IdConditionLivraison = value; } }
        public new int IdRepresentant { get { return base.IdRepresentant; } set { base.IdRepresentant = value; } }
        /// <summary>
        /// These rates are stored exactly as given. This class checks no range and applies none of
        /// them.
        /// </summary>
        public new decimal TauxRemise { get { return base.TauxRemise; } set { base.TauxRemise = value; } }
        public new decimal TauxEscompte { get { return base.TauxEscompte; } set { base.TauxEscompte = value; } }
        /// <summary>
        /// Order and delivery days use the JoursCochable type and are passed through unchanged.
        /// </summary>
        public new JoursCochable JoursCommande { get { return base.JoursCommande; } set { base.JoursCommande = value; } }
        public new JoursCochable JoursLivraison { get { return base.JoursLivraison; } set { base.JoursLivraison = value; } }
        public new int IdCalendrier { get { return base.IdCalendrier; } set { base.IdCalendrier = value; } }
        public new decimal TauxReleve { get { return base.TauxReleve; } set { base.TauxReleve = value; } }
        public new decimal TauxRFA { get { return base.TauxRFA; } set { base.TauxRFA = value; } }

        /// <summary>
        /// The electronic-invoicing fields repeat the set on AutreTiers and keep the same base
        /// spelling, FactureElectonique.
        /// </summary>
        public new FactureElectroniqueAssujettissement FactureElectoniqueAssujettissementTVA { get { return base.FactureElectoniqueAssujettissementTVA; } set { base.FactureElectoniqueAssujettissementTVA = value; } }
        public new TypeCodeEDI TypeCodeEDI { get { return base.TypeCodeEDI; } set { base.TypeCodeEDI = value; } }
        public new FactureElectroniqueAutreIdentifiantType FactureElectroniqueAutreIdentifiantType { get { return base.FactureElectroniqueAutreIdentifiantType; } set { base.FactureElectroniqueAutreIdentifiantType = value; } }
        public new String FactureElectroniqueAutreIdentifiantValeur { get { return base.FactureElectroniqueAutreIdentifiantValeur; } set { base.FactureElectroniqueAutreIdentifiantValeur = value; } }
        public new FactureElectroniqueTypeEntite FactureElectroniqueTypeEntite { get { return base.FactureElectroniqueTypeEntite; } set { base.FactureElectroniqueTypeEntite = value; } }

    }
}
