/*
 * Reads the first P_DOSSIER record and derives two things from it: the fiscal years and the
 * currency. GetExerciceByDate and GetExercices both build their fiscal years through
 * GetListExercices. That method turns up to five stored start/end date pairs into Periode objects.
 * Each public method creates a fresh repository on the shared Context and reads the record again,
 * so nothing is cached between calls. When no record exists, the result is null or an empty list.
 */
using Veldevo.SageFramework.Bll._100C.Helper;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C.Manager.Common
{
    internal class DossierManager : AbstractSageManagerable, IDossierManager
    {
        /// <summary>
        /// Serves both as the cutoff for dates passed in and as the marker for fiscal-year bounds
        /// that were never set.
        /// </summary>
        private DateTime MinDateValue = SqlDateTime.MinValue;

        public DossierManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Récupère l'exercice correspendant à la date fournie
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public Periode GetExerciceByDate(DateTime date)
        {
            // A date at or before the SQL minimum, default(DateTime) among them, returns null
            // without touching the database.
            if (date <= MinDateValue) return null;

            P_DOSSIER dossier = GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();
            // Matching is inclusive on both month-normalized bounds, and if two years overlap, the
            // one in the lower-numbered slot wins.
            if (dossier != null)
                return GetListExercices(dossier).Where(o => date >= o.Debut && date <= o.Fin).FirstOrDefault();

            return null;
        }

        /// <summary>
        /// Récupère la liste des exercices comptables cloturés ou non du dossier
        /// </summary>
        /// <returns></returns>
        public IList<Periode> GetExercices()
        {
            P_DOSSIER dossier = GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();
            if (dossier != null)
                return GetListExercices(dossier);

            // An empty list, not null, so callers can enumerate without a check.
            return new List<Periode>();
        }

        /// <summary>
        /// Récupère la liste des exercices déterminés par la date de début et de fin d'exercice
        /// </summary>
        /// <param name="dossier"></param>
        /// <returns></returns>
        private List<Periode> GetListExercices(P_DOSSIER dossier)
        {
            List<Periode> listExercices = new List<Periode>();

            // A slot is skipped when either bound equals the SQL minimum; a null bound counts as
            // the minimum.
            if ((dossier.D_DebutExo01 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo01 ?? MinDateValue) != MinDateValue)
            {
                // The ?? fallbacks cannot apply here because the test above already ruled out null
                // bounds. The year counts as archived only when D_Archivage01 equals 1; any other
                // value gives false.
                Periode periode = new Periode(dossier.D_DebutExo01 ?? MinDateValue, dossier.D_FinExo01 ?? MinDateValue, dossier.D_Archivage01 == 1);
                listExercices.Add(periode);
            }

            if ((dossier.D_DebutExo02 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo02 ?? MinDateValue) != MinDateValue)
            {
                Periode periode = new Periode(dossier.D_DebutExo02 ?? MinDateValue, dossier.D_FinExo02 ?? MinDateValue, dossier.D_Archivage02 == 1);
                listExercices.Add(periode);
            }

            if ((dossier.D_DebutExo03 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo03 ?? MinDateValue) != MinDateValue)
            {
                Periode periode = new Periode(dossier.D_DebutExo03 ?? MinDateValue, dossier.D_FinExo03 ?? MinDateValue, dossier.D_Archivage03 == 1);
                listExercices.Add(periode);
            }

            if ((dossier.D_DebutExo04 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo04 ?? MinDateValue) != MinDateValue)
            {
                Periode periode = new Periode(dossier.D_DebutExo04 ?? MinDateValue, dossier.D_FinExo04 ?? MinDateValue, dossier.D_Archivage04 == 1);
                listExercices.Add(periode);
            }

            if ((dossier.D_DebutExo05 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo05 ?? MinDateValue) != MinDateValue)
            {
                Periode periode = new Periode(dossier.D_DebutExo05 ?? MinDateValue, dossier.D_FinExo05 ?? MinDateValue, dossier.D_Archivage05 == 1);
                listExercices.Add(periode);
            }

            // Normalizing runs after the slot tests, so those tests see the raw stored dates
            // rather than the adjusted ones.
            listExercices.ForEach(o => {
                o.Debut = o.Debut.GetStartOfMonth();
                o.Fin = o.Fin.GetEndOfMonth();
            });

            // List order follows slots 01 to 05, not chronology, and a slot left unset leaves no
            // gap.
            return listExercices;
        }

        /// <summary>
        /// Récupère la devise du dossier
        /// </summary>
        /// <returns></returns>
        public Devise GetDeviseDossier()
        {
            P_DOSSIER dossier = GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();
            // A null N_DeviseCompte falls back to currency index 1.
            if (dossier != null)
                return Manager.CommonManager.DeviseManager.GetByIndice(dossier.N_DeviseCompte.GetValueOrDefault(1));

            return null;
        }

        private P_DOSSIERRepository GetNewP_DOSSIERRepository()
        {
            // A new repository on each call, sharing the manager's Context.
            return new P_DOSSIERRepository(Context);
        }
    }
}
