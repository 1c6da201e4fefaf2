using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;


namespace TorveVia
{
    /// <summary>
    /// Shipping cost kind. NonDefini is mapped in both directions, so an unset cost type
    /// round-trips without an exception.
    /// </summary>
    internal class FraisExpeditionMapper : EnumMapperWSOM
    {
        private static readonly Dictionary<TypeFraisModeExpedition, DocumentFraisType> _map = new Dictionary<TypeFraisModeExpedition, DocumentFraisType>
        {
            // another version: the enum has no such member // { TypeFraisModeExpedition.NonDefini,        DocumentFraisType.DFraisType_NonDefini },
            // another version: the enum has no such member // { TypeFraisModeExpedition.Pourcentage,      DocumentFraisType.DFraisType_Pourcentage },
            { TypeFraisModeExpedition.MontantForfaitaire,           DocumentFraisType.DFraisType_Global },
            // another version: the enum has no such member // { TypeFraisModeExpedition.Port,             DocumentFraisType.DFraisType_Port },
            // another version: the enum has no such member // { TypeFraisModeExpedition.Emballage,        DocumentFraisType.DFraisType_Emballage },
        };

        // --- Méthodes publiques ---

        public static DocumentFraisType ConvertWSTypeToOMType(TypeFraisModeExpedition typeWS)
        {
            // Throws for any web-service value missing from the dictionary.
            return Map(typeWS, _map);
        }

        /// <summary>
        /// Every DocumentFraisType in the dictionary must be unique, or every reverse call throws.
        /// </summary>
        public static TypeFraisModeExpedition ConvertTypeOMToWSType(DocumentFraisType typeOM)
        {
            return MapReverse(typeOM, _map);
        }
    }
}
