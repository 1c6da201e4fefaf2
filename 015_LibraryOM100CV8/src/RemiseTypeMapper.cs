/*
 * Converts a line discount's type between the service enum and the library enum, in both
 * directions, through EnumMapperWSOM.
 */
using Objets100cLibV8_05;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace LibraryOM100CV8
{
    internal class RemiseTypeMapper : EnumMapperWSOM
    {
        /// <summary>
        /// Quantite pairs with RemiseTypeUnite. Any type not listed throws, in either direction.
        /// </summary>
        private static readonly Dictionary<RemiseTypeLigne, RemiseType> _map = new Dictionary<RemiseTypeLigne, RemiseType>
        {
            { RemiseTypeLigne.Montant, RemiseType.RemiseTypeMontant },
            { RemiseTypeLigne.Pourcentage, RemiseType.RemiseTypePourcent },
            { RemiseTypeLigne.Quantite, RemiseType.RemiseTypeUnite }
        };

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
