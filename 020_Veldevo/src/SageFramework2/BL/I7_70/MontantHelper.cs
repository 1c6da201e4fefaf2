/*
 * Computes the prices and amounts of a document line from a unit price, quantity, taxes, discounts
 * and currency settings. MapMontants delegates to GetMontantsCalcules and passes each result to a
 * setter supplied by the caller. GetMontantsCalcules picks a tax-inclusive or tax-exclusive path,
 * applies discounts through CalculPrixAvecRemiseAppliquee, and converts between HT and TTC with
 * CalculPrixTTC and CalculPrixHT, which split taxes into the same four groups. A separate pair of
 * methods spreads fixed article charges over the quantity, and no method keeps state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
    internal static class MontantHelper
    {
        /// <summary>
        /// Any setter may be null, and its value is then dropped. prixUnitaireDevise is passed on
        /// as the price used when the currency price is computed automatically.
        /// </summary>
        internal static void MapMontants(decimal prixUnitaireEffectif,
            decimal? prixUnitaireDevise,
            decimal quantite,
            decimal poidsNetDansUniteDossier,
            Arrondis arrondiDecimal,
            bool estLigneTTC,
            DomaineDocument domaine,
            IEnumerable<TaxeData> taxeDataCollection,
            IEnumerable<Tuple<decimal?, short?>> tupleRemiseCollection,
            Devise devise,
            decimal coursDevise,
            Action<decimal> setterPrixUnitaire,
            Action<decimal> setterPrixUnitaireTTC,
            Action<decimal> setterMontantHT,
            Action<decimal> setterMontantTTC,
            Action<decimal> setterPrixUnitaireDevise,
            bool facturationPoidsNet,
            bool prixUnitaireDeviseCalculeAutomatiquement
            )
        {
            var montantsCalcules = GetMontantsCalcules(prixUnitaireEffectif,
                 quantite,
                 poidsNetDansUniteDossier,
                 arrondiDecimal,
                 estLigneTTC,
                 domaine,
                 taxeDataCollection,
                 tupleRemiseCollection,
                 facturationPoidsNet,
                 coursDevise,
                 devise,
                 prixUnitaireDevise,
                 prixUnitaireDeviseCalculeAutomatiquement);

            if (setterPrixUnitaire != null)
            {
                setterPrixUnitaire(montantsCalcules.PrixUnitaire);
            }
            if (setterPrixUnitaireTTC != null)
            {
                setterPrixUnitaireTTC(montantsCalcules.PrixUnitaireTTC);
            }
            if (setterPrixUnitaireDevise != null)
            {
                setterPrixUnitaireDevise(montantsCalcules.PrixUnitaireDevise);
            }
            if (setterMontantHT != null)
            {
                setterMontantHT(montantsCalcules.MontantHT);
            }
            if (setterMontantTTC != null)
            {
                setterMontantTTC(montantsCalcules.MontantTTC);
            }
        }

        /// <summary>
        /// Every field is returned rounded: PrixUnitaire and PrixUnitaireDevise to 6 decimals,
        /// PrixUnitaireTTC to the price precision, and both amounts to the amount precision. A zero
        /// price or zero quantity leaves all values at 0, which also avoids dividing by quantite.
        /// </summary>
        internal static MontantsCalcules GetMontantsCalcules(decimal prixUnitaireEffectif,
            decimal quantite,
            decimal poidsNetDansUniteDossier,
            Arrondis arrondiDecimal,
            bool estLigneTTC,
            DomaineDocument domaine,
            IEnumerable<TaxeData> taxeDataCollection,
            IEnumerable<Tuple<decimal?, short?>> tupleRemiseCollection,
            bool facturationPoidsNet,
            decimal coursDevise,
            Devise devise,
            decimal? prixDeviseFromLigneArticle,
            bool prixUnitaireDeviseCalculeAutomatiquement
            )
        {
            decimal prixUnitaire = new decimal();
            decimal prixUnitaireTTC = new decimal();
            decimal prixUnitaireDevise = new decimal();
            decimal montantHT = new decimal();
            decimal montantTTC = new decimal();

            // This is 1 for a Certain quotation and -1 otherwise, including when there is no
            // currency. Used as an exponent, it makes the conversion multiply or divide by the
            // rate.
            var cotationDevise = devise != null && devise.Cotation == CotationDevise.Certain ? 1 : -1;

            {
                #region Calcul des montants

                decimal montantPrixHT = 0;
                decimal montantPrixTTC = 0;
                decimal montantPrixFinalHT = 0;
                decimal montantPrixFinalTTC = 0;
                decimal montantPrixDevise = 0;

                // The effective price is tax-inclusive on this path. The currency price is never
                // computed here, so PrixUnitaireDevise stays 0.
                if (estLigneTTC)
                {
                    montantPrixTTC = prixUnitaireEffectif;

                    if (montantPrixTTC != 0 && quantite != 0)
                    {
                        // The HT unit price is worked back from the TTC line total and then
                        // divided by quantity, so quantity-based taxes are handled at line level.
                        montantPrixHT = (CalculPrixHT(montantPrixTTC * quantite, quantite, poidsNetDansUniteDossier, taxeDataCollection) / quantite);

                        // With net-weight billing, the discount base is the unit price times net
                        // weight instead of times quantity; quantite is still passed for per-unit
                        // discounts.
                        if (facturationPoidsNet)
                        {
                            montantPrixFinalTTC = CalculPrixAvecRemiseAppliquee(montantPrixTTC * poidsNetDansUniteDossier, quantite, tupleRemiseCollection, null, 1, prixDeviseFromLigneArticle, prixUnitaireDeviseCalculeAutomatiquement);
                        }
                        else
                        {
                            // No currency is passed, so discounts given in currency are subtracted
                            // at a rate of 1.
                            montantPrixFinalTTC = CalculPrixAvecRemiseAppliquee(montantPrixTTC * quantite, quantite, tupleRemiseCollection, null, 1, prixDeviseFromLigneArticle, prixUnitaireDeviseCalculeAutomatiquement);
                        }

                        // The HT amount is derived from the discounted TTC total rather than
                        // discounted separately.
                        montantPrixFinalHT = CalculPrixHT(montantPrixFinalTTC, quantite, poidsNetDansUniteDossier, taxeDataCollection);
                    }
                }
                else
                {
                    montantPrixHT = prixUnitaireEffectif;

                    if (montantPrixHT != 0 && quantite != 0)
                    {
                        if (facturationPoidsNet)
                        {
                            // The currency stays null here, so the coursDevise argument has no
                            // effect on the discounts.
                            montantPrixFinalHT = CalculPrixAvecRemiseAppliquee(poidsNetDansUniteDossier * montantPrixHT, quantite, tupleRemiseCollection, null, coursDevise, prixDeviseFromLigneArticle, prixUnitaireDeviseCalculeAutomatiquement);

                            montantPrixTTC = ((CalculPrixTTC(montantPrixHT * quantite, quantite, poidsNetDansUniteDossier, taxeDataCollection) / quantite));

                            // The final TTC is computed from the HT amount already rounded to the
                            // amount precision, so it is the tax applied to the HT amount as
                            // stored.
                            montantPrixFinalTTC = CalculPrixTTC(decimal.Round(montantPrixFinalHT, arrondiDecimal.NombreDecimalesMontant), quantite, poidsNetDansUniteDossier, taxeDataCollection);
                        }
                        else
                        {
                            if (devise != null)
                            {
                                // Example: price 10 and rate 2 give 10 × 2 = 20 for a Certain
                                // quotation, and 10 / 2 = 5 for any other quotation. When the
                                // currency price is computed automatically, the line's own
                                // currency price is used instead.
                                montantPrixDevise = GetPriceMultiplyByCoursDevisePowCotation(montantPrixHT, coursDevise, cotationDevise, prixDeviseFromLigneArticle, prixUnitaireDeviseCalculeAutomatiquement);
                            }
                            montantPrixFinalHT = CalculPrixAvecRemiseAppliquee(montantPrixHT * quantite, quantite, tupleRemiseCollection, devise, coursDevise, prixDeviseFromLigneArticle, prixUnitaireDeviseCalculeAutomatiquement);

                            // Example: HT 10, quantity 3, and one 20 % rate tax outside the three
                            // parafiscal types. The TTC of 30 is 36, so the unit TTC is 12. A 10 %
                            // discount then gives an HT amount of 27 and a TTC amount of 32.4.
                            montantPrixTTC = ((CalculPrixTTC(montantPrixHT * quantite, quantite, poidsNetDansUniteDossier, taxeDataCollection) / quantite));

                            montantPrixFinalTTC = CalculPrixTTC(decimal.Round(montantPrixFinalHT, arrondiDecimal.NombreDecimalesMontant), quantite, poidsNetDansUniteDossier, taxeDataCollection);
                        }
                    }
                }

                // The HT unit price keeps 6 decimals, whatever NombreDecimalesPrix is.
                prixUnitaire = decimal.Round(montantPrixHT, 6);
                prixUnitaireTTC = decimal.Round(montantPrixTTC, arrondiDecimal.NombreDecimalesPrix);
                montantHT = decimal.Round(montantPrixFinalHT, arrondiDecimal.NombreDecimalesMontant);
                montantTTC = decimal.Round(montantPrixFinalTTC, arrondiDecimal.NombreDecimalesMontant);

                if (devise != null)
                {
                    prixUnitaireDevise = decimal.Round(montantPrixDevise, 6);
                }

                #endregion
            }

            return new MontantsCalcules { PrixUnitaire = prixUnitaire, PrixUnitaireTTC = prixUnitaireTTC, PrixUnitaireDevise = prixUnitaireDevise, MontantHT = montantHT, MontantTTC = montantTTC };
        }

        /// <summary>
        /// Each fixed charge adds three (type, value) pairs, one for each Type/Valeur field, and
        /// the overload below does the calculation.
        /// </summary>
        internal static decimal CalculPrixUnitaireAvecFraisArticle(decimal montantHTLigne, decimal quantite, 
            IEnumerable<FraisFixe> fraisFixeCollection)
        {
            var tupleFraisCollection = new List<Tuple<short, decimal>>();

            foreach (var fraisFixe in fraisFixeCollection)
            {
                tupleFraisCollection.Add(new Tuple<short, decimal>((short)fraisFixe.Type1, fraisFixe.Valeur1));
                tupleFraisCollection.Add(new Tuple<short, decimal>((short)fraisFixe.Type2, fraisFixe.Valeur2));
                tupleFraisCollection.Add(new Tuple<short, decimal>((short)fraisFixe.Type3, fraisFixe.Valeur3));
            }

            return CalculPrixUnitaireAvecFraisArticle(montantHTLigne, quantite, tupleFraisCollection);
        }

        /// <summary>
        /// Returns the HT unit price with charges spread over the absolute quantity. Type 0 adds a
        /// flat amount, type 1 a percentage of the line HT, and type 2 an amount per unit; zero
        /// values and other types add nothing. Example: HT 100, quantity 4, charges (1, 5) and (2,
        /// 0.5) give 5 + 2 = 7, so 107 / 4 = 26.75. A zero quantity makes the decimal division
        /// throw DivideByZeroException.
        /// </summary>
        internal static decimal CalculPrixUnitaireAvecFraisArticle(decimal montantHTLigne, decimal quantite,
            IEnumerable<Tuple<short, decimal>> tupleFraisCollection)
        {
            var absQuantite = Math.Abs(quantite);
            var montantAvecFrais = new decimal();

            foreach (var tupleFraisArticle in tupleFraisCollection)
            {
                if (tupleFraisArticle.Item2 != 0)
                {
                    switch (tupleFraisArticle.Item1)
                    {
                        case 0:
                            montantAvecFrais = montantAvecFrais + tupleFraisArticle.Item2;
                            break;
                        case 1:
                            montantAvecFrais = montantAvecFrais + (montantHTLigne * tupleFraisArticle.Item2 / 100);
                            break;
                        case 2:
                            montantAvecFrais = montantAvecFrais + tupleFraisArticle.Item2 * absQuantite;
                            break;
                    }
                }
            }
            return ((montantHTLigne + montantAvecFrais) / absQuantite);
        }

        /// <summary>
        /// Subtracts the discounts from montantReference one after another, each on the running
        /// result, so 10 % then 10 % on 100 gives 81. A null collection leaves the amount
        /// unchanged, and a null or zero value or a null or unknown type skips that discount.
        /// </summary>
        private static decimal CalculPrixAvecRemiseAppliquee(decimal montantReference, decimal quantite, IEnumerable<Tuple<decimal?, short?>> remisesCollection, Devise devise, decimal coursDevise, decimal? prixDevise, bool prixUnitaireDeviseCalculeAutomatiquement)
        {
            // The sign comes from the starting amount, so flat discounts shrink the size of a
            // negative total instead of making it larger.
            var sign = montantReference >= 0 ? 1 : -1;
            var resultat = montantReference;

            if (remisesCollection != null)
            {
                decimal cours = 1;
                double cotationDevise = 1;
                // Without a currency, rate 1 and exponent 1 leave discount amounts unchanged. With
                // a currency, the exponent here is -1 for Certain and 1 otherwise.
                if (devise != null)
                {
                    cours = coursDevise;
                    cotationDevise = devise.Cotation == CotationDevise.Certain ? -1 : 1;
                }

                foreach (var remiseDd in remisesCollection)
                {
                    if (remiseDd.Item1.HasValue)
                    {
                        if (remiseDd.Item1.Value != 0)
                        {
                            var remiseAAppliquer = remiseDd.Item1.Value;

                            if (remiseDd.Item2.HasValue)
                            {
                                switch (remiseDd.Item2.GetValueOrDefault())
                                {
                                    case 0:
                                        //en devises
                                        resultat -= (GetPriceMultiplyByCoursDevisePowCotation(remiseAAppliquer, cours, cotationDevise, prixDevise, prixUnitaireDeviseCalculeAutomatiquement) * sign);
                                        break;

                                    case 1:
                                        //en %
                                        resultat -= resultat * (remiseAAppliquer / 100);
                                        break;

                                    case 2:
                                        // A per-unit discount is the value times quantity,
                                        // converted, and then subtracted without applying the
                                        // sign.
                                        resultat -= (GetPriceMultiplyByCoursDevisePowCotation(remiseAAppliquer * quantite, cours, cotationDevise, prixDevise, prixUnitaireDeviseCalculeAutomatiquement));
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            return resultat;
        }

        /// <summary>
        /// Adds four groups of taxes to an HT amount. Weight taxes are based on the net weight and
        /// HT parafiscal taxes on the price. The remaining taxes are based on the price plus both
        /// of those. TTC parafiscal taxes are based on the price plus HT parafiscal and remaining
        /// taxes, leaving weight taxes out of that last base.
        /// </summary>
        internal static decimal CalculPrixTTC(decimal prixHT, decimal quantite, decimal poidsNetDansUniteDossier, IEnumerable<TaxeData> taxeDataCollection)
        {
            decimal resultat = prixHT;
            var sign = 1;

            #region Taxes Article
            var retenueCollection = taxeDataCollection.Where(o => o.TypeTaxe == TypeTaxe.TaxeParafiscalePoids);
            var taxeCollection = taxeDataCollection.Where(o => o.TypeTaxe == TypeTaxe.TaxeParafiscaleHT);
            var tTTCAjouteAuPrix = taxeDataCollection.Where(o => o.TypeTaxe == TypeTaxe.TaxeParafiscaleTTC);
            // Except works on sets, so a tax object listed twice in the remaining group is counted
            // once.
            var taxeAjoutesPourMontantHT = taxeDataCollection.Except(retenueCollection.Union(taxeCollection).Union(tTTCAjouteAuPrix));
            decimal montantTaxesRetenues = 0;
            foreach (var taxeData in retenueCollection)
            {
                // Net weight serves as both base and quantity, so a rate applies to the weight and
                // a per-quantity tax multiplies by it.
                montantTaxesRetenues += CalculMontantTaxe(poidsNetDansUniteDossier, poidsNetDansUniteDossier, taxeData);
            }
            decimal montantTaxesAjoutees = 0;
            foreach (var taxeData in taxeCollection)
            {
                montantTaxesAjoutees += CalculMontantTaxe(resultat, quantite, taxeData);
            }
            decimal montantTaxesAjouteesPourHT = 0;
            var montantPrixAvecTaxRetenuAjoutee = resultat + montantTaxesRetenues + montantTaxesAjoutees;
            foreach (var taxeData in taxeAjoutesPourMontantHT)
            {
                montantTaxesAjouteesPourHT += CalculMontantTaxe(montantPrixAvecTaxRetenuAjoutee, quantite, taxeData);
            }
            decimal montantTaxesAjouteesPourHTVente = 0;
            var montantPrixAvecTaxRetenuAjouteeAjoutPourHT = resultat + montantTaxesAjoutees + montantTaxesAjouteesPourHT;
            foreach (var taxeData in tTTCAjouteAuPrix)
            {
                montantTaxesAjouteesPourHTVente += CalculMontantTaxe(montantPrixAvecTaxRetenuAjouteeAjoutPourHT, quantite, taxeData);
            }
            #endregion

            // sign is fixed at 1, so multiplying by it changes nothing.
            resultat = (resultat + montantTaxesRetenues + montantTaxesAjoutees + montantTaxesAjouteesPourHT + montantTaxesAjouteesPourHTVente) * sign;
            return resultat;
        }

        /// <summary>
        /// Taux takes a percentage of the base, Quantite multiplies the value by quantity, and
        /// Montant returns the value itself. A null tax or any other type gives 0.
        /// </summary>
        private static decimal CalculMontantTaxe(decimal valeurReference, decimal quantite, TaxeData taxeData)
        {
            if (taxeData != null)
            {
                switch (taxeData.TypeValeur)
                {
                    case TypeTauxTaxe.Taux:
                        return ((valeurReference * taxeData.ValeurTaxe) / 100);

                    case TypeTauxTaxe.Quantite:
                        return (quantite * taxeData.ValeurTaxe);

                    case TypeTauxTaxe.Montant:
                        return taxeData.ValeurTaxe;
                }
            }

            return 0;
        }

        /// <summary>
        /// For Taux, this extracts the tax contained in a tax-inclusive base: 20 % of 120 gives 0.2
        /// × 120 / 1.2 = 20. The other types behave as in CalculMontantTaxe.
        /// </summary>
        private static decimal CalculMontantTaxeReverse(decimal valeurReference, decimal quantite, TaxeData taxeData)
        {
            if (taxeData != null)
            {
                switch (taxeData.TypeValeur)
                {
                    case TypeTauxTaxe.Taux:
                        var taux = taxeData.ValeurTaxe / 100;
                        return ((taux * valeurReference) / (1 + taux));

                    case TypeTauxTaxe.Quantite:
                        return quantite * taxeData.ValeurTaxe;

                    case TypeTauxTaxe.Montant:
                        return taxeData.ValeurTaxe;
                }
            }

            return 0;
        }

        /// <summary>
        /// Reverses CalculPrixTTC on the absolute amount and restores the sign at the end. Weight
        /// taxes are removed first, then TTC parafiscal taxes are taken off. The remaining group is
        /// then taken off a base that adds the weight taxes back, as in CalculPrixTTC, and the HT
        /// parafiscal taxes come last. Example: TTC 36, quantity 3, one 20 % remaining tax gives 36
        /// × 0.2 / 1.2 = 6, so HT is 30.
        /// </summary>
        internal static decimal CalculPrixHT(decimal prixTTC, decimal quantite, decimal poidsNetDansUniteDossier, IEnumerable<TaxeData> taxeDataCollection)
        {
            var sign = prixTTC >= 0 ? 1 : -1;
            var absolutePrixTTC = Math.Abs(prixTTC);

            #region Taxes Article
            var retenueCollection = taxeDataCollection.Where(o => o.TypeTaxe == TypeTaxe.TaxeParafiscalePoids);
            var taxeCollection = taxeDataCollection.Where(o => o.TypeTaxe == TypeTaxe.TaxeParafiscaleHT);
            var tTTCAjouteAuPrix = taxeDataCollection.Where(o => o.TypeTaxe == TypeTaxe.TaxeParafiscaleTTC);
            var taxeAjoutesPourMontantHT = taxeDataCollection.Except(retenueCollection.Union(taxeCollection).Union(tTTCAjouteAuPrix));
            decimal montantTaxesRetenues = 0;
            foreach (var taxeData in retenueCollection)
            {
                montantTaxesRetenues += CalculMontantTaxeReverse(poidsNetDansUniteDossier, poidsNetDansUniteDossier, taxeData);
            }

            var montantReference = absolutePrixTTC - montantTaxesRetenues;
            var montantTaxesAjouteesReverseVente = CalculValeurTaxeReverse(montantReference, quantite, tTTCAjouteAuPrix);
            var montantTaxesAjouteesReverse = CalculValeurTaxeReverse(montantReference - montantTaxesAjouteesReverseVente + montantTaxesRetenues, quantite, taxeAjoutesPourMontantHT);
            var montantTaxesAjoutees = CalculValeurTaxeReverse(montantReference - montantTaxesAjouteesReverseVente - montantTaxesAjouteesReverse, quantite, taxeCollection);
            #endregion

            return ((absolutePrixTTC - montantTaxesRetenues - montantTaxesAjouteesReverseVente - montantTaxesAjouteesReverse - montantTaxesAjoutees) * sign);
        }

        /// <summary>
        /// Flat and per-quantity amounts are taken off the base first, and then the summed
        /// percentage is extracted from what is left. Rates add rather than compound, so 10 % and 5
        /// % act as 15 %. Example: base 130, a flat 10 and 20 % give 10 + 0.2 × 120 / 1.2 = 30. An
        /// empty collection gives 0.
        /// </summary>
        private static decimal CalculValeurTaxeReverse(decimal valeurReference, decimal quantite, IEnumerable<TaxeData> taxeDataCollection)
        {
            var taxesPourcentage = taxeDataCollection.Where(o => o.TypeValeur == TypeTauxTaxe.Taux);
            var taxesUnitePiece = taxeDataCollection.Where(o => o.TypeValeur == TypeTauxTaxe.Quantite);
            var taxesEuro = taxeDataCollection.Where(o => o.TypeValeur == TypeTauxTaxe.Montant);

            var montantTaxesUnitePieces = taxesUnitePiece.Sum(o => o.ValeurTaxe) * quantite;
            var montantTaxesEuro = taxesEuro.Sum(o => o.ValeurTaxe);
            var total = taxesPourcentage.Sum(o => o.ValeurTaxe) / 100;
            var montantRetenue = valeurReference - montantTaxesEuro - montantTaxesUnitePieces;
            var montantTaxesPourcentage = total * (montantRetenue / (1 + total));

            var montantTaxesReverseRetenues = montantTaxesUnitePieces + montantTaxesEuro + montantTaxesPourcentage;

            return montantTaxesReverseRetenues;
        }

        /// <summary>
        /// When the currency price is computed automatically, this returns prixDevise whatever prix
        /// is, and throws InvalidOperationException if prixDevise is null. A zero rate returns prix
        /// unchanged. Otherwise prix is multiplied by the rate raised to the exponent, computed in
        /// double, so exponent 1 multiplies by the rate and -1 divides by it.
        /// </summary>
        private static decimal GetPriceMultiplyByCoursDevisePowCotation(decimal prix, decimal coursDevise, double puissanceCotation, decimal? prixDevise, bool prixUnitaireDeviseCalculeAutomatiquement)
        {
            if (prixUnitaireDeviseCalculeAutomatiquement)
            {
                return prixDevise.Value;
            }
            if (coursDevise == 0)
            {
                return prix;
            }
            return prix * ((decimal)Math.Pow((double)coursDevise, puissanceCotation));
        }
    }
}
