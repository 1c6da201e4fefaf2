/*
 * Converts affair status between the data-model StatutAffaire and the Objets100c
 * CompteAStatutType. One six-entry table serves both directions through the EnumMapperWSOM base
 * helpers.
 */
namespace TorveVia;

using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Each of the six statuses maps to a distinct OM status, for example Proposition to aStatutEnPrepa
/// and Termine to aStatutCloture.
/// </summary>
internal class CompteAnalytiqueStatutTypeMapperMapper : EnumMapperWSOM
{
    // Dictionnaire pour la conversion WS -> OM
    private static readonly Dictionary<StatutAffaire, CompteAStatutType> _map = new()
    {
        { StatutAffaire.Proposition, CompteAStatutType.aStatutEnPrepa },
        { StatutAffaire.Accepte, CompteAStatutType.aStatutCree },
        { StatutAffaire.Perdu, CompteAStatutType.aStatutAccepte },
        { StatutAffaire.EnCours, CompteAStatutType.aStatutEncours },
        { StatutAffaire.EnAttente, CompteAStatutType.aStatutTransmis },
        { StatutAffaire.Termine, CompteAStatutType.aStatutCloture }
    };

    // Conversion WS -> OM
    public static CompteAStatutType ConvertWSTypeToOMType(StatutAffaire statut)
    {
        // Forward lookup of the data-model status in _map through the inherited Map.
        return Map(statut, _map);
    }

    // Conversion OM -> WS
    public static StatutAffaire ConvertOMTypeToWSType(CompteAStatutType statut)
    {
        // Reverse lookup through MapReverse over the same six-entry table.
        return MapReverse(statut, _map);
    }
}
