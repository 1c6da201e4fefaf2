/*
 * Makes the two quantity fields of each article line agree, filling whichever is zero from the
 * other and throwing when both are zero or when they disagree. For each line it validates the
 * quantity sign, loads the article and the owning document, then chooses a conversion by the
 * document's domain. Sales and internal documents use an article packaging ratio, purchases use a
 * supplier conversion, and other cases use a one-to-one rule. Once the quantities agree, lines on
 * return or credit invoices have both quantities, and any nomenclature detail quantities, negated.
 * Lines are updated in place, so a second pass over the same list would flip the signs back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    ///   Class LigneArticleQuantiteChecker.
    /// </summary>
    internal class LigneArticleQuantiteChecker : AbstractHelperHolderable, ILigneArticleQuantiteChecker
    {
        /// <summary>
        /// Resolved from HelperHolder on every access; supplies the packaging lists, the supplier
        /// article data and the rounding settings.
        /// </summary>
        private ILigneDocumentCacheHelper LigneDocumentCacheHelper => HelperHolder.LigneDocumentCacheHelper;

        /// <summary>
        ///   Constructor.
        /// </summary>
        /// <param name="helperHolder">helper holder</param>
        public LigneArticleQuantiteChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        ///   Check and resolve quantités
        /// </summary>
        /// <param name="lignesArticles">Les lignesarticles</param>
        public void CheckOrInitializeQuantites(List<LigneArticle> lignesArticles)
        {
            foreach (LigneArticle ligneArticle in lignesArticles)
            {
                var existenceChecker = HelperHolder.ExistenceChecker;
                // Check Sens quantité
                HelperHolder.SensQuantiteLigneArticleChecker.CheckSensQuantiteValide(ligneArticle);

                // Retrieve necessary datas.
                var article =
                    existenceChecker.GetArticleThrowExceptionIfNotExists(ligneArticle.RefArticle) as ArticleStandard;
                // The cast yields null for any article that is not an ArticleStandard, which sends
                // the line to the one-to-one rule in the sales branch.
                bool articleHasConditionnementDUnite = article != null && article.IdConditionnement > 0;

                // The document is looked up per line from the line's own type and number, so lines
                // from several documents can share one list.
                Document document = existenceChecker.GetDocumentThrowExceptionIfNotExists(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);
                // A domain not listed in this switch gets no quantity check or fill, though the
                // sign inversion below still applies.
                switch (document.Domaine)
                {
                    case DomaineDocument.Vente:
                    case DomaineDocument.DocumentInterne:
                    {
                        // Cas vente et magasin
                        // Dans ce cas, les conditionnements (QuantiteConditionnement et Conditionnement)
                        // peuvent être des conditionnement d'unité (COND_XXXX) ou 
                        // des conditionnements d'article (CPARA_XXXX)
                        if (articleHasConditionnementDUnite)
                        {
                            // On regarde si les conditionnements de l'article viennent de CPARA.
                            var conditionnementArticleList = LigneDocumentCacheHelper.GetConditionnementArticleListByRefArticle(ligneArticle.RefArticle);
                            // The line's Conditionnement text is matched against packaging titles;
                            // no match, or no list at all, means the text names a unit packaging
                            // and the one-to-one rule applies.
                            ConditionnementArticle conditionnementArticle = conditionnementArticleList?.FirstOrDefault(o => o.Intitule == ligneArticle.Conditionnement);
                            if (conditionnementArticle != null)
                            {
                                CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(ligneArticle, conditionnementArticle);
                            }
                            else
                            {
                                CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                            }
                        }
                        else
                        {
                            CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                        }

                        break;
                    }
                    case DomaineDocument.Achat:
                    {
                        // Dans ce cas, les conditionnements (QuantiteConditionnement et Conditionnement)
                        // peuvent être des conditionnement d'unité (COND_XXXX) ou 
                        // des conditionnements article fournisseur (AF_XXXX).
                        var articleFournisseur =
                            HelperHolder.LigneDocumentCacheHelper.GetArticleFournisseur(ligneArticle.RefArticle,
                                                                                        document.NumeroTiers);
                        // Without a supplier record for this article and the document's third
                        // party, the quantities are compared one to one.
                        if (articleFournisseur != null)
                        {
                            CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(ligneArticle,
                                                                                               articleFournisseur);
                        }
                        else
                        {
                            CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                        }

                        break;
                    }

                    case DomaineDocument.Stock:
                    {
                        // Dans ce cas, les quantités sont traitées comme des conditionnements d'unité (COND_XXXX).
                        CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
                        break;
                    }
                }

                // Negation runs after the checks, so the checks compare the quantities as supplied
                // and the stored lines end up with the opposite sign.
                if (DoitInverserQuantite(document))
                {
                    ligneArticle.Quantite *= -1;
                    ligneArticle.QuantiteConditionnement *= -1;
                    // Only an insert-nomenclature line with a non-null component list has its
                    // components negated.
                    if (ligneArticle is LigneArticleInsertNomenclature ligneArticleInsertNomenclature
                        && ligneArticleInsertNomenclature.Nomenclature != null)
                    {
                        foreach (DetailParametreNomenclature detailParametreNomenclature in ligneArticleInsertNomenclature.Nomenclature)
                        {
                            detailParametreNomenclature.Quantite *= -1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True only for the two invoice types when their provenance is a return or a credit; a
        /// sales invoice of any other provenance keeps its signs.
        /// </summary>
        private static bool DoitInverserQuantite(Document document)
        {
            ProvenanceDocument provenanceDocument = document.Provenance;
            TypeDocument typeDocument = document.TypeDocument;

            return (provenanceDocument == ProvenanceDocument.FactureDeRetour || provenanceDocument == ProvenanceDocument.FactureAvoir) &&
                   (typeDocument == TypeDocument.FactureVente || typeDocument == TypeDocument.FactureAchat);
        }

        /// <summary>
        /// Quantite must equal QuantiteConditionnement times the packaging's Quantite, rounded to
        /// the configured quantity decimals with decimal.Round's default round-half-to-even rule.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleAConditionnement(
            LigneArticle ligneArticle, ConditionnementArticle conditionnementArticle)
        {
            Arrondis arrondis = LigneDocumentCacheHelper.Arrondis;

            bool hasQuantiteConditionnement = ligneArticle.QuantiteConditionnement != 0;
            bool hasQuantite = ligneArticle.Quantite != 0;
            
            // A line with neither quantity cannot be reconciled under any of the three rules.
            if (hasQuantiteConditionnement == false && hasQuantite == false)
            {
                throw new ArgumentException("Aucune quantité [Quantite,QuantiteConditionnement] n'est définies !");
            }
            
            // Worked example with a packaging quantity of 12 and two decimals: Quantite 30 gives
            // 30 / 12 = 2.5 packages. A packaging quantity of zero makes this decimal division
            // throw.
            if (hasQuantiteConditionnement == false && hasQuantite)
            {
                decimal qtCond =
                    decimal.Round(ligneArticle.Quantite / conditionnementArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
                // Register the calculated qt
                ligneArticle.QuantiteConditionnement = qtCond;
                
            }
            
            // With 2.5 packages of 12, the derived Quantite is 30.
            if (hasQuantiteConditionnement && hasQuantite == false)
            {
                decimal qt = decimal.Round(ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
                ligneArticle.Quantite = qt;
            }

            // When both are given, 2 packages of 12 against Quantite 30 fails because 24 differs
            // from 30; the supplied Quantite itself is compared unrounded.
            if (hasQuantiteConditionnement && hasQuantite)
            {
                // Perform check
                if (decimal.Round(ligneArticle.QuantiteConditionnement * conditionnementArticle.Quantite, (int)arrondis.NombreDecimalesQuantite) != ligneArticle.Quantite)
                {
                    throw new ArgumentException(
                        $"Il y a une incohérence entre les quantités et le conditionnement [Quantité : {ligneArticle.Quantite}, Quantité conditionnement : {ligneArticle.QuantiteConditionnement}, Conditionnement : {conditionnementArticle.Intitule}, Quantité de conditionnement : {conditionnementArticle.Quantite}] !");
                }
            }
        }

        /// <summary>
        /// Applies the same fill-or-check rule as the article packaging version, but the ratio
        /// comes from the supplier conversion fields. Both quantities are rounded first, so the
        /// emptiness tests and the comparison see rounded values.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementArticleFournisseur(
            LigneArticle ligneArticle, ArticleFournisseur articleFournisseur)
        {
            Arrondis arrondis = LigneDocumentCacheHelper.Arrondis;

            // Normalize quantities.
            ligneArticle.Quantite = decimal.Round(ligneArticle.Quantite, (int)arrondis.NombreDecimalesQuantite);
            ligneArticle.QuantiteConditionnement =
                decimal.Round(ligneArticle.QuantiteConditionnement, (int)arrondis.NombreDecimalesQuantite);

            bool hasQtCond = ligneArticle.QuantiteConditionnement != 0;
            bool hasQt = ligneArticle.Quantite != 0;
            
            decimal numerateurConversion = articleFournisseur.Conversion;
            // A zero numerator or denominator is read as 1, so an unset conversion gives a
            // one-to-one ratio.
            if (numerateurConversion == 0)
            {
                numerateurConversion = 1;
            }

            decimal denominateurConversion = articleFournisseur.DiviseurConversion;
            if (denominateurConversion == 0)
            {
                denominateurConversion = 1;
            }

            // Example: Conversion 6 and DiviseurConversion 0 give a ratio of 6, so 3 packages
            // become Quantite 18, and Quantite 18 alone becomes 3 packages.
            decimal conversionUniteVente = numerateurConversion / denominateurConversion;

            if (hasQtCond == false && hasQt == false)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }

            
            if (hasQtCond && hasQt == false)
            {
                ligneArticle.Quantite = decimal.Round(ligneArticle.QuantiteConditionnement * conversionUniteVente, (int)arrondis.NombreDecimalesQuantite);
            }
            if (hasQtCond == false && hasQt)
            {
                ligneArticle.QuantiteConditionnement = decimal.Round(ligneArticle.Quantite / conversionUniteVente, (int)arrondis.NombreDecimalesQuantite);
                
            }
            
            if (hasQtCond && hasQt)
            {
                // The product is rounded before the comparison, so a ratio with many decimals
                // still passes as long as the result rounds to Quantite.
                if (decimal.Round(ligneArticle.QuantiteConditionnement * conversionUniteVente, (int)arrondis.NombreDecimalesQuantite) != ligneArticle.Quantite)
                {
                    throw new ArgumentException(
                        $"Il existe une incohérence entre les quantités ! [{"Quantite"}: {ligneArticle.Quantite}, {"QuantiteConditionnement"} : {ligneArticle.QuantiteConditionnement}, {"Conditionnement"} : {ligneArticle.Conditionnement}, Conversion unité de vente : {conversionUniteVente}]");
                }
            }
        }

        /// <summary>
        /// One-to-one rule used when no packaging ratio applies: the quantity and the packaging
        /// quantity must be equal, and a missing one is copied from the other without rounding.
        /// </summary>
        private void CheckOrInitializeQuantiteQuantiteConditionnementBasic(LigneArticle ligneArticle)
        {
            bool hasQtCond = ligneArticle.QuantiteConditionnement != 0;
            bool hasQt = ligneArticle.Quantite != 0;
            
            if (hasQtCond == false && hasQt == false)
            {
                throw new ArgumentException("Il n'y a aucune quantité de saisie [Quantite, QuantiteConditionnement]");
            }

            if (hasQtCond && hasQt == false)
            {
                ligneArticle.Quantite = ligneArticle.QuantiteConditionnement;
            }
            if (hasQtCond == false && hasQt)
            {
                ligneArticle.QuantiteConditionnement = ligneArticle.Quantite;
            }
            
            if (hasQtCond && hasQt)
            {
                if (ligneArticle.QuantiteConditionnement != ligneArticle.Quantite)
                {
                    throw new ArgumentException(
                        $"Il existe une incohérence entre les quantités ! [{"Quantite"}: {ligneArticle.Quantite}, {"QuantiteConditionnement"} : {ligneArticle.QuantiteConditionnement}, {"Conditionnement"} : {ligneArticle.Conditionnement}]");
                }
            }
        }
    }
}
