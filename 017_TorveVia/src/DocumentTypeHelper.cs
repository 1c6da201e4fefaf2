using Veldevo.SageFramework.DataModel;
using Objets100cLib;
using System;
using System.Linq;

namespace TorveVia
{
    /// <summary>
    /// Two-way mapping between the service document types and the suite's document types. Both
    /// switches must stay symmetric: adding a value on one side needs the matching case in the
    /// other method.
    /// </summary>
    internal class DocumentTypeHelper
    {
        /// <summary>
        /// Maps service types to sales, purchase, stock and internal types. An unmapped value
        /// throws with the full list of accepted names and their numbers.
        /// </summary>
        public DocumentType ConvertTypeDocWSToOM(TypeDocument typedocWS)
        {
            switch (typedocWS)
            {
                case TypeDocument.DEVIS:
                    return DocumentType.DocumentTypeVenteDevis;
                case TypeDocument.COMMANDE:
                    return DocumentType.DocumentTypeVenteCommande;
                case TypeDocument.PREPARATION:
                    return DocumentType.DocumentTypeVentePrepaLivraison;
                case TypeDocument.LIVRAISON:
                    return DocumentType.DocumentTypeVenteLivraison;
                case TypeDocument.RETOUR:
                    return DocumentType.DocumentTypeVenteReprise;
                case TypeDocument.AVOIR:
                    return DocumentType.DocumentTypeVenteAvoir;
                case TypeDocument.FACTURE:
                    return DocumentType.DocumentTypeVenteFacture;
                case TypeDocument.FACTURECOMPTA:
                    return DocumentType.DocumentTypeVenteFactureCpta;
                // PRECOMMANDE maps to a purchase order and COMMANDEFONS to a confirmed purchase
                // order, not to the plain order.
                case TypeDocument.DEMANDEACHAT:
                    return DocumentType.DocumentTypeAchatDemande;
                case TypeDocument.PRECOMMANDE:
                    return DocumentType.DocumentTypeAchatCommande;
                case TypeDocument.COMMANDEFONS:
                    return DocumentType.DocumentTypeAchatCommandeConf;
                case TypeDocument.RECEPTION:
                    return DocumentType.DocumentTypeAchatLivraison;
                case TypeDocument.RETOURFONS:
                    return DocumentType.DocumentTypeAchatReprise;
                case TypeDocument.AVOIRFONS:
                    return DocumentType.DocumentTypeAchatAvoir;
                case TypeDocument.FACTFONS:
                    return DocumentType.DocumentTypeAchatFacture;
                case TypeDocument.FACTCOMPTAFONS:
                    return DocumentType.DocumentTypeAchatFactureCpta;
                case TypeDocument.MOUVEMENTENTREE:
                    return DocumentType.DocumentTypeStockMouvIn;
                case TypeDocument.MOUVEMENTSORTIE:
                    return DocumentType.DocumentTypeStockMouvOut;
                case TypeDocument.DEPRECIATION:
                    return DocumentType.DocumentTypeStockDeprec;
                case TypeDocument.VIREMENT:
                    return DocumentType.DocumentTypeStockVirement;
                case TypeDocument.PREPARATIONFABRICATION:
                    return DocumentType.DocumentTypeStockPreparation;
                case TypeDocument.ORDREFABRICATION:
                    return DocumentType.DocumentTypeStockOrdreFabrication;
                case TypeDocument.FABRICATION:
                    return DocumentType.DocumentTypeStockFabrication;
                // The seven internal types map one to one by their number.
                case TypeDocument.INTERNE1:
                    return DocumentType.DocumentTypeInterne1;
                case TypeDocument.INTERNE2:
                    return DocumentType.DocumentTypeInterne2;
                case TypeDocument.INTERNE3:
                    return DocumentType.DocumentTypeInterne3;
                case TypeDocument.INTERNE4:
                    return DocumentType.DocumentTypeInterne4;
                case TypeDocument.INTERNE5:
                    return DocumentType.DocumentTypeInterne5;
                case TypeDocument.INTERNE6:
                    return DocumentType.DocumentTypeInterne6;
                case TypeDocument.INTERNE7:
                    return DocumentType.DocumentTypeInterne7;
                // The message lists every TypeDocument as "name (number)", for example "DEVIS
                // (n)", so callers that send numbers can see what is valid.
                default:
                    var typableValues = Enum.GetValues(typeof(TypeDocument)).Cast<TypeDocument>()
                        .Select(e => $"{e} ({(int) e})");
                    throw new Exception($"Le TypeDocument '{typedocWS}' n'a pas d'équivalent. Les valeurs possibles sont : {string.Join(", ", typableValues)}");
            }
        }

