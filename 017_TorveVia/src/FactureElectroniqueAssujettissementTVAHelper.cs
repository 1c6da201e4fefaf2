/*
 * Converts the VAT liability enum between its WS and OM forms, in both directions, through one
 * shared two-entry map.
 */
using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;


namespace TorveVia
{
    internal class FactureElectroniqueAssujettissementTVAHelper : EnumMapperWSOM
    {
        /// <summary>
        /// Assujetti pairs with AssT_Assujetti and ParticulierOuNonAssujettiTVA with
        /// AssT_NonAssujetti. Any other value, in either direction, throws from the base class.
        /// </summary>
        private static readonly Dictionary<FactureElectroniqueAssujettissement, AssujettissementType> _map = new Dictionary<FactureElectroniqueAssujettissement, AssujettissementType>
        {
            { FactureElectroniqueAssujettissement.Assujetti,            AssujettissementType.AssT_Assujetti },
            { FactureElectroniqueAssujettissement.ParticulierOuNonAssujettiTVA,         AssujettissementType.AssT_NonAssujetti },
        };

        // --- Méthodes publiques ---

        public static AssujettissementType ConvertWSTypeToOMType(FactureElectroniqueAssujettissement typeWS)
        {
            return Map(typeWS, _map);
        }

        public static FactureElectroniqueAssujettissement ConvertTypeOMToWSType(AssujettissementType typeOM)
        {
            return MapReverse(typeOM, _map);
        }
    }
}
