/*
 * Maps the analytic account type between the domain TypeCompte and Sage's CompteAType in both
 * directions from a two-pair table, through EnumMapperWSOM's Map and MapReverse.
 */
using Objets100cLibV8_05;
using System.Collections.Generic;
using TypeCompteWS = Veldevo.SageFramework.DataModel.TypeCompte;

namespace LibraryOM100CV8
{
    internal class TypeCompteAnalytiqueMapper : EnumMapperWSOM
    {
        /// <summary>
        /// Only Detail and Total have pairs here.
        /// </summary>
        private static readonly Dictionary<TypeCompteWS, CompteAType> _map =
        new Dictionary<TypeCompteWS, CompteAType>
        {
            { TypeCompteWS.Detail, CompteAType.CompteATypeDetail},
            { TypeCompteWS.Total, CompteAType.CompteATypeTotal}
        };

        public static CompteAType ConvertWSTypeToOMType(TypeCompteWS typeCompteWS)
        {
            return Map(typeCompteWS, _map);
        }

        public static TypeCompteWS ConvertTypeOMToWSType(CompteAType typeCompteOM)
        {
            return MapReverse(typeCompteOM, _map);
        }
    }
}
