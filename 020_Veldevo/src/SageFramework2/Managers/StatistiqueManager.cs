/*
 * Reads and inserts statistic values. Each call opens a fresh HelperHolder on the manager, uses
 * its StatistiqueMapper and disposes it before returning, so no helper state carries over between
 * calls.
 */
namespace SageFramework2.Managers
{
    using BL;
    using Common;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Article statistic values (F_ENUMSTAT) through the version's StatistiqueMapper; tied to the
    /// commercial management application.
    /// </summary>
    internal class StatistiqueManager : AbstractSageManagerable, IStatistiqueManager
    {
        /// <summary>
        /// Passes the commercial management application to the base as this manager's application
        /// type.
        /// </summary>
        public StatistiqueManager(ISageManager manager) : base(manager, new[] { TypeApplicationSage.GestionCommerciale })
        {
        }

        public Statistique GetByIndice(int indice)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.StatistiqueMapper.GetByIndice(indice);
            }
        }

        public Statistique GetByName(string name)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.StatistiqueMapper.GetByName(name);
            }
        }

        /// <summary>
        /// Default arguments pass no criteria, no ordering and zero paging values straight to the
        /// mapper, which decides what zero means.
        /// </summary>
        public List<Statistique> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.StatistiqueMapper.GetList(criteria, orders, pageNumber, rowsPerPage);
            }
        }

        public void Insert(Statistique statistique, Guid? guidCreateur = null)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                // A null creator GUID is still handed to CheckGuidCreateur, which receives the
                // same helper holder that the mapper uses.
                helperHolder.StatistiqueMapper.InsertAndRead(statistique, CheckGuidCreateur(guidCreateur, helperHolder));
            }
        }
    }
}
