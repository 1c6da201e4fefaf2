/*
 * Sets a document line's gross and net weights in grams. A weight given on the incoming line is
 * converted from the article's weight unit. A zero weight falls back to the article's unit weight
 * times the line quantity. The unit comes from the article attached to the document line, while
 * the fallback weights come from the article passed in.
 */
using Objets100cLibV8_05;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using System;

namespace LibraryOM100CV8
{
    internal class PoidsHelper
    {
        /// <summary>
        /// Multiplies or divides by a fixed factor per unit. For example, 2.5 in Kilogramme gives
        /// 2500, and 1500 in Milligramme gives 1.5. Any other unit throws ArgumentException.
        /// </summary>
        public static double ConvertPoidsInGrammeAccordingToUnit(UnitePoidsType unit, double weight)
        {
            switch (unit)
            {
                case UnitePoidsType.UnitePoidsTypeTonne:
                    return 1_000_000 * weight;
                case UnitePoidsType.UnitePoidsTypeQuintal:
                    return 100_000 * weight;
                case UnitePoidsType.UnitePoidsTypeKilogramme:
                    return 1_000 * weight;
                case UnitePoidsType.UnitePoidsTypeGramme:
                    return 1 * weight;
                case UnitePoidsType.UnitePoidsTypeMilligramme:
                    return weight / 1_000;
                default:
                    throw new ArgumentException("Unité de poids non prise en charge : " + unit.ToString());
            }
        }

        public static void ApplyPoidsToLigne(IBODocumentLigne3 ligneOM, LigneArticle ligneArtWS, IBOArticle3 articleOM)
        {
            if (ligneOM == null)
            {
                throw new ArgumentNullException(nameof(ligneOM));  
            }

            if (ligneArtWS == null)
            {
                throw new ArgumentNullException(nameof(ligneArtWS));
            }

            // ligneOM.Article must be set before this call, because its weight unit drives every
            // conversion below.
            UnitePoidsType uniteOM = ligneOM.Article.AR_UnitePoids;

            var qte = ligneArtWS.Quantite.ToDouble();

            // A given gross weight is taken as the line total and is not multiplied by quantity;
            // only the zero fallback scales. For example, with unit Kilogramme, article gross
            // weight 0.4 and quantity 3, the line gets 400 × 3 = 1200.
            if (ligneArtWS.PoidsBrut == 0)
            {
                // Without an article, the fallback weight is 0, so the line weight becomes 0.
                var poidsBrutOM = articleOM?.AR_PoidsBrut ?? 0;
                var poidsBrutGrammeByUnit = ConvertPoidsInGrammeAccordingToUnit(uniteOM, poidsBrutOM);
                ligneOM.DL_PoidsBrut = poidsBrutGrammeByUnit * qte;
            }
            else
            {
                ligneOM.DL_PoidsBrut = ConvertPoidsInGrammeAccordingToUnit(uniteOM, ligneArtWS.PoidsBrut.ToDouble());
            }

            // Same rule as the gross weight: a given net weight is the line total, and zero falls
            // back to the article's net weight times quantity.
            if (ligneArtWS.PoidsNet == 0)
            {
                var poidsNetOM = articleOM?.AR_PoidsNet ?? 0;
                var poidsNetGrammeByUnit = ConvertPoidsInGrammeAccordingToUnit(uniteOM, poidsNetOM);
                ligneOM.DL_PoidsNet = poidsNetGrammeByUnit * qte;
            }
            else
            {
                ligneOM.DL_PoidsNet = ConvertPoidsInGrammeAccordingToUnit(uniteOM, ligneArtWS.PoidsNet.ToDouble());
            }
        }
    }
}
