/*
 * Converts document types between the service enum and the library enum, in both directions, using
 * one table of sales, purchase, stock and internal pairs. Forward lookups read the dictionary
 * directly. The reverse direction rebuilds an inverted dictionary on every call, which requires
 * each library type to appear only once. A type absent from the table throws, with the enum's
 * members listed in the message.
 */
using Objets100cLibV8_05;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace LibraryOM100CV8
{
    internal class TypeDocumentMapper : EnumMapperWSOM
    {
        /// <summary>
        /// Names do not line up one to one. For example, BonDeRetourVente maps to
        /// DocumentTypeVenteReprise, PreparationDeCommandeAchat maps to DocumentTypeAchatCommande,
        /// and BonDeCommandeAchat maps to DocumentTypeAchatCommandeConf, so check the table rather
        /// than the names. Editing a pair changes both directions at once, and adding a pair whose
        /// target is already used breaks every reverse lookup.
        /// </summary>
        private static readonly Dictionary<TypeDocument, DocumentType> _map = new Dictionary<TypeDocument, DocumentType>
        {
            { TypeDocument.DevisVente,                  DocumentType.DocumentTypeVenteDevis },
            { TypeDocument.BonDeCommandeVente,            DocumentType.DocumentTypeVenteCommande },
            { TypeDocument.PreparationDeLivraisonVente,   DocumentType.DocumentTypeVentePrepaLivraison },
            { TypeDocument.BonDeLivraisonVente,           DocumentType.DocumentTypeVenteLivraison },
            { TypeDocument.BonDeRetourVente,              DocumentType.DocumentTypeVenteReprise },
            { TypeDocument.BonAvoirVente,               DocumentType.DocumentTypeVenteAvoir },
            { TypeDocument.FactureVente,                DocumentType.DocumentTypeVenteFacture },
            { TypeDocument.FactureComptabiliseeVente,   DocumentType.DocumentTypeVenteFactureCpta },
            { TypeDocument.DemandeAchat,                DocumentType.DocumentTypeAchatDemande },
            { TypeDocument.PreparationDeCommandeAchat,    DocumentType.DocumentTypeAchatCommande },
            { TypeDocument.BonDeCommandeAchat,            DocumentType.DocumentTypeAchatCommandeConf },
            { TypeDocument.BonDeLivraisonAchat,           DocumentType.DocumentTypeAchatLivraison },
            { TypeDocument.BonDeRetourAchat,              DocumentType.DocumentTypeAchatReprise },
            { TypeDocument.BonAvoirAchat,               DocumentType.DocumentTypeAchatAvoir },
            { TypeDocument.FactureAchat,                DocumentType.DocumentTypeAchatFacture },
            { TypeDocument.FactureComptabiliseeAchat,   DocumentType.DocumentTypeAchatFactureCpta },
            { TypeDocument.MouvementEntreeStock,        DocumentType.DocumentTypeStockMouvIn },
            { TypeDocument.MouvementDeSortieStock,        DocumentType.DocumentTypeStockMouvOut },
            { TypeDocument.DepreciationDeStock,           DocumentType.DocumentTypeStockDeprec },
            { TypeDocument.VirementDeDepotDepotStock,               DocumentType.DocumentTypeStockVirement },
            { TypeDocument.PreparationDeFabricationStock, DocumentType.DocumentTypeStockPreparation },
            { TypeDocument.OrdreDeFabricationStock,       DocumentType.DocumentTypeStockOrdreFabrication },
            { TypeDocument.BonDeFabricationStock,         DocumentType.DocumentTypeStockFabrication },
            { TypeDocument.DocumentInterne1,                    DocumentType.DocumentTypeInterne1 },
            { TypeDocument.DocumentInterne2,                    DocumentType.DocumentTypeInterne2 },
            { TypeDocument.DocumentInterne3,                    DocumentType.DocumentTypeInterne3 },
            { TypeDocument.DocumentInterne4,                    DocumentType.DocumentTypeInterne4 },
            { TypeDocument.DocumentInterne5,                    DocumentType.DocumentTypeInterne5 },
            { TypeDocument.DocumentInterne6,                    DocumentType.DocumentTypeInterne6 }
        };

        /// <summary>
        /// Throws for any TypeDocument member missing from the table.
        /// </summary>
        public static DocumentType ConvertWSTypeToOMType(TypeDocument typeWS)
        {
            return Map(typeWS, _map);
        }

        /// <summary>
        /// Uses the inverted table; a DocumentType that no pair targets throws.
        /// </summary>
        public static TypeDocument ConvertTypeOMToWSType(DocumentType typeOM)
        {
            return MapReverse(typeOM, _map);
        }
    }

}
