using Objets100cLib;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace TorveVia
{
    /// <summary>
    /// Mapper pour les types de comptes généraux
    /// </summary>
    internal class TypeCompteGeneralMapper : EnumMapperWSOM
    {
        /// <summary>
        /// Dictionnaire représentant la relation entre les types de compte web service et OM général 
        /// </summary>
        private static readonly Dictionary<TypeCompte, CompteGType> _map = new Dictionary<TypeCompte, CompteGType>()
        {
            { TypeCompte.Detail, CompteGType.CompteGTypeDetail },
            { TypeCompte.Total, CompteGType.CompteGTypeTotal },
        };

        /// <summary>
        /// Convertit un type de compte web service en type de compte om général 
        /// </summary>
        /// <param name="typeCompteWS"></param>
        /// <returns></returns>
        public static CompteGType ConvertWSTypeToOMType(TypeCompte typeCompteWS)
        {
            // Both conversion directions read the same dictionary, so adding a pair here makes it
            // available in both directions.
            return Map(typeCompteWS, _map);
        }

        /// <summary>
        /// Convertit un type compte OM en type de compte web service 
        /// </summary>
        /// <param name="typeCompteOM"></param>
        /// <returns></returns>
        public static TypeCompte ConvertTypeOMToWSType(CompteGType typeCompteOM)
        {
            // The reverse lookup matches on dictionary values, so each general account type must
            // appear only once in the map.
            return MapReverse(typeCompteOM, _map);
        }
    }
}
