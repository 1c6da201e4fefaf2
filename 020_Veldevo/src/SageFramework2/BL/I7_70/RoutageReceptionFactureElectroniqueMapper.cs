/*
 * Provides IRoutageReceptionFactureElectroniqueMapper with no data behind it. Both queries return
 * a new empty list, CanInsert reports false, Insert hands back its argument, and Update does
 * nothing. Nothing here touches Context or a repository.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class RoutageReceptionFactureElectroniqueMapper : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueMapper
    {
        public RoutageReceptionFactureElectroniqueMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        /// <summary>
        /// Every argument is ignored; the result is always empty.
        /// </summary>
        public List<RoutageReceptionFactureElectronique> GetByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetNewEmptyList();
        }

        public List<RoutageReceptionFactureElectronique> GetByNumeroTiers(string numeroTiers)
        {
            return GetNewEmptyList();
        }

        public bool CanInsert
        { 
            get 
            {
                return false;
            }
        }

        /// <summary>
        /// Nothing is stored. The same instance comes back unchanged, and guidCreateur is ignored.
        /// </summary>
        public RoutageReceptionFactureElectronique Insert(RoutageReceptionFactureElectronique routageReceptionFactureElectronique, System.Guid? guidCreateur)
        {
            return routageReceptionFactureElectronique;
        }

        public void Update(RoutageReceptionFactureElectronique routageReceptionFactureElectronique)
        {
        }

        /// <summary>
        /// A fresh list on each call, so a caller that adds to its result cannot affect another
        /// caller's result.
        /// </summary>
        private static List<RoutageReceptionFactureElectronique> GetNewEmptyList()
        {
            return new List<RoutageReceptionFactureElectronique>();
        }
    }
}
