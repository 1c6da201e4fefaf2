using Objets100cLibV8_05;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace LibraryOM100CV8
{
    /// <summary>
    /// Translates document statuses; each target is exactly the one listed here.
    /// </summary>
    internal class StatutMapper : EnumMapperWSOM
    {
        /// <summary>
        /// Each target appears once, which keeps MapReverse from throwing on duplicate keys.
        /// </summary>
        private static readonly Dictionary<StatutDocument, DocumentStatutType> _map = new Dictionary<StatutDocument, DocumentStatutType>
        {
            // Every status as in TorveVia's StatutMapper (the five pairs below have no member at their place).
            { StatutDocument.Saisie, DocumentStatutType.DocumentStatutBrouillard },
            { StatutDocument.Confirme, DocumentStatutType.DocumentStatutValide },
            { StatutDocument.Accepte, DocumentStatutType.DocumentStatutAccepte },
            { StatutDocument.Perdu, DocumentStatutType.DocumentStatutTransforme },
            { StatutDocument.Archive, DocumentStatutType.DocumentStatutAssocie },
            // another version: the enum has no such member // { StatutDocument.Attente, DocumentStatutType.DocumentStatutPaye },
            // another version: the enum has no such member // { StatutDocument.Valide, DocumentStatutType.DocumentStatutAnnule },
            // another version: the enum has no such member // { StatutDocument.Transforme, DocumentStatutType.DocumentStatutLettre },
            // another version: the enum has no such member // { StatutDocument.LivrePartiel, DocumentStatutType.DocumentStatutRembourse },
            // another version: the enum has no such member // { StatutDocument.Reappro, DocumentStatutType.DocumentStatutReappro }
        };

        public static DocumentStatutType ConvertWSTypeToOMType(StatutDocument typeWS)
        {
            return Map(typeWS, _map);
        }

        public static StatutDocument ConvertTypeOMToWSType(DocumentStatutType typeOM)
        {
            return MapReverse(typeOM, _map);
        }
    }
}
