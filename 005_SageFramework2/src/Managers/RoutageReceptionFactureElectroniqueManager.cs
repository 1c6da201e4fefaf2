/*
 * Lists, inserts, replaces, updates and deletes electronic-invoice reception routings for tiers.
 * Every write first asks the mapper's CanInsert; when it is false, the call returns an empty list
 * or null without throwing or writing. The tiers-scoped insert and replace share
 * InsertRoutageReceptionDuTiersPrivate. That method validates the tiers and, for a replace,
 * deletes the tiers' existing routings before inserting the new ones. Insertor, deletor and
 * updator are created fresh for each call by small factory methods bound to the current helper
 * holder.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL;
using SageFramework2.BL.Interfaces;
using SageFramework2.Common;
using SageFramework2.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.Managers
{
    internal class RoutageReceptionFactureElectroniqueManager
        : AbstractSageManagerable, IRoutageReceptionFactureElectroniqueManager
    {
        public RoutageReceptionFactureElectroniqueManager(ISageManager manager) :
            base(manager)
        {
        }

        public List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueListe(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.RoutageReceptionFactureElectroniqueMapper.GetByCriteria(criteria, orders, pageNumber, rowsPerPage));
        }

        public List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueListeDuTiers(string numeroTiers)
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.RoutageReceptionFactureElectroniqueMapper.GetByNumeroTiers(numeroTiers));
        }

        /// <summary>
        /// Adds routings for the tiers without deleting any, so existing ones are kept.
        /// </summary>
        public IEnumerable<RoutageReceptionFactureElectronique> Insert(string numeroTiers, IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> routageReceptionFactureElectroniqueCollection, Guid? guidCreateur = null)
        {
            return InsertRoutageReceptionDuTiersPrivate(numeroTiers, routageReceptionFactureElectroniqueCollection, guidCreateur, false);
        }

        /// <summary>
        /// Passes replace = true, so all routings of the tiers are deleted before the new
        /// collection is inserted.
        /// </summary>
        public IEnumerable<RoutageReceptionFactureElectronique> ReplaceRoutageReceptionDuTiers(string numeroTiers, IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> routageReceptionFactureElectroniqueCollection, Guid? guidCreateur = null)
        {
            return InsertRoutageReceptionDuTiersPrivate(numeroTiers, routageReceptionFactureElectroniqueCollection, guidCreateur, true);
        }

        public IEnumerable<RoutageReceptionFactureElectronique> Insert(IEnumerable<RoutageReceptionFactureElectroniqueInsertDataWithNumTiers> routageReceptionFactureElectroniqueCollection, Guid? guidCreateur = null)
        {
            // This empty list is created outside the lambda and returned only when insertion is
            // not possible.
            IEnumerable<RoutageReceptionFactureElectronique> routageReceptionElectroniqueList = new List<RoutageReceptionFactureElectronique>();

            return ExecuteOnHelperHolder(helperHolder =>
            {
                // CanInsert is tested before argument validation, so a null collection does not
                // throw when insertion is unavailable.
                if (!helperHolder.RoutageReceptionFactureElectroniqueMapper.CanInsert)
                {
                    return routageReceptionElectroniqueList;
                }

                if (routageReceptionFactureElectroniqueCollection == null)
                {
                    throw new ArgumentNullException(nameof(routageReceptionFactureElectroniqueCollection));
                }

                guidCreateur = CheckGuidCreateur(guidCreateur, helperHolder);

                // Each item carries its own tiers number. Unlike the tiers-scoped path, no single
                // tiers is validated here before inserting.
                return GetNewRoutageReceptionFactureElectroniqueInsertor(helperHolder).Insert(routageReceptionFactureElectroniqueCollection, guidCreateur);
            });
        }

        public IEnumerable<RoutageReceptionFactureElectronique> Update(IEnumerable<RoutageReceptionFactureElectronique> routageReceptionFactureElectroniqueCollection)
        {
            return ExecuteOnHelperHolder(helperHolder =>
            {
                // Update returns null, not an empty list, when CanInsert is false.
                if (!helperHolder.RoutageReceptionFactureElectroniqueMapper.CanInsert)
                {
                    return null;
                }

                if (routageReceptionFactureElectroniqueCollection == null)
                {
                    throw new ArgumentNullException(nameof(routageReceptionFactureElectroniqueCollection));
                }

                return GetNewRoutageReceptionFactureElectroniqueUpdator(helperHolder).Update(routageReceptionFactureElectroniqueCollection);
            });
        }

        public void Delete(IEnumerable<int> identifiantCollection)
        {
            // The explicit type argument is needed because the lambda only ever returns null, from
            // which C# cannot infer the generic type. The result is discarded.
            ExecuteOnHelperHolder<IEnumerable<RoutageReceptionFactureElectronique>>(helperHolder =>
            {
                if (!helperHolder.RoutageReceptionFactureElectroniqueMapper.CanInsert)
                {
                    return null;
                }

                if (identifiantCollection == null)
                {
                    throw new ArgumentNullException(nameof(identifiantCollection));
                }

                // An empty collection is rejected; for example, an empty int array throws
                // ArgumentException.
                if (!identifiantCollection.Any())
                {
                    throw new ArgumentException("La liste des IdentifiantUnique à supprimer est vide !");
                }
                GetNewRoutageReceptionFactureElectroniqueDeletor(helperHolder).DeleteCollection(identifiantCollection);

                return null;
            });
        }

        /// <summary>
        /// Steps run in this order: CanInsert, non-blank tiers, non-null collection, creator guid,
        /// tiers validity, optional deletion, then insertion.
        /// </summary>
        private IEnumerable<RoutageReceptionFactureElectronique> InsertRoutageReceptionDuTiersPrivate(string numeroTiers, IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> routageReceptionFactureElectroniqueCollection, Guid? guidCreateur, bool replace)
        {
            return ExecuteOnHelperHolder(helperHolder =>
            {
                if (!helperHolder.RoutageReceptionFactureElectroniqueMapper.CanInsert)
                {
                    return new List<RoutageReceptionFactureElectronique>();
                }

                if (string.IsNullOrWhiteSpace(numeroTiers))
                {
                    throw new ArgumentNullException(nameof(numeroTiers), "Un numéro de tiers est requis !");
                }

                if (routageReceptionFactureElectroniqueCollection == null)
                {
                    throw new ArgumentNullException(nameof(routageReceptionFactureElectroniqueCollection), "Une collection de routages est requise !");
                }

                guidCreateur = CheckGuidCreateur(guidCreateur, helperHolder);
                helperHolder.RoutageReceptionFactureElectroniqueNumeroTiersChecker.CheckValidTiers(numeroTiers);
                // The deletion for a replace happens only after the tiers has passed
                // CheckValidTiers, so an invalid tiers leaves its existing routings untouched.
                if (replace)
                {
                    GetNewRoutageReceptionFactureElectroniqueDeletor(helperHolder).DeleteRoutageReceptionFactureElectroniqueOfNumTiers(numeroTiers);
                }

                return GetNewRoutageReceptionFactureElectroniqueInsertor(helperHolder).Insert(numeroTiers, routageReceptionFactureElectroniqueCollection, guidCreateur);
            });
        }

        /// <summary>
        /// Returns a new insertor on each call, tied to the given helper holder.
        /// </summary>
        private IRoutageReceptionFactureElectroniqueInsertor GetNewRoutageReceptionFactureElectroniqueInsertor(IHelperHolder helperHolder)
        {
            return new BL.ItemActors.RoutageReceptionFactureElectroniqueInsertor(helperHolder);
        }

        private IRoutageReceptionFactureElectroniqueDeletor GetNewRoutageReceptionFactureElectroniqueDeletor(IHelperHolder helperHolder)
        {
            return new BL.ItemActors.RoutageReceptionFactureElectroniqueDeletor(helperHolder);
        }

        private IRoutageReceptionFactureElectroniqueUpdator GetNewRoutageReceptionFactureElectroniqueUpdator(IHelperHolder helperHolder)
        {
            return new BL.ItemActors.RoutageReceptionFactureElectroniqueUpdator(helperHolder);
        }
    }
}
