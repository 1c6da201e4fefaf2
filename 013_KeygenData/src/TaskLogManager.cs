/*
 * Writes and reads task log entries. Lists are returned newest first, either in full or within a
 * date range. Add builds a new entry stamped with the current local time and saves it at once, and
 * deletion by id or by range is passed to the repository inside a DoAction scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Keygen.Data
{
    /// <summary>
    /// Clase para la gestión de datos de los logs de la tarea
    /// </summary>
    internal class TaskLogManager : DbManager, ITaskLogManager
    {
        private readonly ITaskLogRepository repository;

        public TaskLogManager(Mehdime.Entity.IDbContextScopeFactory unitOfWork, ITaskLogRepository repository) : base(unitOfWork)
        {
            this.repository = repository;
        }

        public List<TaskLog> GetList()
        {
            return DoReadAction(() =>
              repository.GetAll()
              .OrderByDescending(p => p.CreatedDate)
              .ToList());
        }

        /// <summary>
        /// Both dates are inclusive bounds on CreatedDate.
        /// </summary>
        public List<TaskLog> GetList(DateTime date1, DateTime date2)
        {
            return DoReadAction(() =>
              repository.GetAll()
              .Where(o => o.CreatedDate >= date1 && o.CreatedDate <= date2)
              .OrderByDescending(p => p.CreatedDate)
              .ToList());
        }

        public void Add(LogTypes logType, TaskTypes taskType, string description, string data)
        {
            var entity = new TaskLog();
            entity.LogType = logType;
            entity.TaskType = taskType;
            // Uses local time, not UTC, so ranges passed to GetList or Delete should be in local
            // time as well.
            entity.CreatedDate = DateTime.Now;
            entity.Description = description;
            entity.Data = data;

            using (var ctx = UnitOfWork.Create())
            {
                repository.Add(entity);
                ctx.SaveChanges();
            }
        }

        public void Delete(int id)
        {
            DoAction(() => repository.DeleteById(id));
        }

        public void Delete(DateTime date1, DateTime date2)
        {
            DoAction(() => repository.Delete(date1, date2));
        }
    }
}
