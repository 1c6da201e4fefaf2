/*
 * Finds the general-account nature whose ranges cover a given account number.
 * GetNatureCompteGeneralByNumeroCompte loads every NatureCompteGeneral through the holder's mapper
 * and passes them to Find, which returns the first one with a matching range. A blank number or no
 * match throws.
 */
using System;
using System.Linq;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class NatureCompteGeneralHelper : AbstractHelperHolderable, INatureCompteGeneralHelper
    {
        public NatureCompteGeneralHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public NatureCompteGeneral GetNatureCompteGeneralByNumeroCompte(string numCompteGeneral)
        {
            if (string.IsNullOrWhiteSpace(numCompteGeneral))
                throw new ArgumentNullException("numCompteGeneral");

            var collection = HelperHolder.NatureCompteGeneralMapper.GetAll();
            var entity = Find(numCompteGeneral, collection);
            // When no range anywhere contains the number, the caller gets an ApplicationException
            // naming it instead of null.
            if (entity == null)
                throw new ApplicationException("Il n'existe pas de " + typeof(NatureCompteGeneral).Name + " ayant le numéro de compte général '" +
                    numCompteGeneral + "' dans une de ses fourchettes !");
            return entity;
        }

        private NatureCompteGeneral Find(string numCompteGeneral, System.Collections.Generic.IEnumerable<NatureCompteGeneral> natureCompteGeneralCollection)
        {
            if (string.IsNullOrWhiteSpace(numCompteGeneral))
                throw new ArgumentNullException("numCompteGeneral");
            if (natureCompteGeneralCollection == null)
                throw new ArgumentNullException("natureCompteGeneralCollection");

            // Bounds are inclusive and compared as text, ignoring case, not as numbers: with
            // RadicalDebut "400" and RadicalFin "499", both "411" and "4110" match while "5" does
            // not. When ranges overlap, the earliest nature in collection order wins.
            return natureCompteGeneralCollection.FirstOrDefault(o =>
                    o.Fourchettes.Any(c => string.Compare(c.RadicalDebut, numCompteGeneral, StringComparison.InvariantCultureIgnoreCase) <= 0 && string.Compare(numCompteGeneral, c.RadicalFin, StringComparison.InvariantCultureIgnoreCase) <= 0));
        }
    }
}
