using Objets100cLibV8_05;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace LibraryOM100CV8
{
    /// <summary>
    /// Document types with no entry here throw in both directions.
    /// </summary>
    internal class TypeDocumentMapper : EnumMapperWSOM
    {
        /// <summary>
        /// Some pairs differ by name, for example AchatPreparationCommande to
        /// DocumentTypeAchatCommande and AchatBonCommande to DocumentTypeAchatCommandeConf. Every
        /// target must stay unique for the reverse lookup to work.
        /// </summary>
        private static readonly Dictionary<TypeDocument, DocumentType> _map = new Dictionary<TypeDocument, DocumentType>
        {
            { TypeDocument.VenteDevis,                  DocumentType.DocumentTypeVenteDevis },
            { TypeDocument.VenteBonCommande,            DocumentType.DocumentTypeVenteCommande },
            { TypeDocument.VentePreparationLivraison,   DocumentType.DocumentTypeVentePrepaLivraison },
            { TypeDocument.VenteBonLivraison,           DocumentType.DocumentTypeVenteLivraison },
            { TypeDocument.VenteBonRetour,              DocumentType.DocumentTypeVenteReprise },
            { TypeDocument.VenteBonAvoir,               DocumentType.DocumentTypeVenteAvoir },
            { TypeDocument.VenteFacture,                DocumentType.DocumentTypeVenteFacture },
            { TypeDocument.VenteFactureComptabilisee,   DocumentType.DocumentTypeVenteFactureCpta },
            { TypeDocument.AchatDemande,                DocumentType.DocumentTypeAchatDemande },
            { TypeDocument.AchatPreparationCommande,    DocumentType.DocumentTypeAchatCommande },
            { TypeDocument.AchatBonCommande,            DocumentType.DocumentTypeAchatCommandeConf },
            { TypeDocument.AchatBonLivraison,           DocumentType.DocumentTypeAchatLivraison },
            { TypeDocument.AchatBonRetour,              DocumentType.DocumentTypeAchatReprise },
            { TypeDocument.AchatBonAvoir,               DocumentType.DocumentTypeAchatAvoir },
            { TypeDocument.AchatFacture,                DocumentType.DocumentTypeAchatFacture },
            { TypeDocument.AchatFactureComptabilisee,   DocumentType.DocumentTypeAchatFactureCpta },
            { TypeDocument.StockMouvementEntree,        DocumentType.DocumentTypeStockMouvIn },
            { TypeDocument.StockMouvementSortie,        DocumentType.DocumentTypeStockMouvOut },
            { TypeDocument.StockDepreciation,           DocumentType.DocumentTypeStockDeprec },
            { TypeDocument.StockVirement,               DocumentType.DocumentTypeStockVirement },
            { TypeDocument.StockPreparationFabrication, DocumentType.DocumentTypeStockPreparation },
            { TypeDocument.StockOrdreFabrication,       DocumentType.DocumentTypeStockOrdreFabrication },
            { TypeDocument.StockBonFabrication,         DocumentType.DocumentTypeStockFabrication },
            { TypeDocument.Interne1,                    DocumentType.DocumentTypeInterne1 },
            { TypeDocument.Interne2,                    DocumentType.DocumentTypeInterne2 },
            { TypeDocument.Interne3,                    DocumentType.DocumentTypeInterne3 },
            { TypeDocument.Interne4,                    DocumentType.DocumentTypeInterne4 },
            { TypeDocument.Interne5,                    DocumentType.DocumentTypeInterne5 },
            { TypeDocument.Interne6,                    DocumentType.DocumentTypeInterne6 }
        };

        public static DocumentType ConvertWSTypeToOMType(TypeDocument typeWS)
        {
            return Map(typeWS, _map);
        }

        public static TypeDocument ConvertTypeOMToWSType(DocumentType typeOM)
        {
            return MapReverse(typeOM, _map);
        }
    }

}
