/*
 * Converts the three language choices between the service enum and the library enum, in both
 * directions, through the shared EnumMapperWSOM lookups.
 */
using Objets100cLibV8_05;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace LibraryOM100CV8
{
    internal class LangueHelper : EnumMapperWSOM
    {
        /// <summary>
        /// One pair per member. A value outside these three throws, and the targets are distinct,
        /// so the reverse dictionary can be built.
        /// </summary>
        private static readonly Dictionary<LangueSage, LangueType> _map = new Dictionary<LangueSage, LangueType>
        {
            { LangueSage.Aucune, LangueType.LangueTypeAucune },
            { LangueSage.Langue1, LangueType.LangueTypeLangue1 },
            { LangueSage.Langue2, LangueType.LangueTypeLangue2 }
        };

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
