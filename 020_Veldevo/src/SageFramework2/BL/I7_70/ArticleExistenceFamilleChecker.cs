/*
 * Rejects a family code that the family mapper cannot resolve, throwing a plain Exception whose
 * message contains the code; any non-null lookup result passes.
 */
using System;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleExistenceFamilleChecker : AbstractHelperHolderable, IArticleExistenceFamilleChecker
    {
        public ArticleExistenceFamilleChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckExistenceFamille(string codeFamille)
        {
            if (HelperHolder.FamilleMapper.GetFamille(codeFamille) == null)
            {
                throw new Exception("La famille " + codeFamille + " n'existe pas !");
            }
        }
    }
}
