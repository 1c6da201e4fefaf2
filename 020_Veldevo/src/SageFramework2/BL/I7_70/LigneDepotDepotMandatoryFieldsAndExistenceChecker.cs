/*
 * Validates depot-to-depot transfer lines before they are written, in two passes over the same
 * list. The first pass loads each line's article through the existence checker and rejects
 * articles without stock tracking or with FIFO/LIFO tracking. It also checks the quantity and
 * clears both location ids when the multi-location setting is off. The second pass groups the
 * lines by document number and type, loads each document once, and hands its lines to the
 * document-level checker.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class LigneDepotDepotMandatoryFieldsAndExistenceChecker : AbstractHelperHolderable, ILigneDepotDepotMandatoryFieldsAndExistenceChecker
    {
        public LigneDepotDepotMandatoryFieldsAndExistenceChecker(IHelperHolder helperHolder) : base(helperHolder) { }

        public void CheckOrInitialize(List<LigneDepotDepot> lignesDepotDepot)
        {
            // 1. VÉRIFICATION DES INFORMATIONS SUR L'ARTICLE
            // ===============================================

            bool isParamMultiEmplacementEnabled = HelperHolder.ParametrageGescomHelper.IsMultiEmplacementEnabled;

            foreach (var ligneDepotDepot in lignesDepotDepot)
            {
                string refArticle = ligneDepotDepot.RefArticle;

                Article article = HelperHolder.ExistenceChecker.GetArticleThrowExceptionIfNotExists(refArticle);

                if (!StockTypeHelperStatic.EstArticleASuiviStock(article.TypeSuiviStock))
                {
                    throw new Exception(string.Format("L'article '{0}' n'est pas suivi en stock. Il ne peut pas être inséré dans un document de type '{1}'", refArticle, TypeDocument.VirementDeDepotDepotStock));
                }

                if (StockTypeHelperStatic.EstArticleEnSuiviFIFOLIFO(article.TypeSuiviStock))
                {
                    throw new Exception("Il n'est pas possible d'ajouter aux documents des articles suivi en FIFO/LIFO !");
                }

                decimal quantiteLigne = ligneDepotDepot.Quantite;

                // Zero passes this test, and for a serialized article only quantities above 1 are
                // refused below, so 0 and 1 both pass.
                if (quantiteLigne < 0)
                {
                    throw new Exception(string.Format("La quantité ne peut pas être négative pour les documents de type {0} !", TypeDocument.VirementDeDepotDepotStock));
                }
                else
                {
                    if (article.TypeSuiviStock == TypeSuiviStock.Serialise && quantiteLigne > 1)
                    {
                        throw new Exception(string.Format("La quantité de l'article sérialisé '{0}' sur un document de type '{1}' doit être définie à 1 ou -1 !", refArticle, TypeDocument.VirementDeDepotDepotStock));
                    }
                }

                // Both ids are forced to 0 when the setting is off, so any location the caller set
                // is dropped, and lines already handled keep this change even if a later line
                // throws.
                if (!isParamMultiEmplacementEnabled)
                {
                    ligneDepotDepot.IdEmplacementDestination = 0;
                    ligneDepotDepot.IdEmplacementOrigine = 0;
                }
            }

            // 2. VÉRIFICATIONS SUR LES DOCUMENTS ASSOCIÉS
            // ===========================================

            var dicoDocumentNumDoc_ligneDepotDepot = lignesDepotDepot.GroupBy(l => new { l.NumeroDocument, l.TypeDocument });

            // Anonymous-type keys compare by value, so lines sharing number and type fall into one
            // group and the document is fetched once per group. For example, three lines on one
            // transfer give a single lookup and one call to the document checker with all three
            // lines.
            foreach (var docKey in dicoDocumentNumDoc_ligneDepotDepot)
            {
                var document = HelperHolder.ExistenceChecker.GetDocumentThrowExceptionIfNotExists(docKey.Key.TypeDocument, docKey.Key.NumeroDocument);

                if (document is DocumentDepotDepot docDepotDepot)
                {
                    HelperHolder.DocumentDepotDepotLigneDepotDepotChecker.Check(docDepotDepot, docKey.ToList());
                }
                else
                {
                    throw new Exception("Le document associé à une ligne de type LigneDepotDepot doit être de type DocumentDepotDepot !");
                }
            }
        }
    }
}
