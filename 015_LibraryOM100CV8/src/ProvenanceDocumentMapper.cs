/*
 * Converts document provenance between the domain enum and the Sage OM enum in both directions
 * from one five-pair table. Map reads it by domain key and MapReverse by OM value, both from
 * EnumMapperWSOM.
 */
using Objets100cLibV8_05;
using System.Collections.Generic;
using ProvenanceDocumentDomaine = Veldevo.SageFramework.DataModel.ProvenanceDocument;

namespace LibraryOM100CV8
{
    internal class ProvenanceDocumentMapper : EnumMapperWSOM
    {
        /// <summary>
        /// Each OM value appears in only one pair, which keeps the reverse lookup unambiguous.
        /// </summary>
        private static readonly Dictionary<ProvenanceDocumentDomaine, DocumentProvenanceType> _map =
        new Dictionary<ProvenanceDocumentDomaine, DocumentProvenanceType>
        {
            { ProvenanceDocumentDomaine.FactureAvoir, DocumentProvenanceType.DocProvenanceAvoir},
            { ProvenanceDocumentDomaine.FactureDeRetour, DocumentProvenanceType.DocProvenanceRetour},
            { ProvenanceDocumentDomaine.Normale, DocumentProvenanceType.DocProvenanceNormale},
            { ProvenanceDocumentDomaine.Ticket, DocumentProvenanceType.DocProvenanceTicket},
            { ProvenanceDocumentDomaine.Rectificatif, DocumentProvenanceType.DocProvenanceRectif}
        };

        public static DocumentProvenanceType ConvertWSTypeToOMType(ProvenanceDocumentDomaine provenanceWS)
        {
            return Map(provenanceWS, _map);
        }

        public static ProvenanceDocumentDomaine ConvertTypeOMToWSType(DocumentProvenanceType provenanceOM)
        {
            return MapReverse(provenanceOM, _map);
        }
    }
}
