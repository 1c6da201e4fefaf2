/*
 * Rejects a batch of article lines as soon as any line has a missing article reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class LigneArticleMandatoryFieldsAndExistenceChecker : AbstractHelperHolderable,
        ILigneArticleMandatoryFieldsAndExistenceChecker
    {
        public LigneArticleMandatoryFieldsAndExistenceChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void Check(List<LigneArticle> lignesArticles)
        {
            // Null, empty and whitespace-only references all fail, and one bad line rejects the
            // whole batch.
            if (lignesArticles.Any(ligneArt => string.IsNullOrWhiteSpace(ligneArt.RefArticle)))
                throw new Exception("La référence d'article est obligatoire !");
        }
    }
}
