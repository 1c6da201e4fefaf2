/*
 * Manages task environments, whose Name must be unique. They are returned sorted by name, and
 * deletion is refused for any environment the repository reports as in use. Save checks the name
 * and writes inside one scope, and Delete checks usage and deletes inside one DoAction scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Keygen.Data
{
    /// <summary>
    /// Clase para la gestión de datos de los entornos de las tareas
    /// </summary>
    internal class TaskEnvironmentManager : DbManager, ITaskEnvironmentManager
    {
        private readonly ITaskEnvironmentRepository repository;

        public TaskEnvironmentManager(Mehdime.Entity.IDbContextScopeFactory unitOfWork, ITaskEnvironmentRepository repository) : base(unitOfWork)
        {
            this.repository = repository;
        }

        public List<TaskEnvironment> GetList()
        {
            return DoReadAction(() =>
              repository.GetAll()
              .OrderBy(p => p.Name)
              .ToList());
        }

        public TaskEnvironment GetById(int id)
        {
            return DoReadAction(() =>
               repository.Get(o => o.TaskEnvironmentId == id).FirstOrDefault());
        }

        public void Save(TaskEnvironment entity)
        {
            using (var ctx = UnitOfWork.Create())
            {
                if (CheckDuplicates(entity))
                    throw new OperationCanceledException(String.Format(Properties.Resources.Error_Environment_Duplicate, entity.Name));

                if (entity.TaskEnvironmentId == 0)
                    repository.Add(entity);
                else
                    repository.Update(entity);
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Excludes the entity's own id so that resaving or renaming an environment does not
        /// conflict with itself.
        /// </summary>
        private bool CheckDuplicates(TaskEnvironment model)
        {
            return repository
                .Get(o => o.TaskEnvironmentId != model.TaskEnvironmentId && o.Name == model.Name)
                .Any();
        }

        public void Delete(int id)
        {
            DoAction(() => 
            {
                // The usage check and the delete share one scope. The OperationCanceledException
                // thrown here is neither an update error nor a SQL error, so FilterException
                // passes it to the caller unchanged.
                if (repository.CheckUsage(id))
                    throw new OperationCanceledException(Properties.Resources.Error_Environment_Usage);

                repository.DeleteById(id);
            });
        }
    }
}
