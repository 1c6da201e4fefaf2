/*
 * Reconciles each article line's unit price with its currency unit price when the document is in a
 * foreign currency, using the document's rate and the currency's quotation and number of decimals.
 * CheckOrInitialize returns at once for a document without a currency. Otherwise it loads the
 * currency, refuses a zero rate, then walks the lines: a line with both prices is checked, and a
 * line with only one price has the other filled in. Lines are changed in place, and the first
 * inconsistent line stops the run with an exception, leaving earlier lines already filled.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class LigneArticleDeviseChecker : AbstractHelperHolderable, ILigneArticleDeviseChecker
    {
        /// <summary>
        ///   Constructor.
        /// </summary>
        /// <param name="helperHolder">helper holder</param>
        public LigneArticleDeviseChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Check devise on ligne article and initialize if required.
        /// </summary>
        public void CheckOrInitialize(List<LigneArticle> lignesArticles, Document document)
        {
            // Check if document is a 'devise' document.
            short idDevis = document.IdDevise;
            // A currency id of zero means the document is in the base currency, so no line is
            // checked or filled.
            if (idDevis == 0)
            {
                return;
            }

            // Throws when the currency id does not resolve; its Cotation chooses multiply or
            // divide, and NbDecimales sets every rounding below.
            Devise devise = HelperHolder.ExistenceChecker.GetDeviseThrowExceptionIfNotExists(idDevis);
            short floatingPoint = devise.NbDecimales;
            decimal coursDevise = document.CoursDevise;
            // Refused here because every branch below divides by the rate in one of the two
            // quotations.
            if (coursDevise == 0)
            {
                throw new Exception("Le cours de devise ne peut pas être nul.");
            }
            foreach (LigneArticle ligneArticle in lignesArticles)
            {
                decimal prixUnitaireDevise = ligneArticle.PrixUnitaireDevise;
                decimal prixUnitaire = ligneArticle.PrixUnitaire;

                // Null when AdditionalParams is absent or of another type, which the later test
                // treats as no automatic calculation.
                bool? calculPrixUnitaire = (ligneArticle.AdditionalParams as AdditionalParams)?.CalculAutoPrixUnitaire;
                // A TTC line is refused only when a currency unit price is given; a TTC line with
                // a zero currency price goes on to the branches below.
                if (ligneArticle.LigneTTC == TypePrix.TTC && prixUnitaireDevise !=  0)
                {
                    throw new Exception("Il est impossible de définir un type de prix TTC pour un document en devise !");
                }
                // Check if values are compliant.
                if (prixUnitaireDevise != 0 && prixUnitaire != 0)
                {
                    // QuotationDevise = Directe
                    decimal prixUnitaireDeviseCheck = (devise.Cotation == CotationDevise.Certain)
                                                          ? Math.Round(prixUnitaire * coursDevise, floatingPoint, MidpointRounding.AwayFromZero)
                                                          : Math.Round(prixUnitaire / coursDevise, floatingPoint, MidpointRounding.AwayFromZero);
                    // Worked example for a Certain currency with rate 1.1 and two decimals:
                    // PrixUnitaire 10 gives 11.00, so a currency price of 11 passes and 11.5
                    // throws; the comparison is exact after rounding.
                    if (prixUnitaireDeviseCheck != prixUnitaireDevise)
                    {
                        // Depends on quotation :
                        // * Directe = Prix devise = Prix unitaire *  Cours
                        // * Indirecte = Prix devise = Prix unitaire /  Cours
                        throw new Exception(
                            $"Incohérence entre le prix unitaire '{prixUnitaire}', le prix unitaire devise '{prixUnitaireDevise}' et le cours du document '{coursDevise}' selon le type de cotation.");
                    }
                }
                else
                {
                    // Reached when at least one price is zero; asking for an automatic unit price
                    // while supplying a currency price is refused.
                    if (calculPrixUnitaire != null && calculPrixUnitaire.Value && prixUnitaireDevise != 0)
                    {
                        throw new Exception(
                            "Il n'est pas possible de calculer le prix unitaire automatiquement lorsqu'un prix unitaire devise est spécifié !");
                    }

                    // When both prices are zero neither branch runs and the line is left unpriced.
                    // The derived base price is rounded with the currency's decimal count.
                    if (prixUnitaireDevise != 0 && prixUnitaire == 0)
                    {
                        // QuotationDevise = Directe
                        //      PrixUnitaire =  PrixUnitaireDevise /  Cours
                        // QuotationDevise = Indirecte
                        //      PrixUnitaire = PrixUnitaireDevise *  Cours
                        ligneArticle.PrixUnitaire = (devise.Cotation == CotationDevise.Certain)
                                                        ? Math.Round(prixUnitaireDevise / coursDevise, floatingPoint, MidpointRounding.AwayFromZero)
                                                        : Math.Round(prixUnitaireDevise * coursDevise, floatingPoint, MidpointRounding.AwayFromZero);
                    }
                    else if (prixUnitaireDevise == 0 && prixUnitaire != 0)
                    {
                        // QuotationDevise = Directe
                        //      PrixUnitaireDevise =  PrixUnitaire *  Cours
                        // QuotationDevise = Indirecte
                        //      PrixUnitaireDevise =  PrixUnitaire /  Cours
                        ligneArticle.PrixUnitaireDevise = (devise.Cotation == CotationDevise.Certain)
                                                              ? Math.Round(prixUnitaire * coursDevise, floatingPoint, MidpointRounding.AwayFromZero)
                                                              : Math.Round(prixUnitaire / coursDevise, floatingPoint, MidpointRounding.AwayFromZero);
                    }
                }
            }
        }
    }
}
