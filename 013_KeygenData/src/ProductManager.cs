using System;
using System.Collections.Generic;
using System.Linq;

namespace Keygen.Data
{
    /// <summary>
    /// Gestión de productos de Sage.
    /// </summary>
    class ProductManager : DbManager, IProductManager
    {
        /// <summary>
        /// Products have no soft delete. Feature assignments are kept in featureRepository.
        /// </summary>
        private readonly IProductRepository repository;
        private readonly IProductFeatureRepository featureRepository;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <param name="unitOfWork">Acceso a datos.</param>
        /// <param name="repository">Colección de registros.</param>
        /// <param name="featureRepository">Colección de registros de funciones.</param>
        public ProductManager(
            Mehdime.Entity.IDbContextScopeFactory unitOfWork,
            IProductRepository repository,
            IProductFeatureRepository featureRepository)
            : base(unitOfWork)
        {
            this.repository = repository;
            this.featureRepository = featureRepository;
        }

        /// <summary>
        /// Lista los productos mostrados en las tablas.
        /// </summary>
        /// <returns>Lista de productos.</returns>
        public List<Product> GetList()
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
        /// Recupera los datos de un producto.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <returns>Datos del producto.</returns>
        public Product GetById(int id)
        {
            return DoReadAction(() =>
            {
                return repository.Get(o => o.ProductId == id).FirstOrDefault();
            });
        }

        /// <summary>
        /// Busca el identificador de un producto por su nombre.
        /// </summary>
        /// <param name="name">Nombre del producto.</param>
        /// <returns>Identificador del producto.</returns>
        public int? Find(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                // Matching mirrors AccountManager.Find, with an extra step that strips a trailing
                // "100".
                return DoReadAction(() =>
                {
                    // Búsqueda por nombre exacto y, si no se encuentra, por la primera
                    // palabra del nombre sin el sufijo 100
                    int? id = repository
                        .Get(o => o.Label == name)
                        .Select(o => o.ProductId)
                        .FirstOrDefault()
                        .Ignore();

                    if (id == null)
                    {
                        // The first word is kept only when the space is past position 0.
                        var n = name.IndexOf(' ');
                        if (n > 0)
                        {
                            name = name.Substring(0, n);
                        }
                        // The suffix is stripped only when something is left. For example,
                        // "Contab100" becomes "Contab", but "100" is kept as it is.
                        if (name.Length > 3 && name.EndsWith("100"))
                        {
                            name = name.Substring(0, name.Length - 3);
                        }
                        // A loose Contains match. The first product found wins, and it may not be
                        // the intended one.
                        id = repository
                            .Get(o => o.Label.Contains(name))
                            .Select(o => o.ProductId)
                            .FirstOrDefault()
                            .Ignore();
                    }
                    return id;
                });
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Guarda un producto.
        /// </summary>
        /// <param name="entity">Producto.</param>
        public void Save(Product entity)
        {
            using (var scope = UnitOfWork.Create())
            {
                // Label must be unique among products other than this one.
                if (CheckDuplicates(entity))
                {
                    throw new OperationCanceledException(
                        string.Format(Properties.Resources.Error_Product_Duplicate, entity.Label));
                }
                if (entity.ProductId == 0)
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
        /// Comprueba si algún otro producto, al margen del reseñado, tiene el mismo nombre.
        /// </summary>
        /// <param name="model">Modelo con los datos del producto.</param>
        /// <returns>
        /// <c>true</c> si existe otro producto con el mismo nombre,
        /// <c>false</c> en caso contrario.
        /// </returns>
        private bool CheckDuplicates(Product model)
        {
            return repository.Get(o =>
                o.ProductId != model.ProductId && o.Label == model.Label).Any();
        }

        /// <summary>
        /// Elimina.
        /// </summary>
        /// <param name="id">Id.</param>
        public void Delete(int id)
        {
            DoTransactionAction(() =>
            {
                // Comprueba si está en uso
                if (repository.CheckUsage(id))
                {
                    throw new OperationCanceledException(Properties.Resources.Error_Product_Usage);
                }

                repository.DeleteById(id);
            });
        }

        /// <summary>
        /// Recupera la lista de funciones asignadas a un producto.
        /// </summary>
        /// <param name="id">Id. del producto.</param>
        /// <returns>Lista de identificadores de funciones.</returns>
        public ISet<int> GetFeatures(int id)
        {
            return DoReadAction(() =>
            {
                return new SortedSet<int>(featureRepository
                    .Get(o => o.ProductId == id)
                    .Select(o => o.FeatureId));
            });
        }

        /// <summary>
        /// Recupera la lista de nombres de funciones asignadas a un producto.
        /// </summary>
        /// <param name="id">Id. del producto.</param>
        /// <returns>Lista de nombres de funciones.</returns>
        public List<string> GetFeaturesNames(int id)
        {
            return DoReadAction(() =>
            {
                return featureRepository.GetFeaturesNames(id);
            });
        }

        /// <summary>
        /// Asigna una lista de funciones a un producto.
        /// </summary>
        /// <param name="id">Id. del producto.</param>
        /// <param name="features">Lista de identificadores de funciones.</param>
        public void SetFeatures(int id, IEnumerable<int> features)
        {
            // Removed features are validated before any write, so a rejected change leaves the old
            // assignments untouched.
            DoTransaction(() =>
            {
                using (var scope = UnitOfWork.Create())
                {
                    // Funciones que se quieren asignar
                    var toRemove = features.ToList();

                    // Lista de funciones que tenía antes el producto
                    var list = featureRepository
                        .Get(o => o.ProductId == id)
                        .Select(o => o.FeatureId)
                        .ToList();

                    // Funciones que se van a eliminar
                    var toVerify = list.Except(toRemove).ToList();

                    // Only features being dropped are checked. Features that stay or are newly
                    // added need no check.
                    if (toVerify.Any())
                    {
                        // Comprobar si se está usando ya en alguna licencia
                        var used = featureRepository.GetFeaturesNamesUsedByLicenses(id, toVerify);
                        // All in-use features are reported together, one line each, before
                        // anything is deleted.
                        if (used.Any())
                        {
                            // Mensaje de error conjunto de las funciones que están en uso
                            var items = used.Select(f =>
                                string.Format(Properties.Resources.Error_ProductFeature_UsageLicense, f));
                            throw new OperationCanceledException(string.Join("\n", items));
                        }
                    }

                    // Elimina las asignaciones que había antes
                    featureRepository.DeleteByProduct(id);

                    // Salva las nuevas asignaciones
                    featureRepository.Add(toRemove.Select(feature => new ProductFeature
                    {
                        ProductId = id,
                        FeatureId = feature
                    }));

                    // The delete and re-insert of the assignments commit together.
                    scope.SaveChanges();
                }
            });
        }
    }
}
