/*
 * Serves as the base for stock documents: the parameterless constructor sets Domaine to Stock, and
 * the typed constructor admits only the seven movement, depreciation, transfer and manufacturing
 * types listed, throwing for any other. Derived types such as DocumentDepotDepot get the domain
 * through the parameterless constructor.
 */
using System;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class DocumentStock : Document
    {
        public DocumentStock()
        {
            Domaine = DomaineDocument.Stock;
        }

        public DocumentStock(TypeDocument typeDocument) : this()
        {
            if (typeDocument != TypeDocument.MouvementEntreeStock && typeDocument != TypeDocument.MouvementDeSortieStock && typeDocument != TypeDocument.DepreciationDeStock && typeDocument != TypeDocument.VirementDeDepotDepotStock && typeDocument != TypeDocument.PreparationDeFabricationStock && typeDocument != TypeDocument.OrdreDeFabricationStock && typeDocument != TypeDocument.BonDeFabricationStock)
            {
                throw new Exception("Le type de document de stock est incorrect.");
            }

            TypeDocument = typeDocument;
        }
    }
}
