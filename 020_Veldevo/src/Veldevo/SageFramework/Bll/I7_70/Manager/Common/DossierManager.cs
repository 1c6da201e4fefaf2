using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Common
{
    /// <summary>
    /// Classe de gestion de la class <Dossier/>
    /// </summary>
    internal class DossierManager : AbstractSageManagerable, IDossierManager
    {
        /// <summary>
        /// La date minimume dans le système
        /// </summary>
        private DateTime MinDateValue = SqlSmallDateTime.MinValue;

        /// <summary>
        /// Constructeur de la class <DossierManager/>
        /// </summary>
        /// <param name="manager"></param>
        public DossierManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Permet d'avoir l'exercice correspond a une date donnée
        /// </summary>
        /// <param name="date">La date pour lequel on veux avoir l'exercice</param>
        /// <returns>Retourne l'exercice de la date donnée</returns>
        public Periode GetExerciceByDate(DateTime date)
        {
            // Dates at or before the smalldatetime minimum mark an unset date, so they belong to
            // no fiscal year.
            if (date <= MinDateValue)
            {
                return null;
            }

            P_DOSSIERRepository repository = GetNewP_DOSSIERRepository();
            // Only the first file row is read, as the table is treated as holding a single row.
            P_DOSSIER dossier = repository.GetAll().FirstOrDefault();
            if (dossier != null)
            {
                // Bounds are compared after they are widened to whole months, so both the first
                // and the last day of a month fall inside. When fiscal years overlap, the first
                // matching one in slot order wins.
                return GetListExercices(dossier).Where(o => date >= o.Debut && date <= o.Fin)
                    .FirstOrDefault();
            }

            return null;
        }

        /// <summary>
        /// Permet de lister les exercices d'un dossier
        /// </summary>
        /// <returns>Retourne les exercice du dossiers en cours</returns>
        public IList<Periode> GetExercices()
        {
            P_DOSSIERRepository repository = GetNewP_DOSSIERRepository();
            P_DOSSIER dossier = repository.GetAll().FirstOrDefault();
            if (dossier != null)
            {
                return GetListExercices(dossier);
            }

            // An empty list rather than null is returned when there is no file row.
            return new List<Periode>();
        }

        /// <summary>
        /// Lit la devise de compte des info dossiers
        /// </summary>
        /// <returns></returns>
        public Devise GetDeviseDossier()
        {
            P_DOSSIERRepository repository = GetNewP_DOSSIERRepository();
            P_DOSSIER dossier = repository.GetAll().FirstOrDefault();
            if (dossier != null)
            {
                // A null currency index falls back to 1.
                return Manager.CommonManager.DeviseManager.GetByIndice(dossier.N_DeviseCompte.GetValueOrDefault(1));
            }

            return null;
        }

        /// <summary>
        /// Permet d'avoir la liste des exercices du dossier
        /// </summary>
        /// <param name="dossier"></param>
        /// <returns></returns>
        private List<Periode> GetListExercices(P_DOSSIER dossier)
        {
            List<Periode> data = new List<Periode>();
            // A slot whose start or end equals the minimum date is unused and is skipped. A null
            // date counts as the minimum.
            if ((dossier.D_DebutExo01 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo01 ?? MinDateValue) != MinDateValue)
            {
                Periode periode = new Periode(
                    dossier.D_DebutExo01 ?? MinDateValue,
                    dossier.D_FinExo01 ?? MinDateValue,
                    dossier.D_Archivage01.GetValueOrDefault() == 1);
                data.Add(periode);
            }
            
            if ((dossier.D_DebutExo02 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo02 ?? MinDateValue) != MinDateValue)
            {
                Periode periode = new Periode(
                    dossier.D_DebutExo02 ?? MinDateValue,
                    dossier.D_FinExo02 ?? MinDateValue,
                    dossier.D_Archivage02.GetValueOrDefault() == 1);

                data.Add(periode);
            }
            
            if ((dossier.D_DebutExo03 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo03 ?? MinDateValue) != MinDateValue)
            {
                Periode periode = new Periode(
                    dossier.D_DebutExo03 ?? MinDateValue,
                    dossier.D_FinExo03 ?? MinDateValue,
                    dossier.D_Archivage03.GetValueOrDefault() == 1);
                data.Add(periode);
            }
            
            if ((dossier.D_DebutExo04 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo04 ?? MinDateValue) != MinDateValue)
            {
                Periode periode = new Periode(
                    dossier.D_DebutExo04 ?? MinDateValue,
                    dossier.D_FinExo04 ?? MinDateValue,
                    dossier.D_Archivage04.GetValueOrDefault() == 1);
                data.Add(periode);
            }
            
            if ((dossier.D_DebutExo05 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo05 ?? MinDateValue) != MinDateValue)
            {
                Periode periode = new Periode(
                    dossier.D_DebutExo05 ?? MinDateValue,
                    dossier.D_FinExo05 ?? MinDateValue,
                    dossier.D_Archivage05.GetValueOrDefault() == 1);
                data.Add(periode);
            }

            // Each fiscal year is widened to whole months. For example, 15/03 to 10/02 becomes
            // 01/03 to the end of February.
            data.ForEach(o =>
            {
                o.Debut = o.Debut.GetStartOfMonth();
                o.Fin = o.Fin.GetEndOfMonth();
            });
            return data;
        }

        /// <summary>
        /// Retourne une nouvelle instance de la class <P_DOSSIERRepository/>
        /// </summary>
        /// <returns></returns>
        private P_DOSSIERRepository GetNewP_DOSSIERRepository()
        {
            return new P_DOSSIERRepository(Context);
        }
    }
}
