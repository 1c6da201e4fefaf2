/*
 * A tiers of type Autre. It republishes selected base members through `new` properties that
 * forward to Tiers: credit insurance, the late-penalty waiver, the representative, and the
 * electronic-invoicing identifiers. Each property reads and writes the base storage directly, so
 * no value exists only in this class.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class AutreTiers: Tiers
    {
        public AutreTiers() : base()
        {
            // Set after the base constructor runs, so it overrides whatever type Tiers assigned.
            base.TypeTiers = TypeTiers.Autre;
        }

        #region Propriétés spécifiques
        /// <summary>
        /// These forwarders add no rules. A value written here is the same value Tiers-level code
        /// reads.
        /// </summary>
        public new decimal AssuranceCredit { get { return base.AssuranceCredit; } set { base.AssuranceCredit = value; } }
        public new bool NePasAppliquerPenaliteRetard { get { return base.NePasAppliquerPenaliteRetard; } set { base.NePasAppliquerPenaliteRetard = value; } }
        public new int IdRepresentant { get { return base.IdRepresentant; } set { base.IdRepresentant = value; } }
        #endregion

        #region FacturationElectronique
        /// <summary>
        /// The Tiers member name is spelled FactureElectonique, and this redeclaration must match
        /// that spelling to hide it.
        /// </summary>
        public new FactureElectroniqueAssujettissement FactureElectoniqueAssujettissementTVA { get { return base.FactureElectoniqueAssujettissementTVA; } set { base.FactureElectoniqueAssujettissementTVA = value; } }
        public new FactureElectroniqueAutreIdentifiantType FactureElectroniqueAutreIdentifiantType { get { return base.FactureElectroniqueAutreIdentifiantType; } set { base.FactureElectroniqueAutreIdentifiantType = value; } }
        public new String FactureElectroniqueAutreIdentifiantValeur { get { return base.FactureElectroniqueAutreIdentifiantValeur; } set { base.FactureElectroniqueAutreIdentifiantValeur = value; } }
        public new TypeCodeEDI TypeCodeEDI { get { return base.TypeCodeEDI; } set { base.TypeCodeEDI = value; } }
        public new FactureElectroniqueTypeEntite FactureElectroniqueTypeEntite { get { return base.FactureElectroniqueTypeEntite; } set { base.FactureElectroniqueTypeEntite = value; } }
        #endregion


    }
}
