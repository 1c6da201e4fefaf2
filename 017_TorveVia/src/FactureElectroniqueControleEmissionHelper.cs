using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;


namespace TorveVia
{
    /// <summary>
    /// Controls when e-invoices are emitted. The five entries pair up by name; a value added on
    /// either side must be added here too, or it throws.
    /// </summary>
    internal class FactureElectroniqueControleEmissionHelper : EnumMapperWSOM
    {
        private static readonly Dictionary<FactureElectroniqueControleEmission, EmissionType> _map = new Dictionary<FactureElectroniqueControleEmission, EmissionType>
        {
            // another version: the enum has no such member // { FactureElectroniqueControleEmission.Parametre,         EmissionType.EmT_Parametre },
            // another version: the enum has no such member // { FactureElectroniqueControleEmission.Toujours,          EmissionType.EmT_Toujours },
            // another version: the enum has no such member // { FactureElectroniqueControleEmission.Jamais,            EmissionType.EmT_Jamais },
            // another version: the enum has no such member // { FactureElectroniqueControleEmission.JamaisSauf,        EmissionType.EmT_JamaisSauf },
            // another version: the enum has no such member // { FactureElectroniqueControleEmission.SeulementSi,       EmissionType.EmT_SeulementSi },
        };

        // --- Méthodes publiques ---

        public static EmissionType ConvertWSTypeToOMType(FactureElectroniqueControleEmission typeWS)
        {
            // Throws for any value missing from the dictionary.
            return Map(typeWS, _map);
        }

        /// <summary>
        /// The reverse lookup is rebuilt on each call and needs every EmissionType in the
        /// dictionary to be distinct.
        /// </summary>
        public static FactureElectroniqueControleEmission ConvertTypeOMToWSType(EmissionType typeOM)
        {
            return MapReverse(typeOM, _map);
        }
    }
}
