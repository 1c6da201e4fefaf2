using System;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals
{
    internal class PoidsHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Builds the factor to turn a weight in the given unit into grams, negated for return
        /// and credit-note origins.
        /// </summary>
        public PoidsHelper(ISageManager manager) : base(manager)  { }

        /// <summary>
        /// Convertir un poids SmartApp en poids SAGE 
        /// </summary>
        /// <param name="provenance">Type de provenance du poids</param>
        /// <param name="unitePoids">Unite de poids</param>
        internal decimal GetMultiplicateurPoidsToSage(ProvenanceDocument provenance, UnitePoids unitePoids)
        {
            decimal unitePoid = 1;
            int signe = 1;

            // Return and credit-note origins get a negative sign so the weight is subtracted.
            if (provenance == ProvenanceDocument.FactureDeRetour || provenance == ProvenanceDocument.FactureAvoir)
            {
                signe = -1;
            }

            switch (unitePoids)
            {
                case UnitePoids.Tonne:
                    // Factors are relative to the gram: 1 tonne gives 1000000, 1 quintal 100000, 1
                    // milligram 0.001.
                    unitePoid = 1000 * 1000;
                    break;
                case UnitePoids.Quintal:
                    unitePoid = 100 * 1000;
                    break;
                case UnitePoids.Kilogramme:
                    unitePoid = 1000;
                    break;
                case UnitePoids.Gramme:
                    unitePoid = 1;
                    break;
                case UnitePoids.Milligramme:
                    unitePoid = (decimal)1 / 1000;
                    break;
                // An unlisted unit keeps factor 1, treated as grams.
                default:
                    break;
            }
            return signe * unitePoid;

        }
    }
}
