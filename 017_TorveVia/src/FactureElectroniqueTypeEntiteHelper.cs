using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;


namespace TorveVia
{
    /// <summary>
    /// Entity kind for e-invoicing: clients, suppliers or others. Unmapped values on either side
    /// throw.
    /// </summary>
    internal class FactureElectroniqueTypeEntiteHelper : EnumMapperWSOM
    {
        private static readonly Dictionary<FactureElectroniqueTypeEntite, EntiteType> _map = new Dictionary<FactureElectroniqueTypeEntite, EntiteType>
        {
            // another version: the enum has no such member // { FactureElectroniqueTypeEntite.Clients,           EntiteType.Ent_Clients },
            // another version: the enum has no such member // { FactureElectroniqueTypeEntite.Fournisseurs,      EntiteType.Ent_Fournisseurs },
            // another version: the enum has no such member // { FactureElectroniqueTypeEntite.Autres,            EntiteType.Ent_Autres },
        };

        // --- Méthodes publiques ---

        public static EntiteType ConvertWSTypeToOMType(FactureElectroniqueTypeEntite typeWS)
        {
            // Throws for any value missing from the dictionary.
            return Map(typeWS, _map);
        }

        /// <summary>
        /// The reverse lookup needs each EntiteType to appear once in the dictionary.
        /// </summary>
        public static FactureElectroniqueTypeEntite ConvertTypeOMToWSType(EntiteType typeOM)
        {
            return MapReverse(typeOM, _map);
        }
    }
}
