/*
 * Exposes the fiscal years and the account currency stored in the first P_DOSSIER row.
 * GetExercices and GetExerciceByDate share GetListExercices. It turns up to five start and end
 * date pairs into Periode objects, skips pairs with an unset bound and adjusts each kept bound
 * with GetStartOfMonth and GetEndOfMonth. Every public call builds a fresh repository on the
 * shared Context and queries again, so no result is cached. With no row, they return null or an
 * empty list.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Dal = Veldevo.SageFramework.Dal._100C_V9.Repository;
using Dto = Veldevo.SageFramework.Dal._100C_V9.Dto;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Bll._100C_V9.Manager.Common
{
    internal class DossierManager : AbstractSageManagerable, IDossierManager
    {
        /// <summary>
        /// Sentinel for unset dates: null bounds are coalesced to it, and a date at or below it
        /// cannot match any period.
        /// </summary>
        DateTime MinDateValue = SqlDateTime.MinValue;

        public DossierManager(ISageManager manager) : base(manager)
        { }
        public Periode GetExerciceByDate(DateTime date)
        {
            // Rejecting such dates here avoids reading the database for a date that can never fall
            // in a period.
            if (date <= MinDateValue) { return null; }

            Dto.P_DOSSIER dossier = GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();

            if (dossier != null)
            {
                // Bounds are compared inclusively after the month adjustment. When periods
                // overlap, the first slot in order 01 to 05 is returned.
                return GetListExercices(dossier)
                    .Where(o => date >= o.Debut && date <= o.Fin)
                    .FirstOrDefault();
            }

            return null;
        }
        public IList<Periode> GetExercices()
        {
            Dto.P_DOSSIER dossier = GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();

            if (dossier != null)
            {
                return GetListExercices(dossier);
            }
            return new List<Periode>();
        }

        public Devise GetDeviseDossier()
        {
            Dto.P_DOSSIER dossier = GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();

            if (dossier != null)
            {
                // When N_DeviseCompte is null, indice 1 is used for the currency lookup.
                return this.Manager.CommonManager.DeviseManager.GetByIndice(dossier.N_DeviseCompte.GetValueOrDefault(1));
            }

            return null;
        }

        private List<Periode> GetListExercices(Dto.P_DOSSIER dossier)
        {
            List<Periode> periodeList = new List<Periode>();

            // A null date is replaced by the minimum date before this test, so a period
            // with a null bound is skipped.
            if ((dossier.D_DebutExo01 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo01 ?? MinDateValue) != MinDateValue)
            {
                // The null test above has already passed, so the coalescing only unwraps the
                // values. The archive flag is set only when D_Archivage01 equals 1, so null or any
                // other value gives false.
                Periode periode1 = new Periode(dossier.D_DebutExo01 ?? MinDateValue, dossier.D_FinExo01 ?? MinDateValue, dossier.D_Archivage01 == 1);
                periodeList.Add(periode1);
            }

            if ((dossier.D_DebutExo02 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo02 ?? MinDateValue) != MinDateValue)
            {
                Periode periode2 = new Periode(dossier.D_DebutExo02 ?? MinDateValue, dossier.D_FinExo02 ?? MinDateValue, dossier.D_Archivage02 == 1);
                periodeList.Add(periode2);
            }

            if ((dossier.D_DebutExo03 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo03 ?? MinDateValue) != MinDateValue)
            {
                Periode periode3 = new Periode(dossier.D_DebutExo03 ?? MinDateValue, dossier.D_FinExo03 ?? MinDateValue, dossier.D_Archivage03 == 1);
                periodeList.Add(periode3);
            }

            if ((dossier.D_DebutExo04 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo04 ?? MinDateValue) != MinDateValue)
            {
                Periode periode4 = new Periode(dossier.D_DebutExo04 ?? MinDateValue, dossier.D_FinExo04 ?? MinDateValue, dossier.D_Archivage04 == 1);
                periodeList.Add(periode4);
            }

            if ((dossier.D_DebutExo05 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo05 ?? MinDateValue) != MinDateValue)
            {

                Periode periode5 = new Periode(dossier.D_DebutExo05 ?? MinDateValue, dossier.D_FinExo05 ?? MinDateValue, dossier.D_Archivage05 == 1);
                periodeList.Add(periode5);
            }

            //on va rajouter un forEach pour corriger le bug sur le calcul des exos ques on depasse le 25/02/2100
            //on va mettre le debut à 01 et la fin a 28-29-30-31 (on utilise la methode GetEndOfMonth)

            periodeList.ForEach(periode =>
            {
                periode.Debut = periode.Debut.GetStartOfMonth();
                periode.Fin = periode.Fin.GetEndOfMonth();
            });

            return periodeList;
        }

        private Dal.P_DOSSIERRepository GetNewP_DOSSIERRepository() =>
                new Dal.P_DOSSIERRepository(this.Context);
    }
}
