/*
 * Customer record built on the Tiers base. The constructor tags each new instance as a customer.
 * The class adds no storage of its own. Each property declared with new hides the base member of
 * the same name and reads and writes it through base, so Client and Tiers references see one
 * value. The hidden members cover shipping, credit, discount, prospect and electronic-invoicing
 * settings.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class Client : Tiers
    {
        public Client()
        {
            // Runs before any object initializer, so a caller's initializer already sees the
            // customer tag; assigning TypeTiers after construction would replace it.
            TypeTiers = TypeTiers.Client;
        }

        /// <summary>
        /// Hides the base property with one of the same type. The getter and setter only forward to
        /// base, so the value lives in Tiers and nothing is validated here.
        /// </summary>
        public new short IdModeExpedition { get { return base.IdModeExpedition; } set { base.IdModeExpedition = value; } }
        public new decimal AssuranceCredit { get { return base.AssuranceCredit; } set { base.AssuranceCredit = value; } }
        public new short PrioriteLivraison { get { return base.PrioriteLivraison; } set { base.PrioriteLivraison = value; } }
        public new short DelaiTransport { get { return base.DelaiTransport; } set { base.DelaiTransport = value; } }
        public new bool FactureParBonLivraison { get { return base.FactureParBonLivraison; } set { base.FactureParBonLivraison = value; } }
        public new bool NePasAppliquerPenaliteRetard { get { return base.NePasAppliquerPenaliteRetard; } set { base.NePasAppliquerPenaliteRetard = value; } }
        public new int IdRepresentant { get { return base.IdRepresentant; } set { base.IdRepresentant = value; } }
        public new short IdPeriodicite { get { return base.IdPeriodicite; } set { base.IdPeriodicite = value; } }
        public new bool AutorisationLivraisonPartielle { get { return base.AutorisationLivraisonPartielle; } set { base.AutorisationLivraisonPartielle = value; } }
        public new decimal TauxRemise { get { return base.TauxRemise; } set { base.TauxRemise = value; } }
        public new decimal TauxEscompte { get { return base.TauxEscompte; } set { base.TauxEscompte = value; } }
        public new bool EstProspect { get { return base.EstProspect; } set { base.EstProspect = value; } }
        public new decimal TauxReleve { get { return base.TauxReleve; } set { base.TauxReleve = value; } }
        public new decimal TauxRFA { get { return base.TauxRFA; } set { base.TauxRFA = value; } }
        public new TypeCodeEDI TypeCodeEDI { get { return base.TypeCodeEDI; } set { base.TypeCodeEDI = value; } }
        /// <summary>
        /// These five forward the electronic-invoicing settings the same way, and the enum values
        /// pass through unchecked, so nothing here makes the identifier type and value agree.
        /// </summary>
        public new FactureElectroniqueAssujettissement FactureElectoniqueAssujettissementTVA { get { return base.FactureElectoniqueAssujettissementTVA; } set { base.FactureElectoniqueAssujettissementTVA = value; } }
        public new FactureElectroniqueAutreIdentifiantType FactureElectroniqueAutreIdentifiantType { get { return base.FactureElectroniqueAutreIdentifiantType; } set { base.FactureElectroniqueAutreIdentifiantType = value; } }
        public new string FactureElectroniqueAutreIdentifiantValeur { get { return base.FactureElectroniqueAutreIdentifiantValeur; } set { base.FactureElectroniqueAutreIdentifiantValeur = value; } }
        public new FactureElectroniqueTypeEntite FactureElectroniqueTypeEntite { get { return base.FactureElectroniqueTypeEntite; } set { base.FactureElectroniqueTypeEntite = value; } }
        public new FactureElectroniqueControleEmission FactureElectroniqueControleEmission { get { return base.FactureElectroniqueControleEmission; } set { base.FactureElectroniqueControleEmission = value; } }
    }
}
