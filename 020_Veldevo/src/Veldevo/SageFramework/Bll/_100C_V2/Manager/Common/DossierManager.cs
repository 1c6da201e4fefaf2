/*
 * Reads the accounting years (exercices) and the currency of the company file, always from the
 * first P_DOSSIER row the repository returns. GetExerciceByDate and GetExercices both build their
 * periods through GetListExercices, which turns the five start/end/archive column groups of that
 * row into Periode objects. Each public call opens a new P_DOSSIERRepository over the shared
 * Context, so nothing is cached between calls. When no dossier row exists, the methods return null
 * or an empty list instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Bll._100C_V2.Manager.Common
{
    internal class DossierManager : AbstractSageManagerable, IDossierManager
    {
        /// <summary>
        /// Sentinel meaning "no date": GetListExercices treats it as an empty column, and
        /// GetExerciceByDate refuses any date at or before it.
        /// </summary>
        private DateTime MinDateValue = SqlDateTime.MinValue;

        public DossierManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Retourner l'exercice valide pour une date donnée
        /// </summary>
        public Periode GetExerciceByDate(DateTime date)
        {
            // Dates at or below the sentinel cannot fall inside a real exercise, so the lookup is
            // skipped.
            if (date <= MinDateValue)
            {
                return null;
            }

            var dossier = GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();
            if (dossier != null)
            {
                // Both bounds are inclusive, so a date equal to Fin still matches. If periods
                // overlap, FirstOrDefault returns the one from the lowest slot, in order 01 to 05.
                return GetListExercices(dossier).Where(o => date >= o.Debut && date <= o.Fin).FirstOrDefault();
            }

            return null;
        }

        /// <summary>
        /// Retourner la liste des exercices du dossier
        /// </summary>
        public IList<Periode> GetExercices()
        {
            var dossier = GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();
            if (dossier != null)
            {
                return GetListExercices(dossier);
            }
            return new List<Periode>();
        }

        /// <summary>
        /// Retourner la devise du dossier
        /// </summary>
        public Devise GetDeviseDossier()
        {
            var dossier = GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();
            if (dossier != null)
            {
                // A null currency index on the dossier falls back to index 1.
                return Manager.CommonManager.DeviseManager.GetByIndice(dossier.N_DeviseCompte ?? 1);
            }
            return null;
        }

        /// <summary>
        /// Builds between zero and five periods, one per slot from 01 to 05, in slot order. The
        /// archived flag is true only when the archive column equals 1, so null or any other value
        /// gives false.
        /// </summary>
        private List<Periode> GetListExercices(Veldevo.SageFramework.Dal._100C_V2.Dto.P_DOSSIER dossier)
        {
            var exercices = new List<Periode>();

            // Values equal to MinDateValue are skipped; a null date counts as MinDateValue.
            if ((dossier.D_DebutExo01 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo01 ?? MinDateValue) != MinDateValue)
            {
                var item = new Periode(dossier.D_DebutExo01 ?? MinDateValue, dossier.D_FinExo01 ?? MinDateValue, dossier.D_Archivage01 == 1);
                exercices.Add(item);
            }

            if ((dossier.D_DebutExo02 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo02 ?? MinDateValue) != MinDateValue)
            {
                var item = new Periode(dossier.D_DebutExo02 ?? MinDateValue, dossier.D_FinExo02 ?? MinDateValue, dossier.D_Archivage02 == 1);
                exercices.Add(item);
            }

            if ((dossier.D_DebutExo03 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo03 ?? MinDateValue) != MinDateValue)
            {
                var item = new Periode(dossier.D_DebutExo03 ?? MinDateValue, dossier.D_FinExo03 ?? MinDateValue, dossier.D_Archivage03 == 1);
                exercices.Add(item);
            }

            if ((dossier.D_DebutExo04 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo04 ?? MinDateValue) != MinDateValue)
            {
                var item = new Periode(dossier.D_DebutExo04 ?? MinDateValue, dossier.D_FinExo04 ?? MinDateValue, dossier.D_Archivage04 == 1);
                exercices.Add(item);
            }

            if ((dossier.D_DebutExo05 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo05 ?? MinDateValue) != MinDateValue)
            {
                var item = new Periode(dossier.D_DebutExo05 ?? MinDateValue, dossier.D_FinExo05 ?? MinDateValue, dossier.D_Archivage05 == 1);
                exercices.Add(item);
            }

            // Bounds are rewritten only after all slots are read, so the emptiness checks above
            // look at the raw column values. Debut is passed through GetStartOfMonth and Fin
            // through GetEndOfMonth.
            exercices.ForEach(o =>
            {
                o.Debut = o.Debut.GetStartOfMonth();
                o.Fin = o.Fin.GetEndOfMonth();
            });

            return exercices;
        }

        private P_DOSSIERRepository GetNewP_DOSSIERRepository()
        {
            return new P_DOSSIERRepository(Context);
        }
    }
}
