/*
 * For range articles, refuses a request to include an empty list of enumerated values for either
 * range. Both ranges are checked and the messages are joined with newlines into one
 * ArgumentException, so the caller sees every problem at once. Articles that are not ArticleGamme
 * pass without checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class GammeArticleParametersChecker : AbstractHelperHolderable, IGammeArticleParametersChecker, IDisposable
    {
        public GammeArticleParametersChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckArgumentsEnumeres(Veldevo.SageFramework.DataModel.Article article, IEnumerable<string> enumeresGamme1, bool? includeEnumeres1, IEnumerable<string> enumeresGamme2, bool? includeEnumeres2)
        {
            if (!(article is ArticleGamme))
            {
                return;
            }

            var errorMessages = new List<string>();

            if (IsAttemptInsertEmptyEnumeresList(enumeresGamme1, includeEnumeres1))
            {
                errorMessages.Add(string.Format("Gamme {0} : Impossible d'inclure une liste d'énumérés vide.", 1));
            }

            if (IsAttemptInsertEmptyEnumeresList(enumeresGamme2, includeEnumeres2))
            {
                errorMessages.Add(string.Format("Gamme {0} : Impossible d'inclure une liste d'énumérés vide.", 2));
            }

            if (errorMessages.Any())
            {
                throw new ArgumentException(string.Join(Environment.NewLine, errorMessages));
            }
        }

        /// <summary>
        /// A list counts as empty when it is null, has no items (All is true on an empty sequence)
        /// or holds only blank strings. A null flag counts as false. For example, ["", " "] with
        /// true gives true, and the same list with null gives false.
        /// </summary>
        private static bool IsAttemptInsertEmptyEnumeresList(IEnumerable<string> enumeres, bool? inclure)
        {
            var isEnumeresEmpty = enumeres == null || enumeres.All(e => string.IsNullOrWhiteSpace(e));
            var isInclureEnum = inclure.GetValueOrDefault();
            return (isEnumeresEmpty && isInclureEnum);
        }
    }
}
