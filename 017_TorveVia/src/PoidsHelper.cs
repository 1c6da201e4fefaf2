/*
 * Converts weights to grams from a weight unit and writes gross and net weights onto a document
 * line. It takes the line's own weight when that weight is non-zero, and otherwise the article's
 * weight scaled by the quantity.
 */
using System;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;

namespace TorveVia
{
    internal class PoidsHelper
    {
        // --- Méthodes publiques ---

        public static double ConvertPoidsInGrammeAccordingToUnit(UnitePoidsType unit, double weight)
        {
            switch (unit)
            {
                case UnitePoidsType.UnitePoids_Tonne:
                    // Factors to grams are 1,000,000 for a tonne, 100,000 for a quintal and 1,000
                    // for a kilogram, and milligrams are divided by 1,000. For example, 2.5 kg
                    // gives 2,500 g.
                    return weight * 1000000;

                case UnitePoidsType.UnitePoids_Quintal:
                    return weight * 100000;

                case UnitePoidsType.UnitePoids_Kilogrammes:
                    return weight * 1_000;

                case UnitePoidsType.UnitePoids_Grammes:
                    return weight;

                case UnitePoidsType.UnitePoids_Milligrammes:
                    return weight / 1_000;
                default:
                    throw new ArgumentException("Unité de poids non prise en charge : " + unit.ToString());
            }
        }

        public static void ApplyPoidsToLigne(IBODocumentLigne3 ligneOM, LigneArticle ligneArtWS, IBOArticle3 articleOM)
        {
            if (ligneOM == null) throw new ArgumentNullException("ligneOM");
            if (ligneArtWS == null) throw new ArgumentNullException("ligneArtWS");

            // The unit comes from the line's own Article, not from articleOM.
            var unitePoidThermique = ligneOM.Article.AR_UnitePoids;
            var multiplicator = ligneArtWS.Quantite.ToDouble();

            if (ligneArtWS.PoidsBrut == 0)
            {
                var poidBrut = (articleOM != null) ? articleOM.AR_PoidsBrut : 0;
                // With an article gross weight of 1.2 kg and a quantity of 3, the line gets 1,200
                // × 3 = 3,600 g. A null articleOM gives 0.
                ligneOM.DL_PoidsBrut = ConvertPoidsInGrammeAccordingToUnit(unitePoidThermique, poidBrut) * multiplicator;
            }
            else
            {
                // A non-zero line weight is converted but not multiplied by the quantity, so it
                // stands for the weight of the whole line.
                ligneOM.DL_PoidsBrut = ConvertPoidsInGrammeAccordingToUnit(unitePoidThermique, ligneArtWS.PoidsBrut.ToDouble());
            }

            if (ligneArtWS.PoidsNet == 0)
            {
                var poidNet = (articleOM != null) ? articleOM.AR_PoidsNet : 0;
                ligneOM.DL_PoidsNet = ConvertPoidsInGrammeAccordingToUnit(unitePoidThermique, poidNet) * multiplicator;
            }
            else
            {
                ligneOM.DL_PoidsNet = ConvertPoidsInGrammeAccordingToUnit(unitePoidThermique, ligneArtWS.PoidsNet.ToDouble());
            }
        }
    }
}
