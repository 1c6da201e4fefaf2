/*
 * Rejects a set of general account numbers when any of them does not allow analytic breakdown. The
 * accounts are looked up through ExistenceChecker, the returned dictionary values are filtered on
 * EstAnalytique, and every offender is reported together in one ApplicationException.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class CompteGeneralAutorisantAnalytiqueChecker : AbstractHelperHolderable, ICompteGeneralAutorisantAnalytiqueChecker, IDisposable
    {
        public CompteGeneralAutorisantAnalytiqueChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void Check(IEnumerable<string> numCompteGeneralCollection)
        {
            if (numCompteGeneralCollection == null)
            {
                throw new ArgumentNullException("numCompteGeneralCollection");
            }
            // The lookup runs once, when the query is built; e.g. '401000' with EstAnalytique
            // false and '601000' with true give a message listing only '401000'.
            IEnumerable<string> third = from o in HelperHolder.ExistenceChecker.GetCompteGeneralDictionaryThrowExceptionIfNotExists(numCompteGeneralCollection).Values
                                        where !o.EstAnalytique
                                        select "'" + o.NumeroCompte + "'";
            if (third.Any())
            {
                throw new ApplicationException("Les comptes généraux suivant ne supportent pas de ventilation analytique [" + string.Join(", ", third) + "] !");
            }
        }
    }
}
