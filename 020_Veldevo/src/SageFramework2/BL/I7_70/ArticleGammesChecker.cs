/*
 * Validates an article's gamme settings in a fixed order, throwing on the first rule that fails.
 * Gamme 2 requires gamme 1, lot or serial stock tracking is refused, and each non-zero gamme ID
 * must match exactly one record of type Rubrique in the gamme mapper. A null article passes
 * without any check.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleGammesChecker : AbstractHelperHolderable, IArticleGammesChecker
    {
        public ArticleGammesChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckGammes(ArticleGamme articleGamme)
        {
            if (articleGamme == null)
            {
                return;
            }

            if (articleGamme.IdGamme1 == 0 && articleGamme.IdGamme2 != 0)
            {
                throw new Exception(string.Format("L'article '{0}' ne peut pas avoir de gamme 2 sans avoir de gamme 1 !", articleGamme.Reference));
            }

            if (articleGamme.TypeSuiviStock == TypeSuiviStock.ParLot
                || articleGamme.TypeSuiviStock == TypeSuiviStock.Serialise)
            {
                throw new Exception(string.Format("Le type de suivi de stock '{0}' de l'article '{1}' est incompatible avec un article à gamme !", articleGamme.TypeSuiviStock, articleGamme.Reference));
            }

            IGammeMapper gammeMapper = HelperHolder.GammeMapper;

            // Two passes: i = 0 reads IdGamme1 and i = 1 reads IdGamme2. An ID of 0 is skipped, so
            // IdGamme1 = 5 with IdGamme2 = 0 queries only 5.
            for (short i = 0; i <= 1; i++)
            {
                int idGammeToCheck = 0;

                if (i == 0)
                {
                    idGammeToCheck = articleGamme.IdGamme1;
                }
                else
                {
                    idGammeToCheck = articleGamme.IdGamme2;
                }

                if (idGammeToCheck != 0)
                {
                    // A count of 0 and a count above 1 both throw, so duplicates are rejected as
                    // well as missing records.
                    if (gammeMapper.GetCountByCbMarqAndType(idGammeToCheck, (short)TypeGamme.Rubrique) != 1)
                    {
                        throw new Exception(string.Format("La gamme '{0}' n'existe pas !", idGammeToCheck));
                    }
                }
            }
        }

        public void CheckUpdate(ArticleGamme articleGamme)
        {
        }
    }
}
