/*
 * Reads dossier-level accounting settings: the dossier currency, the list of fiscal years, and the
 * fiscal year containing a given date. Each public method runs through the base class's
 * ExecuteOnHelperHolder, and the private GetExercices overload lets GetExerciceByDate reuse its
 * holder rather than obtain another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Common;

namespace SageFramework2.Managers
{
    /// <summary>
    /// Manager pour la gestion du dossier
    /// </summary>
    internal class DossierManager : AbstractSageManagerable, IDossierManager
    {
        public DossierManager(ISageManager manager) : base(manager, null)
        {
        }

        /// <summary>
        /// Retourne la devise dossier
        /// </summary>
        public Devise GetDeviseDossier()
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.DeviseDossierHelper.GetDeviseDossier());
        }

        /// <summary>
        /// Retourne l'exercice comptable valable pour cette date
        /// </summary>
        public Periode GetExerciceByDate(DateTime date)
        {
            return ExecuteOnHelperHolder(helperHolder =>
            {
                // Dates at or below the holder's minimum date value yield null without reading any
                // fiscal years.
                if (date <= helperHolder.DateValuesHolder.MinDateValue) 
                {
                    return null;
                }
                // Both bounds are inclusive; with overlapping periods the first in list order
                // wins, and a date outside every period gives null.
                return GetExercices(helperHolder).Where(o => date >= o.Debut && date <= o.Fin).FirstOrDefault();
            });
        }

        public IList<Periode> GetExercices()
        {
            return ExecuteOnHelperHolder(helperHolder => GetExercices(helperHolder));
        }

        private IList<Periode> GetExercices(IHelperHolder helperHolder)
        {
            if (helperHolder == null) throw new ArgumentNullException("helperHolder");
            return helperHolder.ExerciceDossierMapper.GetList();
        }
    }
}
