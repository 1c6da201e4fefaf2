/*
 * Checks whether a line's quantity may be negative for its document. CheckSensQuantiteValide first
 * loads the document from the cache. Only when the quantity is below zero does it ask
 * CanQuantityBeNegative, which returns an allowed flag and a text describing the document for the
 * error message. Internal documents are resolved through their stock movement type, also read from
 * the cache. Any unlisted document type or movement throws ApplicationException instead of being
 * allowed.
 */
using System;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class SensQuantiteLigneArticleChecker : AbstractSageManagerable, ISensQuantiteLigneArticleChecker, IDisposable
    {

        public SensQuantiteLigneArticleChecker(ISageManager manager, ICacheHelper cacheHelper) : base(manager)
        {
            // A null cache throws at construction.
            CacheHelper = cacheHelper ?? throw new ArgumentNullException("cacheHelper");
        }

        private ICacheHelper CacheHelper { get; set; }

        public void CheckSensQuantiteValide(LigneArticle ligneArticle)
        {
            // The document must exist even for zero or positive quantities, because the lookup
            // happens before the sign test.
            var document = CacheHelper.GetDocument(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
            if (document == null)
            {
                throw new ArgumentException(string.Format(@"Le document {0} de type {1} n'existe pas !", ligneArticle.NumeroDocument, ligneArticle.TypeDocument));
            }

            var quantity = ligneArticle.Quantite;

            // Zero and positive quantities always pass. For example, -2 on a BonDeCommandeVente
            // throws with "les documents de type BonDeCommandeVente".
            if (quantity < 0)
            {
                var canQuantityBeNegative = CanQuantityBeNegative(document);
                if (!canQuantityBeNegative.Item1)
                {
                    throw new ArgumentException(@"La Quantite ne peut pas être négative pour " + canQuantityBeNegative.Item2 + " !");
                }
            }
        }
        /// <summary>
        /// Item1 says whether negatives are allowed. Item2 holds the text used in the error, and is
        /// empty when Item1 is true.
        /// </summary>
        private Tuple<bool, string> CanQuantityBeNegative(Document document)
        {
            switch (document.TypeDocument)
            {
                // Quotes, orders, preparations, returns and the two stock movement documents
                // forbid negatives.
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
                    return new Tuple<bool, string>(false, string.Format(@"les documents de type {0}", document.TypeDocument));
                // Delivery notes and credit notes allow negatives.
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonAvoirAchat:
                    return new Tuple<bool, string>(true, string.Empty);
                // For these two types the answer depends on where the document came from: a FactureDeRetour
                // origin forbids negatives, and an origin not listed throws.
                case TypeDocument.FactureVente:
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                        case ProvenanceDocument.FactureAvoir:
                            return new Tuple<bool, string>(true, string.Empty);
                        case ProvenanceDocument.FactureDeRetour:
                            return new Tuple<bool, string>(false, string.Format(@"les documents de type {0} de provenance {1}", document.TypeDocument, document.Provenance));
                        default:
                            throw new ApplicationException(string.Format(@"La détermination de la possibilite de quantité négative n'est pas implémentée pour les {0} de provenance {1} !", document.TypeDocument, document.Provenance));
                    }
                // Internal documents leave the switch and are decided by their stock movement type
                // below.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    break;
                // ApplicationException is not an ArgumentException, so callers that only catch
                // ArgumentException will not catch it.
                default:
                    throw new ApplicationException(string.Format(@"La détermination de la possibilité de quantité négative n'est pas implémentée pour le type de document '{0}' !", document.TypeDocument));
            }

            // The cache result is used without a null check.
            var documentInterneInfo = CacheHelper.GetDocumentInterneInfo(document.TypeDocument);

            // Only SaisieDuRealise allows negatives; every other known movement, including
            // none, forbids them.
            switch (documentInterneInfo.TypeMouvementStockDocInterne)
            {
                case TypeMouvementStockDocInterne.Aucun:
                case TypeMouvementStockDocInterne.EntreeStock:
                case TypeMouvementStockDocInterne.SortieStock:
                case TypeMouvementStockDocInterne.GainFinancier:
                case TypeMouvementStockDocInterne.PerteFinanciere:
                    return new Tuple<bool, string>(false, string.Format(@"les documents interne de type {0}", documentInterneInfo.TypeMouvementStockDocInterne));
                case TypeMouvementStockDocInterne.SaisieDuRealise:
                    return new Tuple<bool, string>(true, string.Empty);
                // A movement type not listed here throws rather than being allowed.
                default:
                    throw new ApplicationException(string.Format(@"La détermination de la possibilité de quantité négative n'est pas implémentée pour le type de document interne '{0}' !", documentInterneInfo.TypeMouvementStockDocInterne));
            }
        }
    }
}