        /// <summary>
        /// Exact inverse of ConvertTypeDocWSToOM. Suite types with no service type, such as ticket
        /// or other domains, reach the default and throw.
        /// </summary>
        public TypeDocument ConvertTypeDocOMToWS(DocumentType typedocOM)
        {
            switch (typedocOM)
            {
                case DocumentType.DocumentTypeVenteDevis:
                    return TypeDocument.DEVIS;
                case DocumentType.DocumentTypeVenteCommande:
                    return TypeDocument.COMMANDE;
                case DocumentType.DocumentTypeVentePrepaLivraison:
                    return TypeDocument.PREPARATION;
                case DocumentType.DocumentTypeVenteLivraison:
                    return TypeDocument.LIVRAISON;
                case DocumentType.DocumentTypeVenteReprise:
                    return TypeDocument.RETOUR;
                case DocumentType.DocumentTypeVenteAvoir:
                    return TypeDocument.AVOIR;
                case DocumentType.DocumentTypeVenteFacture:
                    return TypeDocument.FACTURE;
                case DocumentType.DocumentTypeVenteFactureCpta:
                    return TypeDocument.FACTURECOMPTA;
                case DocumentType.DocumentTypeAchatDemande:
                    return TypeDocument.DEMANDEACHAT;
                case DocumentType.DocumentTypeAchatCommande:
                    return TypeDocument.PRECOMMANDE;
                case DocumentType.DocumentTypeAchatCommandeConf:
                    return TypeDocument.COMMANDEFONS;
                case DocumentType.DocumentTypeAchatLivraison:
                    return TypeDocument.RECEPTION;
                case DocumentType.DocumentTypeAchatReprise:
                    return TypeDocument.RETOURFONS;
                case DocumentType.DocumentTypeAchatAvoir:
                    return TypeDocument.AVOIRFONS;
                case DocumentType.DocumentTypeAchatFacture:
                    return TypeDocument.FACTFONS;
                case DocumentType.DocumentTypeAchatFactureCpta:
                    return TypeDocument.FACTCOMPTAFONS;
                case DocumentType.DocumentTypeStockMouvIn:
                    return TypeDocument.MOUVEMENTENTREE;
                case DocumentType.DocumentTypeStockMouvOut:
                    return TypeDocument.MOUVEMENTSORTIE;
                case DocumentType.DocumentTypeStockDeprec:
                    return TypeDocument.DEPRECIATION;
                case DocumentType.DocumentTypeStockVirement:
                    return TypeDocument.VIREMENT;
                case DocumentType.DocumentTypeStockPreparation:
                    return TypeDocument.PREPARATIONFABRICATION;
                case DocumentType.DocumentTypeStockOrdreFabrication:
                    return TypeDocument.ORDREFABRICATION;
                case DocumentType.DocumentTypeStockFabrication:
                    return TypeDocument.FABRICATION;
                case DocumentType.DocumentTypeInterne1:
                    return TypeDocument.INTERNE1;
                case DocumentType.DocumentTypeInterne2:
                    return TypeDocument.INTERNE2;
                case DocumentType.DocumentTypeInterne3:
                    return TypeDocument.INTERNE3;
                case DocumentType.DocumentTypeInterne4:
                    return TypeDocument.INTERNE4;
                case DocumentType.DocumentTypeInterne5:
                    return TypeDocument.INTERNE5;
                case DocumentType.DocumentTypeInterne6:
                    return TypeDocument.INTERNE6;
                case DocumentType.DocumentTypeInterne7:
                    return TypeDocument.INTERNE7;
                // Unlike the reverse method, this list is joined with "," and no space.
                default:
                    var typableValues = Enum.GetValues(typeof(DocumentType)).Cast<DocumentType>()
                        .Select(e => $"{e} ({(int) e})");
                    throw new Exception($"Le DocumentType '{typedocOM}' n'a pas d'équivalent. Les valeurs possibles sont : {string.Join(",", typableValues)}");
            }
        }
    }
}
