using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;

namespace TorveVia
{
    /// <summary>
    /// Two-way mapping of document origin across sales, purchases, stock, cash register and
    /// treasury. A new origin must be added here before it can be converted in either direction.
    /// </summary>
    internal class ProvenanceDocumentMapper : EnumMapperWSOM
    {
        // Define mapping
        private static readonly Dictionary<ProvenanceDocument, DocumentProvenanceType> _map = new()
        {
            // The provenances of the defined enum, as LibraryOM100CV8's mapper has them (needed by DocumentInsertorOM).
            { ProvenanceDocument.Normale, DocumentProvenanceType.DocProvenanceNormale },
            { ProvenanceDocument.FactureDeRetour, DocumentProvenanceType.DocProvenanceRetour },
            { ProvenanceDocument.FactureAvoir, DocumentProvenanceType.DocProvenanceAvoir },
            { ProvenanceDocument.Ticket, DocumentProvenanceType.DocProvenanceTicket },
            { ProvenanceDocument.Rectificatif, DocumentProvenanceType.DocProvenanceRectif },
            // another version: the enum has no such member // {ProvenanceDocument.DocumentProvenanceVente, DocumentProvenanceType.curDocProvVente},
            // another version: the enum has no such member // {ProvenanceDocument.DocumentProvenanceAchat, DocumentProvenanceType.curDocProvAchat},
            // another version: the enum has no such member // {ProvenanceDocument.DocumentProvenanceStock, DocumentProvenanceType.curDocProvStock},
            // another version: the enum has no such member // { ProvenanceDocument.DocumentProvenanceCaisse, DocumentProvenanceType.curDocProvCaisse},
            // another version: the enum has no such member // { ProvenanceDocument.DocumentProvenanceTresorerie, DocumentProvenanceType.curDocProvTresorerie }
        };

        public static DocumentProvenanceType ConvertWSTypeToOMType(ProvenanceDocument provenanceWS)
            => Map(provenanceWS, _map);

        public static ProvenanceDocument ConvertTypeOMToWSType(DocumentProvenanceType provenanceOM)
            => MapReverse(provenanceOM, _map);
    }
}
