/*
 * Inserts one Statistique through the StatistiqueMapper inside ExecuteInTransaction, reaching the
 * mapper through its own copy of the helper holder.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using System;

namespace SageFramework2.BL.ItemActors
{
    internal partial class StatistiqueInsertor : AbstractHelperHolderable, IStatistiqueInsertor
    {
        /// <summary>
        /// Holds the same helper holder that is passed to the base constructor.
        /// </summary>
        private IHelperHolder helper;

        public StatistiqueInsertor(IHelperHolder helperHolder)
            : base(helperHolder)
        {
            this.helper = helperHolder;
        }

        public void InsertStatistique(Statistique statistique, Guid? guidCreateur)
        {
            ExecuteInTransaction(delegate
                                    {
                                        helper.StatistiqueMapper.Insert(statistique, guidCreateur, true);
                                    }
                                );
        }
    }
}
