/*
 * Applies changes to existing RoutageReceptionFactureElectronique records. The tiers numbers of
 * the input entities are normalised first. Then, inside one ExecuteInTransaction call, the stored
 * rows with the same IdentifiantUnique values are loaded, and each input is checked against its
 * stored row and by the checkers before any mapper.Update runs. The records are read back through
 * the mapper after the transaction and returned.
 */
using Veldevo.SageFramework.Common.Exceptions;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.ItemActors
{
    internal class RoutageReceptionFactureElectroniqueUpdator : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueUpdator
    {
        public RoutageReceptionFactureElectroniqueUpdator(IHelperHolder helperHolder) : base(helperHolder){}

        public IEnumerable<RoutageReceptionFactureElectronique> Update(IEnumerable<RoutageReceptionFactureElectronique> routageReceptionFactureElectroniqueCollection)
        {
            // Each distinct tiers number is validated once, and the result is written onto every
            // input entity in that group, changing the caller's objects.
            Dictionary<string, List<RoutageReceptionFactureElectronique>> dicoPrestiers = routageReceptionFactureElectroniqueCollection.GroupBy(o => o.NumeroTiers).ToDictionary(o => o.Key, o => o.ToList());
            IRoutageReceptionFactureElectroniqueNumeroTiersChecker numTiersChecker = this.HelperHolder.RoutageReceptionFactureElectroniqueNumeroTiersChecker;
            foreach (var kvPair in dicoPrestiers)
            {
                string numTiers = numTiersChecker.CheckValidTiers(kvPair.Key);
                kvPair.Value.ForEach(o => o.NumeroTiers = numTiers);
            }

            // ToDictionary throws on a repeated IdentifiantUnique, so duplicate ids stop the call
            // before the transaction. The values are the caller's own instances, so changes made
            // by the checkers below reach the Update loop.
            Dictionary<int, RoutageReceptionFactureElectronique> dicoByIdentifiant = routageReceptionFactureElectroniqueCollection.ToDictionary(o => o.IdentifiantUnique, o => o);
            // Ids are boxed to object and copied into a list for CriteriaIn. The same criteria
            // serves both the load inside the transaction and the final read.
            IEnumerable<object> collectionOfIdentifiantToSearch = dicoByIdentifiant.Keys.Select(o => (object)o).ToList();
            IRoutageReceptionFactureElectroniqueMapper mapper = this.HelperHolder.RoutageReceptionFactureElectroniqueMapper;
            Criteria criteria = new CriteriaIn("IdentifiantUnique", true, collectionOfIdentifiantToSearch);

            this.ExecuteInTransaction(() =>
            {
                Dictionary<int, RoutageReceptionFactureElectronique> dicoRoutageReceptionFactureElectronique = mapper.GetByCriteria(criteria).ToDictionary(o => o.IdentifiantUnique, o => o);
                IRoutageReceptionFactureElectroniqueCodeRoutageChecker codeRoutageChecker = this.HelperHolder.RoutageReceptionFactureElectroniqueCodeRoutageChecker;
                IRoutageReceptionFactureElectroniqueIntituleChecker intituleChecker = this.HelperHolder.RoutageReceptionFactureElectroniqueIntituleChecker;
                IRoutageReceptionFactureElectroniqueTypeRoutageChecker typeRoutageChecker = this.HelperHolder.RoutageReceptionFactureElectroniqueTypeRoutageChecker;
                foreach (var item in dicoByIdentifiant)
                {
                    RoutageReceptionFactureElectronique routageReceptionFactureElectroniqueFromBD;
                    // An input id with no stored row throws. This loop finishes before the Update
                    // loop starts, so no update has been issued when it does.
                    if (!dicoRoutageReceptionFactureElectronique.TryGetValue(item.Key, out routageReceptionFactureElectroniqueFromBD))
                    {
                        throw new ArgumentException(string.Format("Il n'existe pas de '{0}' avec l'{1} : {2} dans la base de données !", "RoutageReceptionFactureElectronique", "IdentifiantUnique", item.Key));
                    }

                    // The tiers checker receives both the stored row and the incoming entity,
                    // while the other checkers see only the incoming one.
                    numTiersChecker.CheckOrInitialize(routageReceptionFactureElectroniqueFromBD, item.Value);
                    codeRoutageChecker.CheckOrInitialize(item.Value);
                    intituleChecker.CheckOrInitialize(item.Value);
                    typeRoutageChecker.CheckOrInitialize(item.Value);
                    // The incoming Createur is overwritten with the current creator.
                    item.Value.Createur = this.Createur;
                }

                foreach (RoutageReceptionFactureElectronique routageReceptionFactureElectronique in routageReceptionFactureElectroniqueCollection)
                {
                    mapper.Update(routageReceptionFactureElectronique);
                }
            });

            // Read after the transaction, so the caller gets the rows as the mapper returns them,
            // not the input objects.
            return mapper.GetByCriteria(criteria);
        }
    }
}
