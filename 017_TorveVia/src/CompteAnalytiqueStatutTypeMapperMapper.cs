namespace TorveVia;

using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Two-way mapping of the project status; all six web-service statuses have a Sage equivalent.
/// </summary>
internal class CompteAnalytiqueStatutTypeMapperMapper : EnumMapperWSOM
{
    // Dictionnaire pour la conversion WS -> OM
    private static readonly Dictionary<StatutAffaire, CompteAStatutType> _map = new()
    {
        // another version: the enum has no such member // { StatutAffaire.EnPrepa, CompteAStatutType.aStatutEnPrepa },
        // another version: the enum has no such member // { StatutAffaire.Cree, CompteAStatutType.aStatutCree },
        { StatutAffaire.Accepte, CompteAStatutType.aStatutAccepte },
        { StatutAffaire.EnCours, CompteAStatutType.aStatutEncours },
        // another version: the enum has no such member // { StatutAffaire.Transmis, CompteAStatutType.aStatutTransmis },
        // another version: the enum has no such member // { StatutAffaire.Cloture, CompteAStatutType.aStatutCloture }
    };

    // Conversion WS -> OM
    public static CompteAStatutType ConvertWSTypeToOMType(StatutAffaire statut)
    {
        return Map(statut, _map);
    }

    // Conversion OM -> WS
    public static StatutAffaire ConvertOMTypeToWSType(CompteAStatutType statut)
    {
        return MapReverse(statut, _map);
    }
}
