/*
 * Converts the affair billing mode between the data-model ModeFacturationAffaire and the
 * Objets100c CompteAModeFacturationType, through one two-entry table used in both directions.
 */
namespace TorveVia;

using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;

internal class ModeFacturationTypeMapper : EnumMapperWSOM
{
    // Dictionnaire pour la conversion WS -> OM
    private static readonly Dictionary<ModeFacturationAffaire, CompteAModeFacturationType> _map = new()
    {
        { ModeFacturationAffaire.Forfaitaire, CompteAModeFacturationType.aModeFacturationCout },
        { ModeFacturationAffaire.Avancement, CompteAModeFacturationType.aModeFacturationActivity }
    };

    // Conversion WS -> OM
    public static CompteAModeFacturationType ConvertWSTypeToOMType(ModeFacturationAffaire modeFacturation)
    {
        // Forfaitaire gives aModeFacturationCout and Avancement gives aModeFacturationActivity,
        // through the inherited Map.
        return Map(modeFacturation, _map);
    }

    // Conversion OM -> WS
    public static ModeFacturationAffaire ConvertTypeOMToWSType(CompteAModeFacturationType modeFacturation)
    {
        // The reverse goes through MapReverse on the same table.
        return MapReverse(modeFacturation, _map);
    }
}
