/*
 * Rejects negative line quantities on documents that do not accept them. CheckSensQuantiteValide
 * first loads the line's document, which throws if it does not exist, even when the quantity is
 * zero or positive. Only a negative quantity then calls CanQuantityBeNegative, which returns
 * whether it is allowed plus a description that goes into the error message. Internal documents
 * are decided by a second lookup of their stock movement type.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class SensQuantiteLigneArticleChecker : AbstractHelperHolderable, ISensQuantiteLigneArticleChecker
    {
        public SensQuantiteLigneArticleChecker(IHelperHolder helperHolder) 
            : base(helperHolder)
        {

        }

        public void CheckSensQuantiteValide(LigneArticle ligneArticle)
        {
            var document = HelperHolder.ExistenceChecker.GetDocumentThrowExceptionIfNotExists(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            // Zero passes; only strictly negative quantities are checked.
            if (ligneArticle.Quantite < 0)
            {
                var canQuantityBeNegative = CanQuantityBeNegative(document);

                if (!canQuantityBeNegative.Item1)
                {
                    throw new ArgumentException("La Quantite ne peut pas être négative pour " + canQuantityBeNegative.Item2 + " !");
                }
            }
        }

        /// <summary>
        /// Item1 says whether negatives are allowed. Item2 is empty when they are, and otherwise
        /// describes the document for the error message. Types with no rule throw
        /// ApplicationException rather than falling back to a default.
        /// </summary>
        private Tuple<bool, string> CanQuantityBeNegative(Document document)
        {
            switch (document.TypeDocument)
            {
                // The types listed here always refuse a negative quantity, whatever their
                // provenance.
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                    return new Tuple<bool, string>(false, string.Format("les documents de type {0}", document.TypeDocument));

                // These four types always accept a negative quantity.
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonAvoirAchat:
                    return new Tuple<bool, string>(true, string.Empty);

                // For invoices the answer depends on where the invoice came from: Normale or FactureAvoir
                // invoices accept negatives, FactureDeRetour invoices do not, and any
                // other origin throws.
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureAvoir:
                            return new Tuple<bool, string>(true, string.Empty);

                        case ProvenanceDocument.FactureDeRetour:
                            return new Tuple<bool, string>(false, string.Format("les documents de type {0} de provenance {1}", document.TypeDocument, document.Provenance));

                        // Any other invoice provenance throws instead of returning an answer.
                        default:
                            throw new ApplicationException(
                                string.Format(
                                    "La détermination de la possibilite de quantité négative n'est pas implémentée pour les {0} de provenance {1} !",
                                    document.TypeDocument, document.Provenance));
                    }

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // Only the six internal document types leave the switch; every other case
                    // above has already returned or thrown.
                    break;

                default:
                    throw new ApplicationException(
                        string.Format(
                            "La détermination de la possibilité de quantité négative n'est pas implémentée pour le type de document '{0}' !", document.TypeDocument));
            }

            // The internal document settings are looked up by document type and must exist, or the
            // lookup throws.
            var docInterneInfo = HelperHolder.ExistenceChecker.GetDocumentInterneInfoThrowExceptionIfNotExist(
                            document.TypeDocument);

            // Stock entry and stock exit movements refuse negatives, and any value other than the
            // three listed throws.
            switch (docInterneInfo.TypeMouvementStockDocInterne)
            {
                case TypeMouvementStockDocInterne.EntreeStock:
                case TypeMouvementStockDocInterne.SortieStock:
                    return new Tuple<bool, string>(false, string.Format("les documents interne de type {0}", docInterneInfo.TypeMouvementStockDocInterne));

                // Aucun is the only internal movement that accepts negative
                // quantities.
                case TypeMouvementStockDocInterne.Aucun:
                    return new Tuple<bool, string>(true, string.Empty);

                default:
                    throw new ApplicationException(
                        string.Format(
                            "La détermination de la possibilité de quantité négative n'est pas implémentée pour le type de document interne '{0}' !", docInterneInfo.TypeMouvementStockDocInterne));
            }
        }
    }
}
