using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal._100C_V7.Repository;
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V7.Manager.Common
{
    /// <summary>
    /// Reads fiscal years and the account currency from the first row of the dossier table. Every
    /// public call reads that row again.
    /// </summary>
    class DossierManager : AbstractSageManagerable, IDossierManager
    {
        /// <summary>
        /// Date minimum autorisée par défaut par SqlServer (pour contourner l'erreur 'La conversion d'une valueur de type date et/ou heure en valueur de type float a généré une valeur hors plage'.
        /// </summary>
        private DateTime MinDateValue = SqlDateTime.MinValue;
        public DossierManager(ISageManager manager)
            : base(manager)
        { }
        #region Méthodes standards
        /// <summary>
        /// Retourne l'exercice associé à la date donnée, s'il existe, et null si aucun exercice n'a été trouvé.
        /// </summary>
        /// <param name="date">La date pour laquelle on souhaite récupérer l'exercice.</param>
        public Periode GetExerciceByDate(DateTime date)
        {

            // Dates at or below the SqlServer minimum return null before the file is read, because
            // such values cannot be converted.
            if (date <= MinDateValue)
            {
                return null;
            }

            // Only the first dossier row is considered; any further rows are ignored.
            var entity = GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();

            if (entity != null)
            {
                // Both bounds are inclusive and are compared against the widened months. When
                // ranges overlap, the first slot in order 01 to 05 wins.
                return GetListExercices(entity).Where(o => date >= o.Debut && date <= o.Fin).FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// Retourne la liste des exercices du dossier, ou une liste vide si aucun dossier n'a été trouvé.
        /// </summary>
        public IList<Periode> GetExercices()
        {

            var dossier = GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();
            if (dossier != null)
            {
                return GetListExercices(dossier);
            }
            // A new empty list is returned instead of null, so callers can enumerate it directly.
            return new List<Periode>();

        }



        /// <summary>
        /// Retourne la devise de compte du dossier.
        /// </summary>
        public Devise GetDeviseDossier()
        {

            var entity = GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();
            if (entity != null)
            {
                // A missing currency index falls back to index 1.
                return this.Manager.CommonManager.DeviseManager.GetByIndice(entity.N_DeviseCompte ?? 1);
            }
            return null;
        }

        #endregion
        #region Méthodes privées
        /// <summary>
        /// Récupère les exercices en fonction des données fournies par le Dossier.
        /// </summary>
        private List<Periode> GetListExercices(P_DOSSIER dossier)
        {
            var lstExercices = new List<Periode>();


            // A slot is skipped when its start or end is null or equals MinDateValue.
            if ((dossier.D_DebutExo01 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo01 ?? MinDateValue) != MinDateValue)
            {
                Periode exercice = new Periode(dossier.D_DebutExo01 ?? MinDateValue, dossier.D_FinExo01 ?? MinDateValue, dossier.D_Archivage01 == 1);
                lstExercices.Add(exercice);
            }
            if ((dossier.D_DebutExo02 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo02 ?? MinDateValue) != MinDateValue)
            {
                Periode exercice = new Periode(dossier.D_DebutExo02 ?? MinDateValue, dossier.D_FinExo02 ?? MinDateValue, dossier.D_Archivage02 == 1);
                lstExercices.Add(exercice);
            }
            if ((dossier.D_DebutExo03 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo03 ?? MinDateValue) != MinDateValue)
            {
                Periode exercice = new Periode(dossier.D_DebutExo03 ?? MinDateValue, dossier.D_FinExo03 ?? MinDateValue, dossier.D_Archivage03 == 1);
                lstExercices.Add(exercice);
            }
            if ((dossier.D_DebutExo04 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo04 ?? MinDateValue) != MinDateValue)
            {
                Periode exercice = new Periode(dossier.D_DebutExo04 ?? MinDateValue, dossier.D_FinExo04 ?? MinDateValue, dossier.D_Archivage04 == 1);
                lstExercices.Add(exercice);
            }
            if ((dossier.D_DebutExo05 ?? MinDateValue) != MinDateValue && (dossier.D_FinExo05 ?? MinDateValue) != MinDateValue)
            {
                Periode exercice = new Periode(dossier.D_DebutExo05 ?? MinDateValue, dossier.D_FinExo05 ?? MinDateValue, dossier.D_Archivage05 == 1);
                lstExercices.Add(exercice);
            }
            // Years are widened to whole months after the slots are read. A start on the 15th
            // becomes the 1st, and the end moves to the last day of its month.
            lstExercices.ForEach(o =>
            {
                o.Debut = o.Debut.GetStartOfMonth();
                o.Fin = o.Fin.GetEndOfMonth();
            });
            return lstExercices;
        }


        /// <summary>
        /// Récupère une instance P_DOSSIERRepository
        /// </summary>
        private P_DOSSIERRepository GetNewP_DOSSIERRepository()
        {
            // A new repository is created for each call, using the shared Context.
            return new P_DOSSIERRepository(Context);
        }
        #endregion
    }
}
