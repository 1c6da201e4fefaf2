/*
 * Translates document types both ways between the web-service TypeDocument enum and the
 * object-model DocumentType enum, using two mirrored switches. Each listed value maps to exactly
 * one value on the other side and back again, so a round trip returns the starting value. A value
 * outside the switch throws an exception whose message lists every member of the source enum with
 * its numeric value.
 */
using Veldevo.SageFramework.DataModel;
using Objets100cLib;
using System;
using System.Linq;

namespace TorveVia
{
    internal class DocumentTypeHelper
    {
        public DocumentType ConvertTypeDocWSToOM(TypeDocument typedocWS)
        {
            switch (typedocWS)
            {
                // The sales group covers quote, order, delivery preparation, delivery, return,
                // credit note, invoice and posted invoice, each mapping to the Vente member of the
                // same stage.
                case TypeDocument.DevisVente:
                    return DocumentType.DocumentTypeVenteDevis;
                case TypeDocument.BonDeCommandeVente:
                    return DocumentType.DocumentTypeVenteCommande;
                case TypeDocument.PreparationDeLivraisonVente:
                    return DocumentType.DocumentTypeVentePrepaLivraison;
                case TypeDocument.BonDeLivraisonVente:
                    return DocumentType.DocumentTypeVenteLivraison;
                // A return note maps to the Reprise member; the names differ here while the stage
                // matches.
                case TypeDocument.BonDeRetourVente:
                    return DocumentType.DocumentTypeVenteReprise;
                case TypeDocument.BonAvoirVente:
                    return DocumentType.DocumentTypeVenteAvoir;
                case TypeDocument.FactureVente:
                    return DocumentType.DocumentTypeVenteFacture;
                // The posted sales invoice maps to the FactureCpta member, distinct from the plain
                // invoice above.
                case TypeDocument.FactureComptabiliseeVente:
                    return DocumentType.DocumentTypeVenteFactureCpta;
                // In the purchase group the names shift: the purchase preparation maps to
                // AchatCommande and the purchase order to AchatCommandeConf. Matching by name
                // would therefore pick the wrong member.
                case TypeDocument.DemandeAchat:
                    return DocumentType.DocumentTypeAchatDemande;
                case TypeDocument.PreparationDeCommandeAchat:
                    return DocumentType.DocumentTypeAchatCommande;
                case TypeDocument.BonDeCommandeAchat:
                    return DocumentType.DocumentTypeAchatCommandeConf;
                case TypeDocument.BonDeLivraisonAchat:
                    return DocumentType.DocumentTypeAchatLivraison;
                // A purchase return likewise maps to AchatReprise, and the posted purchase invoice
                // maps to AchatFactureCpta below.
                case TypeDocument.BonDeRetourAchat:
                    return DocumentType.DocumentTypeAchatReprise;
                case TypeDocument.BonAvoirAchat:
                    return DocumentType.DocumentTypeAchatAvoir;
                case TypeDocument.FactureAchat:
                    return DocumentType.DocumentTypeAchatFacture;
                case TypeDocument.FactureComptabiliseeAchat:
                    return DocumentType.DocumentTypeAchatFactureCpta;
                // The stock group covers movements in and out, depreciation, the
                // warehouse-to-warehouse transfer, and the three manufacturing documents:
                // preparation, order and production.
                case TypeDocument.MouvementEntreeStock:
                    return DocumentType.DocumentTypeStockMouvIn;
                case TypeDocument.MouvementDeSortieStock:
                    return DocumentType.DocumentTypeStockMouvOut;
                case TypeDocument.DepreciationDeStock:
                    return DocumentType.DocumentTypeStockDeprec;
                case TypeDocument.VirementDeDepotDepotStock:
                    return DocumentType.DocumentTypeStockVirement;
                case TypeDocument.PreparationDeFabricationStock:
                    return DocumentType.DocumentTypeStockPreparation;
                case TypeDocument.OrdreDeFabricationStock:
                    return DocumentType.DocumentTypeStockOrdreFabrication;
                case TypeDocument.BonDeFabricationStock:
                    return DocumentType.DocumentTypeStockFabrication;
                // Internal documents 1 to 6 map by number; the seventh internal type is exposed to
                // the web service as SaisieDuRealise.
                case TypeDocument.DocumentInterne1:
                    return DocumentType.DocumentTypeInterne1;
                case TypeDocument.DocumentInterne2:
                    return DocumentType.DocumentTypeInterne2;
                case TypeDocument.DocumentInterne3:
                    return DocumentType.DocumentTypeInterne3;
                case TypeDocument.DocumentInterne4:
                    return DocumentType.DocumentTypeInterne4;
                case TypeDocument.DocumentInterne5:
                    return DocumentType.DocumentTypeInterne5;
                case TypeDocument.DocumentInterne6:
                    return DocumentType.DocumentTypeInterne6;
                case TypeDocument.SaisieDuRealise:
                    return DocumentType.DocumentTypeInterne7;
                // Any unlisted value ends up here, including an integer cast to the enum without a
                // member. Example: (TypeDocument)99 prints as 99, followed by every member written
                // as 'Name (number)' and joined by comma and space.
                default:
                    var typableValues = Enum.GetValues(typeof(TypeDocument)).Cast<TypeDocument>()
                        .Select(e => $"{e} ({(int) e})");
                    throw new Exception($"Le TypeDocument '{typedocWS}' n'a pas d'équivalent. Les valeurs possibles sont : {string.Join(", ", typableValues)}");
            }
        }

