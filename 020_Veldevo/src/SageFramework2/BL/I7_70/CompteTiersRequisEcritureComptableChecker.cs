/*
 * Checks that entries booked on general accounts flagged SaisirCompteTiers carry a third-party
 * number. It keeps the flagged accounts from the supplied collection, joins the entries to them on
 * account number, and reports each such account that has an entry with a blank NumeroTiers.
 * Entries whose account is not in the supplied collection are not checked.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class CompteTiersRequisEcritureComptableChecker : AbstractHelperHolderable, ICompteTiersRequisEcritureComptableChecker, IDisposable
    {
        public CompteTiersRequisEcritureComptableChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void Check(IEnumerable<Ecriture> ecrituresCollection, IEnumerable<CompteGeneral> compteGeneralCollection)
        {
            if (ecrituresCollection == null)
            {
                throw new ArgumentNullException("ecrituresCollection");
            }
            if (compteGeneralCollection == null)
            {
                throw new ArgumentNullException("compteGeneralCollection");
            }
            IEnumerable<CompteGeneral> first = from o in compteGeneralCollection
                                               where o.SaisirCompteTiers
                                               select o;
            // The join uses ordinal string equality, so account numbers must match exactly, case
            // included; Distinct lists each account once, e.g. two entries on '411000' without
            // NumeroTiers give '[comptes généraux : 411000]'.
            IEnumerable<string> source = (from o in (from ec in ecrituresCollection
                                                     join compteG in first on ec.CompteGeneral equals compteG.NumeroCompte
                                                     select ec)
                                          where string.IsNullOrWhiteSpace(o.NumeroTiers)
                                          select o.CompteGeneral).Distinct();
            if (source.Any())
            {
                throw new ArgumentException("Des écritures utilisent un des comptes généraux requérant un compte tiers sans définir la propriété 'NumeroTiers' ! [comptes généraux : " + string.Join(",", source) + "]");
            }
        }
    }
}
