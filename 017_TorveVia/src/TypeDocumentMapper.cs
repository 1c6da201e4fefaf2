/*
 * Converts document types between the WS TypeDocument and OM DocumentType enums, in both
 * directions, through one map. The map pairs each sales, purchase, stock and internal document
 * type with its counterpart. It holds 29 pairs: eight for sales, eight for purchases, seven for
 * stock and six internal. Each DocumentType appears once, so MapReverse can invert it without a
 * duplicate-key error.
 */
using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;

namespace TorveVia
{
    /// <summary>
    /// The pairing does not follow the names word for word. PreparationDeCommandeAchat maps to
    /// DocumentTypeAchatCommande, and BonDeCommandeAchat maps to DocumentTypeAchatCommandeConf.
    /// BonDeRetour types map to Reprise, and BonAvoir types map to Avoir. DocumentInterne1 to 6 map
    /// one-to-one by number.
    /// </summary>
    internal class TypeDocumentMapper : EnumMapperWSOM
    {
        // --- Déclaration  ---

        private static readonly Dictionary<TypeDocument, DocumentType> _map =
            new Dictionary<TypeDocument, DocumentType>
            {
                { TypeDocument.DevisVente,                           DocumentType.DocumentTypeVenteDevis },
                { TypeDocument.BonDeCommandeVente,                              DocumentType.DocumentTypeVenteCommande },
                { TypeDocument.PreparationDeLivraisonVente,            DocumentType.DocumentTypeVentePrepaLivraison },
                { TypeDocument.BonDeLivraisonVente,                              DocumentType.DocumentTypeVenteLivraison },
                { TypeDocument.BonDeRetourVente,                    DocumentType.DocumentTypeVenteReprise },
                { TypeDocument.BonAvoirVente,                    DocumentType.DocumentTypeVenteAvoir },
                { TypeDocument.FactureVente,                              DocumentType.DocumentTypeVenteFacture },
                { TypeDocument.FactureComptabiliseeVente,            DocumentType.DocumentTypeVenteFactureCpta },
                { TypeDocument.DemandeAchat,                              DocumentType.DocumentTypeAchatDemande },
                { TypeDocument.PreparationDeCommandeAchat,             DocumentType.DocumentTypeAchatCommande },
                { TypeDocument.BonDeCommandeAchat,                    DocumentType.DocumentTypeAchatCommandeConf },
                { TypeDocument.BonDeLivraisonAchat,                              DocumentType.DocumentTypeAchatLivraison },
                { TypeDocument.BonDeRetourAchat,               DocumentType.DocumentTypeAchatReprise },
                { TypeDocument.BonAvoirAchat,               DocumentType.DocumentTypeAchatAvoir },
                { TypeDocument.FactureAchat,                              DocumentType.DocumentTypeAchatFacture },
                { TypeDocument.FactureComptabiliseeAchat, DocumentType.DocumentTypeAchatFactureCpta },
                { TypeDocument.MouvementEntreeStock,                       DocumentType.DocumentTypeStockMouvIn },
                { TypeDocument.MouvementDeSortieStock,                       DocumentType.DocumentTypeStockMouvOut },
                { TypeDocument.DepreciationDeStock,               DocumentType.DocumentTypeStockDeprec },
                { TypeDocument.VirementDeDepotDepotStock,                   DocumentType.DocumentTypeStockVirement },
                { TypeDocument.PreparationDeFabricationStock,          DocumentType.DocumentTypeStockPreparation },
                { TypeDocument.OrdreDeFabricationStock,                DocumentType.DocumentTypeStockOrdreFabrication },
                { TypeDocument.BonDeFabricationStock,                  DocumentType.DocumentTypeStockFabrication },
                { TypeDocument.DocumentInterne1,                DocumentType.DocumentTypeInterne1 },
                { TypeDocument.DocumentInterne2,                DocumentType.DocumentTypeInterne2 },
                { TypeDocument.DocumentInterne3,                DocumentType.DocumentTypeInterne3 },
                { TypeDocument.DocumentInterne4,                DocumentType.DocumentTypeInterne4 },
                { TypeDocument.DocumentInterne5,                DocumentType.DocumentTypeInterne5 },
                { TypeDocument.DocumentInterne6,                DocumentType.DocumentTypeInterne6 }
            };

        // --- Méthodes publiques ---

        public static DocumentType ConvertWSTypeToOMType(TypeDocument typeWS)
        {
            // The lookup is direct: BonDeCommandeVente gives DocumentTypeVenteCommande. A
            // TypeDocument with no entry throws with the list of all TypeDocument members.
            return Map(typeWS, _map);
        }

        public static TypeDocument ConvertTypeOMToWSType(DocumentType typeOM)
        {
            // Each call inverts all 29 pairs before the lookup, so DocumentTypeAchatFacture comes
            // back as FactureAchat. A DocumentType with no entry throws with the list of all
            // DocumentType members.
            return MapReverse(typeOM, _map);
        }
    }
}
