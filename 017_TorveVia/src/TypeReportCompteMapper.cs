using Objets100cLib;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace TorveVia
{
    /// <summary>
    /// Mapper pour les types de report des comptes
    /// </summary>
    internal class TypeReportCompteMapper : EnumMapperWSOM
    {
        /// <summary>
        /// Dictionnaire représentant la relation entre les types de report de compte web service et OM général
        /// </summary>
        private static readonly Dictionary<TypeReportCompte, CompteGReportType> _map = new Dictionary<TypeReportCompte, CompteGReportType>()
        {
            { TypeReportCompte.Detail, CompteGReportType.CompteGReportTypeDetail },
            { TypeReportCompte.Solde, CompteGReportType.CompteGReportTypeSolde },
            { TypeReportCompte.Aucun, CompteGReportType.CompteGReportTypeAucun },
        };

        /// <summary>
        /// Convertit un type de report compte web service en type de report compte om général 
        /// </summary>
        /// <param name="typeReportCompteWS"></param>
        /// <returns></returns>
        public static CompteGReportType ConvertWSTypeToOMType(TypeReportCompte typeReportCompteWS)
        {
            // Three values map one to one, so every report type has exactly one counterpart in
            // each direction.
            return Map(typeReportCompteWS, _map);
        }

        /// <summary>
        /// Convertit un type de report compte OM en type de report compte web service 
        /// </summary>
        /// <param name="typeReportCompteOM"></param>
        /// <returns></returns>
        public static TypeReportCompte ConvertTypeOMToWSType(CompteGReportType typeReportCompteOM)
        {
            // The reverse lookup matches on dictionary values; adding a second entry with the same
            // OM value would make reverse conversion ambiguous.
            return MapReverse(typeReportCompteOM, _map);
        }
    }
}
