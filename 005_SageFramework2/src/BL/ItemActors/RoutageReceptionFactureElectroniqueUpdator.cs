/*
 * Updates existing RoutageReceptionFactureElectronique records matched by IdentifiantUnique.
 * Update first validates each distinct NumeroTiers and writes the checked value back onto the
 * items, then indexes the items by IdentifiantUnique. Inside ExecuteInTransaction it loads the
 * stored rows with the same ids, checks each incoming item against its stored row, stamps Createur
 * and updates every item. The rows are then read again with the same criteria and returned.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL.ItemActors
{
    internal partial class RoutageReceptionFactureElectroniqueUpdator : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueUpdator
    {
        #region Constructors

        public RoutageReceptionFactureElectroniqueUpdator(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region Interface Methods

        public IEnumerable<RoutageReceptionFactureElectronique> Update(IEnumerable<RoutageReceptionFactureElectronique> routageReceptionFactureElectroniqueCollection)
        {
            // Items sharing a NumeroTiers end up in one list, so CheckValidTiers is called once
            // per distinct number.
            Dictionary<string, List<RoutageReceptionFactureElectronique>> dicoByNumeroTiers = routageReceptionFactureElectroniqueCollection.GroupBy(o => o.NumeroTiers).ToDictionary(o => o.Key, o => o.ToList());

            IRoutageReceptionFactureElectroniqueNumeroTiersChecker numTiersChecker = HelperHolder.RoutageReceptionFactureElectroniqueNumeroTiersChecker;

            // Vérifie la validité du numéro de tiers
            foreach (KeyValuePair<string, List<RoutageReceptionFactureElectronique>> pair in dicoByNumeroTiers)
            {
                string numTiers = numTiersChecker.CheckValidTiers(pair.Key);

                // Il n'y a pas d'identifiant unique donc on affecte le paramètre numéro de tiers aux objets récupérés
                pair.Value.ForEach(o => o.NumeroTiers = numTiers);
            }

            // ToDictionary throws ArgumentException when two items share an IdentifiantUnique, so
            // duplicate ids stop the update before the transaction.
            Dictionary<int, RoutageReceptionFactureElectronique> dicoByIdentifiant = routageReceptionFactureElectroniqueCollection.ToDictionary(o => o.IdentifiantUnique,
                                                                                                                                      o => o);

            IEnumerable<object> listIdentifiant = dicoByIdentifiant.Keys.Select(o => (object)o).ToList();
            IRoutageReceptionFactureElectroniqueMapper mapper = HelperHolder.RoutageReceptionFactureElectroniqueMapper;
            // Selects rows whose IdentifiantUnique is in the incoming id list; the same criteria
            // is used for the load inside the transaction and for the final read.
            Criteria criteria = new CriteriaIn("IdentifiantUnique", true, listIdentifiant);

            ExecuteInTransaction(() =>
                {
                    Dictionary<int, RoutageReceptionFactureElectronique> dicoRoutageByIdentifiant = mapper.GetByCriteria(criteria)
                                                                                                        .ToDictionary(o => o.IdentifiantUnique,
                                                                                                          o => o);

                    IRoutageReceptionFactureElectroniqueCodeRoutageChecker codeRoutageChecker = HelperHolder.RoutageReceptionFactureElectroniqueCodeRoutageChecker;
                    IRoutageReceptionFactureElectroniqueIntituleChecker intituleChecker = HelperHolder.RoutageReceptionFactureElectroniqueIntituleChecker;
                    IRoutageReceptionFactureElectroniqueTypeRoutageChecker typeRoutageChecker = HelperHolder.RoutageReceptionFactureElectroniqueTypeRoutageChecker;

                    foreach (KeyValuePair<int, RoutageReceptionFactureElectronique> pair in dicoByIdentifiant)
                    {
                        RoutageReceptionFactureElectronique routageReceptionFactureElectronique;

                        // Every incoming id must already exist; one missing id throws before any
                        // mapper.Update call, since updates only run in the loop after this one.
                        if (!dicoRoutageByIdentifiant.TryGetValue(pair.Key, out routageReceptionFactureElectronique))
                        {
                            throw new ArgumentException(string.Format("Il n'existe pas de '{0}' avec l'{1} : {2} dans la base de données !", "RoutageReceptionFactureElectronique", "IdentifiantUnique", pair.Key));
                        }

                        // The tiers checker receives both the stored row and the incoming item,
                        // while the other three checkers see only the incoming item.
                        numTiersChecker.CheckOrInitialize(routageReceptionFactureElectronique, pair.Value);
                        codeRoutageChecker.CheckOrInitialize(pair.Value);
                        intituleChecker.CheckOrInitialize(pair.Value);
                        typeRoutageChecker.CheckOrInitialize(pair.Value);

                        pair.Value.Createur = Createur;
                    }

                    // Loops over the input collection, whose items are the same objects as the
                    // dictionary values checked above.
                    foreach (RoutageReceptionFactureElectronique routageReceptionFactureElectronique in routageReceptionFactureElectroniqueCollection)
                    {
                        mapper.Update(routageReceptionFactureElectronique);
                    }
                }
                );

            // Reads the rows again after the transaction block, so the caller gets what the
            // database now holds rather than the input objects.
            return mapper.GetByCriteria(criteria);
        }
        #endregion
    }
}
