using Objets100cLib;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace TorveVia
{
    /// <summary>
    /// Mapper pour les types de compte analytique
    /// </summary>
    internal class TypeCompteAnalytiqueMapper : EnumMapperWSOM
    {
        /// <summary>
        /// Dictionnaire représentant la relation entre les types de compte web service et OM analytique
        /// </summary>
        private static readonly Dictionary<TypeCompte, CompteAType> _map = new Dictionary<TypeCompte, CompteAType>()
        {
            { TypeCompte.Detail, CompteAType.CompteATypeDetail },
            { TypeCompte.Total, CompteAType.CompteATypeTotal },
        };

        /// <summary>
        /// Convertit un type de compte web service en type de compte om analytique 
        /// </summary>
        /// <param name="typeCompteWS"></param>
        /// <returns></returns>
        public static CompteAType ConvertWSTypeToOMType(TypeCompte typeCompteWS)
        {
            // Both conversion directions read the same dictionary, so a value added here becomes
            // available in both directions.
            return Map(typeCompteWS, _map);
        }

        /// <summary>
        /// Convertit un type compte OM en type de compte web service 
        /// </summary>
        /// <param name="typeCompteOM"></param>
        /// <returns></returns>
        public static TypeCompte ConvertTypeOMToWSType(CompteAType typeCompteOM)
        {
            // The reverse lookup matches on dictionary values, so each analytic type must appear
            // only once in the map.
            return MapReverse(typeCompteOM, _map);
        }
    }
}
