/*
 * Converts document status between the WS StatutDocument and OM DocumentStatutType enums, in both
 * directions, through one five-entry map.
 */
using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;

namespace TorveVia
{
    /// <summary>
    /// Each of the five target statuses appears once, which MapReverse needs to invert the map. For
    /// example, Saisie becomes DocumentStatutBrouillard, and DocumentStatutAccepte comes back as
    /// Accepte.
    /// </summary>
    internal class StatutMapper : EnumMapperWSOM
    {
        // --- Déclaration  ---

        private static readonly Dictionary<StatutDocument, DocumentStatutType> _map =
            new Dictionary<StatutDocument, DocumentStatutType>
            {
                { StatutDocument.Saisie,        DocumentStatutType.DocumentStatutBrouillard },
                { StatutDocument.Confirme,            DocumentStatutType.DocumentStatutValide },
                { StatutDocument.Perdu,            DocumentStatutType.DocumentStatutTransforme },
                { StatutDocument.Archive,           DocumentStatutType.DocumentStatutAssocie },
                { StatutDocument.Accepte,           DocumentStatutType.DocumentStatutAccepte }
            };

        // --- Méthodes publiques ---

        public static DocumentStatutType ConvertWSTypeToOMType(StatutDocument typeWS)
        {
            return Map(typeWS, _map);
        }

        public static StatutDocument ConvertTypeOMToWSType(DocumentStatutType typeOM)
        {
            // Any DocumentStatutType outside the five mapped values throws.
            return MapReverse(typeOM, _map);
        }
    }
}
