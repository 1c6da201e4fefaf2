using System;
using System.Collections.Generic;
using System.Linq;

namespace Keygen.Data
{
    /// <summary>
    /// Gestión de funciones.
    /// </summary>
    class FeatureManager : DbManager, IFeatureManager
    {
        /// <summary>
        /// Features have no soft delete here. GetList and GetById return every row.
        /// </summary>
        private readonly IFeatureRepository repository;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <param name="unitOfWork">Acceso a datos.</param>
        /// <param name="repository">Colección de registros.</param>
        public FeatureManager(
            Mehdime.Entity.IDbContextScopeFactory unitOfWork,
            IFeatureRepository repository)
            : base(unitOfWork)
        {
            this.repository = repository;
        }

        /// <summary>
        /// Lista las funciones mostradas en las tablas.
        /// </summary>
        /// <returns>Lista de funciones.</returns>
        public List<Feature> GetList()
        {
            return DoReadAction(() =>
            {
                return repository
                    .GetAll()
                    .OrderBy(p => p.Label)
                    .ToList();
            });
        }

        /// <summary>
        /// Recupera los datos de una función.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <returns>Datos de la función.</returns>
        public Feature GetById(int id)
        {
            return DoReadAction(() =>
            {
                return repository.Get(o => o.FeatureId == id).FirstOrDefault();
            });
        }

        /// <summary>
        /// Guarda una función.
        /// </summary>
        /// <param name="entity">Función.</param>
        public void Save(Feature entity)
        {
            using (var scope = UnitOfWork.Create())
            {
                // Label must be unique across all features, including the one being edited under
                // another id.
                if (CheckDuplicates(entity))
                {
                    throw new OperationCanceledException(
                        string.Format(Properties.Resources.Error_Feature_Duplicate, entity.Label));
                }
                if (entity.FeatureId == 0)
                {
                    repository.Add(entity);
                }
                else
                {
                    repository.Update(entity);
                }
                scope.SaveChanges();
            }
        }

        /// <summary>
        /// Comprueba si alguna otra función, al margen de la reseñada, tiene el mismo nombre.
        /// </summary>
        /// <param name="model">Modelo con los datos de la función.</param>
        /// <returns>
        /// <c>true</c> si existe otra función con el mismo nombre, <c>false</c> en caso
        /// contrario. 
        /// </returns>
        private bool CheckDuplicates(Feature model)
        {
            // The model's own FeatureId is excluded, so an update that keeps its Label passes. A
            // new feature has id 0, which matches no stored row.
            return repository.Get(o =>
                o.FeatureId != model.FeatureId &&
                o.Label == model.Label).Any();
        }

        /// <summary>
        /// Elimina.
        /// </summary>
        /// <param name="id">Id.</param>
        public void Delete(int id)
        {
            // The usage check and the delete run in one transaction, so no new use can slip in
            // between them.
            DoTransactionAction(() =>
            {
                // Comprueba si está en uso
                var usage = repository.CheckUsage(id);
                // Every reason is collected before throwing, so the user sees all blocking
                // products and licences in one message.
                if (usage.IsInUse)
                {
                    var reasons = new List<string>();
                    foreach (string product in usage.Products)
                    {
                        reasons.Add(string.Format(
                            Properties.Resources.Error_Feature_UsageProduct, product));
                    }
                    if (usage.HasActiveLicenses)
                    {
                        reasons.Add(Properties.Resources.Error_Feature_UsageLicense);
                    }
                    // The reasons are joined with a newline, one line per product, plus one line
                    // if licences use the feature.
                    throw new OperationCanceledException(string.Join("\n", reasons));
                }

                // The delete is reached only when the feature is unused by both products and
                // active licences.
                repository.DeleteById(id);
            });
        }
    }
}
