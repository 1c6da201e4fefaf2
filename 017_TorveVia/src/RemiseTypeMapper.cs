/*
 * Converts the line discount type enum between its WS and OM forms through a two-entry map.
 */
using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;


namespace TorveVia
{
    internal class RemiseTypeMapper : EnumMapperWSOM
    {
        /// <summary>
        /// Pourcentage pairs with Remise_Pourcentage and Montant with Remise_Valeur. Any other
        /// value, in either direction, throws from the base class.
        /// </summary>
        private static readonly Dictionary<RemiseTypeLigne, RemiseType> _map = new Dictionary<RemiseTypeLigne, RemiseType>
        {
            // another version: the enum has no such member // { RemiseTypeLigne.NonDefini,        RemiseType.Remise_NonDefini },
            { RemiseTypeLigne.Pourcentage,      RemiseType.Remise_Pourcentage },
            { RemiseTypeLigne.Montant,           RemiseType.Remise_Valeur },
        };

        // --- Méthodes publiques ---

        public static RemiseType ConvertWSTypeToOMType(RemiseTypeLigne typeWS)
        {
            return Map(typeWS, _map);
        }

        public static RemiseTypeLigne ConvertTypeOMToWSType(RemiseType typeOM)
        {
            return MapReverse(typeOM, _map);
        }
    }
}
