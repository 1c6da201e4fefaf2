/*
 * Rejects a gamme article request that asks to include an empty enum list for either gamme. It
 * collects the messages for both gammes before throwing one ArgumentException with the messages
 * joined by newlines. Articles that are not ArticleGamme are not checked.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.I7_70;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;


namespace SageFramework2.BL.I7_70
{
    internal class GammeArticleParametersChecker : AbstractHelperHolderable, IGammeArticleParametersChecker
    {
        public GammeArticleParametersChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {}

        public void CheckArgumentsEnumeres(Article article, IEnumerable<string> enumeresGamme1, bool? includeEnumeres1, IEnumerable<string> enumeresGamme2, bool? includeEnumeres2)
        {
            if (!(article is ArticleGamme))
                return;

            var messageList = new List<string>();

            // Example: includeEnumeres1 true with enumeresGamme1 null gives the gamme 1 message.
            // includeEnumeres1 null or false never does, whatever the list holds.
            if (IsAttemptInsertEmptyEnumeresList(enumeresGamme1, includeEnumeres1))
                messageList.Add(string.Format("Gamme {0} : Impossible d'inclure une liste d'énumérés vide.", 1));

            if (IsAttemptInsertEmptyEnumeresList(enumeresGamme2, includeEnumeres2))
                messageList.Add(string.Format("Gamme {0} : Impossible d'inclure une liste d'énumérés vide.", 2));

            if (messageList.Any())
                throw new ArgumentException(string.Join(Environment.NewLine, messageList));
        }

        private static bool IsAttemptInsertEmptyEnumeresList(IEnumerable<string> enumeres, bool? inclure)
        {
            // A null sequence, an empty one (All returns true when there are no elements) or one
            // holding only blank strings all count as empty.
            var listEmpty = (enumeres == null || enumeres.All(e => string.IsNullOrWhiteSpace(e)));
            var inclureEnumeres = inclure ?? false;
            return (listEmpty && inclureEnumeres);
        }
    }
}
