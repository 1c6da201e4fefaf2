/*
 * Inserts one Statistique through StatistiqueMapper inside ExecuteInTransaction, reaching the
 * mapper through the holder stored in helper by the constructor.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using System;
namespace SageFramework2.BL.ItemActors
{
    internal class StatistiqueInsertor : AbstractHelperHolderable, IStatistiqueInsertor
    {
        private IHelperHolder helper;

        public StatistiqueInsertor(IHelperHolder helperHolder)
            : base(helperHolder)
        {
            helper = helperHolder;
        }

        public void InsertStatistique(Statistique statistique, Guid? guidCreateur)
        {
            ExecuteInTransaction(() =>
                {
                    helper.StatistiqueMapper.InsertAndRead(statistique, guidCreateur: guidCreateur, useSageProcess: false);
                }
            );
        }
    }
}
