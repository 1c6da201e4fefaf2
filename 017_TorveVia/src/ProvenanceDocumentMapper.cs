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
            {ProvenanceDocument.DocumentProvenanceVente, DocumentProvenanceType.curDocProvVente},
            {ProvenanceDocument.DocumentProvenanceAchat, DocumentProvenanceType.curDocProvAchat},
            {ProvenanceDocument.DocumentProvenanceStock, DocumentProvenanceType.curDocProvStock},
            { ProvenanceDocument.DocumentProvenanceCaisse, DocumentProvenanceType.curDocProvCaisse},
            { ProvenanceDocument.DocumentProvenanceTresorerie, DocumentProvenanceType.curDocProvTresorerie }
        };

        public static DocumentProvenanceType ConvertWSTypeToOMType(ProvenanceDocument provenanceWS)
            => Map(provenanceWS, _map);

        public static ProvenanceDocument ConvertTypeOMToWSType(DocumentProvenanceType provenanceOM)
            => MapReverse(provenanceOM, _map);
    }
}
