/*
 * Maintains task configurations, whose Label must be unique across all rows, together with the
 * timestamps recorded for each task. Lists come sorted by Label, except the active list. Save
 * checks the label, then inserts or updates in one write scope. Each timestamp setter and
 * ResetLastUpdates runs in its own DoAction scope, so several of them called in sequence do not
 * share a transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Keygen.Data
{
    /// <summary>
    /// Clase para la gestión de datos de la configuracion de las tareas
    /// </summary>
    internal class TaskConfigurationManager : DbManager, ITaskConfigurationManager
    {
        private readonly ITaskConfigurationRepository repository;

        public TaskConfigurationManager(Mehdime.Entity.IDbContextScopeFactory unitOfWork, ITaskConfigurationRepository repository) : base(unitOfWork)
        {
            this.repository = repository;
        }

        public List<TaskConfiguration> GetList()
        {
            return DoReadAction(() =>
              repository.GetAll()
              .OrderBy(p => p.Label)
              .ToList());
        }

        public List<TaskConfigurationInfo> GetInfoList()
        {
            return DoReadAction(() =>
              repository.GetInfoList()
              .OrderBy(p => p.Label)
              .ToList());
        }

        /// <summary>
        /// Keeps only IsActive rows and applies no ordering, unlike the other lists.
        /// </summary>
        public List<TaskConfigurationInfo> GetActiveList()
        {
            return DoReadAction(() =>
              repository.GetInfoList()
              .Where(p => p.IsActive)
              .ToList());
        }

        public TaskConfiguration GetById(int id)
        {
            return DoReadAction(() =>
               repository.Get(o => o.TaskConfigurationId == id).FirstOrDefault());
        }

        public TaskConfigurationInfo GetInfoById(int id)
        {
            return DoReadAction(() =>
               repository.GetInfoList().FirstOrDefault(o => o.TaskConfigurationId == id));
        }

        /// <summary>
        /// An id of 0 inserts and any other id updates; the error message includes the clashing
        /// label.
        /// </summary>
        public void Save(TaskConfiguration entity)
        {
            using (var ctx = UnitOfWork.Create())
            {
                if (CheckDuplicates(entity))
                    throw new OperationCanceledException(String.Format(Properties.Resources.Error_Task_Duplicate, entity.Label));

                if (entity.TaskConfigurationId == 0)
                    repository.Add(entity);
                else
                    repository.Update(entity);
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Compares Label with no deleted or active condition, so every stored configuration,
        /// inactive ones included, blocks reuse of its label. Example: saving a new task with the
        /// same label as inactive task 9 is rejected.
        /// </summary>
        private bool CheckDuplicates(TaskConfiguration model)
        {
            return repository
                .Get(o => o.TaskConfigurationId != model.TaskConfigurationId && o.Label == model.Label)
                .Any();
        }

        public void Delete(int id)
        {
            DoAction(() => repository.DeleteById(id));
        }

        /// <summary>
        /// Passes the nullable date through unchanged; how null is handled is up to the repository.
        /// </summary>
        public void SetLastRunning(int id, DateTime? date)
        {
            DoAction(() => repository.SetLastRunning(id, date));
        }

        public void SetLastUpdate(int id, DateTime? date)
        {
            DoAction(() => repository.SetLastUpdate(id, date));
        }

        public void SetLastUpdateData(int id, DateTime? date)
        {
            DoAction(() => repository.SetLastUpdateData(id, date));
        }

        public void ResetLastUpdates(int id)
        {
            DoAction(() => repository.ResetLastUpdates(id));
        }
    }
}
