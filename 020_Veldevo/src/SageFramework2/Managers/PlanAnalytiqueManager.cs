/*
 * Reads PlanAnalytique records by indice, by name or as a complete list through
 * PlanAnalytiqueMapper. The two single lookups reject empty keys before any HelperHolder is
 * created, so such calls return null without reaching the mapper.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL;
using SageFramework2.Common;
using System.Collections.Generic;

namespace SageFramework2.Managers
{
    internal class PlanAnalytiqueManager : AbstractSageManagerable, IPlanAnalytiqueManager
    {
        public PlanAnalytiqueManager(ISageManager manager) : base(manager)
        {
        }

        public PlanAnalytique GetByIndice(short indice)
        {
            // Any indice below 1, such as 0 or -2, yields null at once.
            if (indice < 1)
            {
                return null;
            }
            else
            {
                using (var helperHolder = new HelperHolder(Manager))
                {
                    return helperHolder.PlanAnalytiqueMapper.GetByIndice(indice);
                }
            }
        }

        public PlanAnalytique GetByName(string name)
        {
            // Null or empty names yield null; a name made only of spaces is still sent to the
            // mapper.
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            else
            {
                using (var helperHolder = new HelperHolder(Manager))
                {
                    return helperHolder.PlanAnalytiqueMapper.GetByName(name);
                }
            }
        }

        public IList<PlanAnalytique> GetList()
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.PlanAnalytiqueMapper.GetAll();
            }
        }
    }
}
