/*
 * Converts the business-domain enum between the data-model value and the Objets100c
 * analytic-account domain type. Both directions use the single _map table through the
 * EnumMapperWSOM base helpers.
 */
namespace TorveVia;

using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;

internal class CompteAnalytiqueDomaineAffaireMapper : EnumMapperWSOM
{
    // Dictionnaire pour la conversion WS -> OM
    private static readonly Dictionary<DomaineAffaire, CompteADomaineType> _map = new()
    {
        { DomaineAffaire.LesDeux, CompteADomaineType.aDomaineStandard },
        { DomaineAffaire.Ventes, CompteADomaineType.aDomaineLitige },
        { DomaineAffaire.Achats, CompteADomaineType.aDomaineSinistre }
    };

    // Conversion WS -> OM
    public static CompteADomaineType ConvertWSTypeToOMType(DomaineAffaire domaine)
    {
        // Looks up the data-model value in _map through the inherited Map.
        return Map(domaine, _map);
    }

    // Conversion OM -> WS
    public static DomaineAffaire ConvertOMTypeToWSType(CompteADomaineType domaine)
    {
        // Reverse lookup through MapReverse over the same table that ConvertWSTypeToOMType uses.
        return MapReverse(domaine, _map);
    }
}
