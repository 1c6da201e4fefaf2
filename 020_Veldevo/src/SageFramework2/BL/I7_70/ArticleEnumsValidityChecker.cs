/*
 * Gathers deferred validity checks for every enum-typed property of an article, plus the three
 * type fields of each of its three fixed-cost entries, and passes the whole list to EnumChecker in
 * one call. Each check is built as a lambda first and runs only when EnumChecker executes the
 * list. The article's top-level enum properties are therefore read at execution time, not while
 * the list is being built.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleEnumsValidityChecker : AbstractHelperHolderable, IArticleEnumsValidityChecker
    {
        public ArticleEnumsValidityChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckEnumsValueValidity(Article article)
        {
            // Each check pairs a property value with a literal label, and EnumChecker receives
            // both.
            List<Action> checkActions = new List<Action>
                                            {
                                                () => EnumChecker.CheckIsValidPropertyValue(article.TypeArticle, "TypeArticle")
                                                , () => EnumChecker.CheckIsValidPropertyValue(article.TypeEscompte, "TypeEscompte")
                                                , () => EnumChecker.CheckIsValidPropertyValue(article.TypeNomenclature, "TypeNomenclature")
                                                , () => EnumChecker.CheckIsValidPropertyValue(article.TypeSuiviStock, "TypeSuiviStock")
                                                , () => EnumChecker.CheckIsValidPropertyValue(article.UnitePoids, "UnitePoids")
                                                , () => EnumChecker.CheckIsValidPropertyValue(article.Nature, "Nature")
                                            };

            // Pairs each fixed-cost entry with its property name so the loop can build labels such
            // as "FraisFixe2 Type3".
            List<Tuple<FraisFixe, string>> listFraisFixe = new List<Tuple<FraisFixe, string>>();

            listFraisFixe.Add(new Tuple<FraisFixe, string>(article.FraisFixe1, nameof(article.FraisFixe1)));
            listFraisFixe.Add(new Tuple<FraisFixe, string>(article.FraisFixe2, nameof(article.FraisFixe2)));
            listFraisFixe.Add(new Tuple<FraisFixe, string>(article.FraisFixe3, nameof(article.FraisFixe3)));

            foreach (Tuple<FraisFixe, string> fraisFixeInfo in listFraisFixe)
            {
                // Copied into locals declared inside the loop so that each lambda added below
                // captures its own entry and name rather than a shared variable.
                FraisFixe curFraisFixe = fraisFixeInfo.Item1;
                string curFffName = fraisFixeInfo.Item2;

                // A null entry adds no checks, so an article with only FraisFixe1 set yields 6 + 3
                // = 9 actions.
                if (curFraisFixe != null)
                {
                    checkActions.Add(() => EnumChecker.CheckIsValidPropertyValue(curFraisFixe.Type1, (curFffName + " " + nameof(curFraisFixe.Type1))));
                    checkActions.Add(() => EnumChecker.CheckIsValidPropertyValue(curFraisFixe.Type2, (curFffName + " " + nameof(curFraisFixe.Type2))));
                    checkActions.Add(() => EnumChecker.CheckIsValidPropertyValue(curFraisFixe.Type3, (curFffName + " " + nameof(curFraisFixe.Type3))));
                }
            }

            EnumChecker.ExecuteCheckIsValidValueActions(checkActions);
        }
    }
}
