/*
 * Reads fiscal-year data and the account currency from the first P_DOSSIER row. Each public method
 * opens a new repository on the shared Context and takes GetAll().FirstOrDefault(), so only the
 * first row counts. GetListExercices turns up to five fixed fiscal-year slots into Periode
 * objects, and both GetExercices and GetExerciceByDate build on it. The currency index is handed
 * to DeviseManager.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V3.Manager.Common
{
    internal class DossierManager : AbstractSageManagerable, IDossierManager
    {
        /// <summary>
        /// Marks an unset date: it is the lower limit for GetExerciceByDate and the value that null
        /// bounds collapse to in GetListExercices.
        /// </summary>
        private readonly DateTime MinDateValue = SageFramework.Dal.Common.SqlDateTime.MinValue;

        public DossierManager(ISageManager manager) : base(manager)
        {
        }

        public Periode GetExerciceByDate(DateTime date)
        {
            // Dates at or before the marker never match a fiscal year, so null is returned without
            // a query.
            if (date <= MinDateValue)
                return null;
            P_DOSSIER dossier = GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();
            if (dossier != null)
                return GetListExercices(dossier).Where<Periode>(o => date >= o.Debut && date <= o.Fin).FirstOrDefault();
            return null;
        }

        public IList<Periode> GetExercices()
        {
            P_DOSSIER dossier = GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();
            if (dossier != null)
                return (IList<Periode>)GetListExercices(dossier);
            // With no dossier row the caller gets an empty list, not null.
            return (IList<Periode>)new List<Periode>();
        }

        public Devise GetDeviseDossier()
        {
            P_DOSSIER dossier = GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();
            if (dossier != null)
                return Manager.CommonManager.DeviseManager.GetByIndice(dossier.N_DeviseCompte.GetValueOrDefault((short)1));
            return (Devise)null;
        }

        private List<Periode> GetListExercices(P_DOSSIER dossier)
        {
            List<Periode> source = new List<Periode>();
            // Each of the five fiscal year slots is kept only when neither bound equals the unset
            // marker; a null bound is treated as the marker.
            if ((dossier.D_DebutExo01 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo01 ?? MinDateValue) != MinDateValue)
            {
                // The archived flag is true only when D_Archivage01 holds 1, and null reads as 0,
                // so false. Example: D_DebutExo03 null and D_FinExo03 set means slot 3 is skipped
                // and at most four periods come back.
                Periode periode = new Periode(dossier.D_DebutExo01 ?? MinDateValue, dossier.D_FinExo01 ?? MinDateValue, dossier.D_Archivage01.GetValueOrDefault() == 1);
                source.Add(periode);
            }
            if ((dossier.D_DebutExo02 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo02 ?? MinDateValue) != MinDateValue)
            {
                Periode periode = new Periode(dossier.D_DebutExo02 ?? MinDateValue, dossier.D_FinExo02 ?? MinDateValue, dossier.D_Archivage02.GetValueOrDefault() == 1);
                source.Add(periode);
            }
            if ((dossier.D_DebutExo03 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo03 ?? MinDateValue) != MinDateValue)
            {
                Periode periode = new Periode(dossier.D_DebutExo03 ?? MinDateValue, dossier.D_FinExo03 ?? MinDateValue, dossier.D_Archivage03.GetValueOrDefault() == 1);
                source.Add(periode);
            }
            if ((dossier.D_DebutExo04 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo04 ?? MinDateValue) != MinDateValue)
            {
                Periode periode = new Periode(dossier.D_DebutExo04 ?? MinDateValue, dossier.D_FinExo04 ?? MinDateValue, dossier.D_Archivage04.GetValueOrDefault() == 1);
                source.Add(periode);
            }
            if ((dossier.D_DebutExo05 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo05 ?? MinDateValue) != MinDateValue)
            {
                Periode periode = new Periode(dossier.D_DebutExo05 ?? MinDateValue, dossier.D_FinExo05 ?? MinDateValue, dossier.D_Archivage05.GetValueOrDefault() == 1);
                source.Add(periode);
            }
            // Bounds are adjusted after the slot filtering, through GetStartOfMonth and
            // GetEndOfMonth, so the unset check sees raw values while every returned Periode, and
            // the matching in GetExerciceByDate, uses the adjusted ones.
            source.ForEach((Action<Periode>)(o =>
            {
                o.Debut = SageFramework.Common.Extensions.DateTimeExtension.GetStartOfMonth(o.Debut);
                o.Fin = SageFramework.Common.Extensions.DateTimeExtension.GetEndOfMonth(o.Fin);
            }));
            return source;
        }

        /// <summary>
        /// A new repository per call, sharing the manager's Context.
        /// </summary>
        private P_DOSSIERRepository GetNewP_DOSSIERRepository() => new P_DOSSIERRepository(this.Context);
    }
}