        /// <summary>
        /// Mirror of ConvertTypeDocWSToOM. When a member is added to either enum, both switches
        /// must change together, or the conversion throws in one direction only.
        /// </summary>
        public TypeDocument ConvertTypeDocOMToWS(DocumentType typedocOM)
        {
            switch (typedocOM)
            {
                case DocumentType.DocumentTypeVenteDevis:
                    return TypeDocument.DevisVente;
                case DocumentType.DocumentTypeVenteCommande:
                    return TypeDocument.BonDeCommandeVente;
                case DocumentType.DocumentTypeVentePrepaLivraison:
                    return TypeDocument.PreparationDeLivraisonVente;
                case DocumentType.DocumentTypeVenteLivraison:
                    return TypeDocument.BonDeLivraisonVente;
                case DocumentType.DocumentTypeVenteReprise:
                    return TypeDocument.BonDeRetourVente;
                case DocumentType.DocumentTypeVenteAvoir:
                    return TypeDocument.BonAvoirVente;
                case DocumentType.DocumentTypeVenteFacture:
                    return TypeDocument.FactureVente;
                case DocumentType.DocumentTypeVenteFactureCpta:
                    return TypeDocument.FactureComptabiliseeVente;
                case DocumentType.DocumentTypeAchatDemande:
                    return TypeDocument.DemandeAchat;
                // This mirrors the purchase shift: AchatCommande returns to the preparation and
                // AchatCommandeConf to the purchase order.
                case DocumentType.DocumentTypeAchatCommande:
                    return TypeDocument.PreparationDeCommandeAchat;
                case DocumentType.DocumentTypeAchatCommandeConf:
                    return TypeDocument.BonDeCommandeAchat;
                case DocumentType.DocumentTypeAchatLivraison:
                    return TypeDocument.BonDeLivraisonAchat;
                case DocumentType.DocumentTypeAchatReprise:
                    return TypeDocument.BonDeRetourAchat;
                case DocumentType.DocumentTypeAchatAvoir:
                    return TypeDocument.BonAvoirAchat;
                case DocumentType.DocumentTypeAchatFacture:
                    return TypeDocument.FactureAchat;
                case DocumentType.DocumentTypeAchatFactureCpta:
                    return TypeDocument.FactureComptabiliseeAchat;
                case DocumentType.DocumentTypeStockMouvIn:
                    return TypeDocument.MouvementEntreeStock;
                case DocumentType.DocumentTypeStockMouvOut:
                    return TypeDocument.MouvementDeSortieStock;
                case DocumentType.DocumentTypeStockDeprec:
                    return TypeDocument.DepreciationDeStock;
                case DocumentType.DocumentTypeStockVirement:
                    return TypeDocument.VirementDeDepotDepotStock;
                case DocumentType.DocumentTypeStockPreparation:
                    return TypeDocument.PreparationDeFabricationStock;
                case DocumentType.DocumentTypeStockOrdreFabrication:
                    return TypeDocument.OrdreDeFabricationStock;
                case DocumentType.DocumentTypeStockFabrication:
                    return TypeDocument.BonDeFabricationStock;
                case DocumentType.DocumentTypeInterne1:
                    return TypeDocument.DocumentInterne1;
                case DocumentType.DocumentTypeInterne2:
                    return TypeDocument.DocumentInterne2;
                case DocumentType.DocumentTypeInterne3:
                    return TypeDocument.DocumentInterne3;
                case DocumentType.DocumentTypeInterne4:
                    return TypeDocument.DocumentInterne4;
                case DocumentType.DocumentTypeInterne5:
                    return TypeDocument.DocumentInterne5;
                case DocumentType.DocumentTypeInterne6:
                    return TypeDocument.DocumentInterne6;
                // Interne7 returns to SaisieDuRealise, closing the internal round trip.
                case DocumentType.DocumentTypeInterne7:
                    return TypeDocument.SaisieDuRealise;
                // Lists every DocumentType member with its number, joined by a bare comma, in the
                // thrown message.
                default:
                    var typableValues = Enum.GetValues(typeof(DocumentType)).Cast<DocumentType>()
                        .Select(e => $"{e} ({(int) e})");
                    throw new Exception($"Le DocumentType '{typedocOM}' n'a pas d'équivalent. Les valeurs possibles sont : {string.Join(",", typableValues)}");
            }
        }
    }
}
