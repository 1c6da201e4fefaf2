/*
 * Converts the language enum between its WS and OM forms through one three-entry map.
 */
using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;


namespace TorveVia
{
    internal class LangueHelper : EnumMapperWSOM
    {
        /// <summary>
        /// Aucune maps to Fr, Langue1 to Anglais_US and Langue2 to Italien. On the way back, any
        /// other LangueType throws.
        /// </summary>
        private static readonly Dictionary<LangueSage, LangueType> _map = new Dictionary<LangueSage, LangueType>
        {
            { LangueSage.Aucune,                      LangueType.Fr },
            { LangueSage.Langue1,                       LangueType.Anglais_US },
            { LangueSage.Langue2,                       LangueType.Italien },
        };

        // --- Méthodes publiques ---

        public static LangueType ConvertWSTypeToOMType(LangueSage langueWS)
        {
            return Map(langueWS, _map);
        }

        public static LangueSage ConvertTypeOMToWSType(LangueType langueOM)
        {
            return MapReverse(langueOM, _map);
        }
    }
}
