using System;
using System.Collections.Generic;
using System.Linq;
using Keygen.Services;

namespace Keygen.Data
{
    /// <summary>
    /// Gestión de licencias.
    /// </summary>
    class LicenseManager : DbManager, ILicenseManager
    {
        /// <summary>
        /// Licences use soft delete, while their feature links in featureRepository are physically
        /// removed.
        /// </summary>
        private readonly ILicenseRepository repository;
        private readonly ILicenseFeatureRepository featureRepository;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <param name="unitOfWork">Acceso a datos.</param>
        /// <param name="repository">Colección de registros.</param>
        /// <param name="featureRepository">Colección de registros de funciones.</param>
        public LicenseManager(
            Mehdime.Entity.IDbContextScopeFactory unitOfWork,
            ILicenseRepository repository,
            ILicenseFeatureRepository featureRepository)
            : base(unitOfWork)
        {
            this.repository = repository;
            this.featureRepository = featureRepository;
        }

        /// <summary>
        /// Lista las licencias mostradas en las tablas.
        /// </summary>
        /// <returns>Lista de licencias.</returns>
        public List<License> GetList()
        {
            return DoReadAction(() =>
            {
                // Soft-deleted licences are excluded. The list is sorted by UserName.
                return repository
                    .Get(o => !o.IsDeleted)
                    .OrderBy(p => p.UserName)
                    .ToList();
            });
        }

        /// <summary>
        /// Lista las licencias de una cuenta.
        /// </summary>
        /// <param name="accountId">Id. de la cuenta.</param>
        /// <returns>Lista de licencias.</returns>
        public List<License> GetList(int accountId)
        {
            return DoReadAction(() =>
            {
                return repository
                    .Get(o => !o.IsDeleted && o.AccountId == accountId)
                    .OrderBy(p => p.UserName)
                    .ToList();
            });
        }

        /// <summary>
        /// Lista las licencias de una cuenta y un producto.
        /// </summary>
        /// <param name="accountId">Id. de la cuenta.</param>
        /// <param name="productId">Id. del producto.</param>
        /// <returns>Lista de licencias.</returns>
        public List<License> GetListByAccountAndProduct(int accountId, int productId)
        {
            return DoReadAction(() =>
            {
                return repository
                    .Get(o => !o.IsDeleted && o.AccountId == accountId && o.ProductId == productId)
                    .OrderBy(p => p.UserName)
                    .ToList();
            });
        }

        /// <summary>
        /// Lista la información de las licencias mostradas en las tablas.
        /// </summary>
        /// <returns>Lista de información de licencias.</returns>
        public List<LicenseInfo> GetInfoList()
        {
            return DoReadAction(() =>
            {
                return repository
                    .GetInfoList()
                    .OrderBy(p => p.UserName)
                    .ToList();
            });
        }

        /// <summary>
        /// Lista la información de las licencias de una cuenta.
        /// </summary>
        /// <param name="accountId">Id. de la cuenta.</param>
        /// <returns>Lista de información de licencias.</returns>
        public List<LicenseInfo> GetInfoList(int accountId)
        {
            return DoReadAction(() =>
            {
                // This overload sorts by Product name, not by UserName as the other list methods
                // do.
                return repository
                    .GetInfoList()
                    .Where(o => o.AccountId == accountId)
                    .OrderBy(p => p.Product)
                    .ToList();
            });
        }

        /// <summary>
        /// Lista las licencias que se deben notificar cuando finalicen.
        /// </summary>
        /// <param name="date">Fecha máxima.</param>
        /// <returns>Lista de información de licencias.</returns>
        public List<LicenseInfo> GetNotificationList(DateTime date)
        {
            return DoReadAction(() =>
            {
                // A licence qualifies only if notification is on, none has been sent yet, it has
                // an expiry date strictly before date, and it has a non-null Email. An empty Email
                // string still passes.
                return repository
                    .GetInfoList()
                    .Where(o => o.SendNotification && o.SendDate == null &&
                        o.ExpirationDate.HasValue && o.ExpirationDate.Value < date &&
                        o.Email != null)
                    .ToList();
            });
        }

        /// <summary>
        /// Recupera los datos de una licencia.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <returns>Datos de la licencia.</returns>
        public License GetById(int id)
        {
            return DoReadAction(() =>
            {
                return repository.Get(o => !o.IsDeleted && o.LicenseId == id).FirstOrDefault();
            });
        }

        /// <summary>
        /// Recupera los datos de una licencia.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <returns>Datos de la licencia.</returns>
        public LicenseInfo GetInfoById(int id)
        {
            return DoReadAction(() =>
            {
                // No IsDeleted check is applied here, unlike GetById.
                return repository.GetInfoList().FirstOrDefault(o => o.LicenseId == id);
            });
        }

        /// <summary>
        /// Busca una licencia por clave correspondiente a ella.
        /// </summary>
        /// <param name="clientCode">Clave de licencia.</param>
        /// <returns>Datos de la licencia.</returns>
        public License Find(string clientCode)
        {
            return DoReadAction(() =>
            {
                // Exact ClientCode match among live licences. A null code matches only under the
                // provider's null comparison rules.
                return repository
                    .Get(o => !o.IsDeleted && o.ClientCode == clientCode)
                    .FirstOrDefault();
            });
        }

        /// <summary>
        /// Busca la información a exportar sobre una licencia por clave correspondiente a ella.
        /// </summary>
        /// <param name="clientCode">Clave de licencia.</param>
        /// <returns>Datos de la licencia.</returns>
        public LicenseInfo FindInfo(string clientCode)
        {
            return DoReadAction(() =>
            {
                return repository
                    .GetInfoList()
                    .FirstOrDefault(o => o.ClientCode == clientCode);
            });
        }

        /// <summary>
        /// Guarda una licencia.
        /// </summary>
        /// <param name="entity">Licencia.</param>
        public void Save(License entity)
        {
            using (var scope = UnitOfWork.Create())
            {
                // ClientCode must be unique among non-deleted licences other than this one.
                if (CheckDuplicates(entity))
                {
                    throw new OperationCanceledException(Properties.Resources.Error_Duplicates);
                }
                if (entity.LicenseId == 0)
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
        /// Comprueba si alguna otra licencia, al margen de la reseñada, tiene la misma clave
        /// de licencia.
        /// </summary>
        /// <param name="model">Modelo con los datos de la licencia.</param>
        /// <returns>
        /// <c>true</c> si existe otra licencia con la misma clave,
        /// <c>false</c> en caso contrario.
        /// </returns>
        private bool CheckDuplicates(License model)
        {
            // Deleted licences are ignored, so a code can be reused after its licence is
            // soft-deleted.
            return repository.Get(o =>
                !o.IsDeleted && o.LicenseId != model.LicenseId &&
                o.ClientCode == model.ClientCode).Any();
        }

        /// <summary>
        /// Elimina.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <param name="user">Usuario tramitador.</param>
        public void Delete(int id, string user)
        {
            // The feature links go first, then the licence is flagged as deleted with the user.
            DoAction(() =>
            {
                // Both calls run in one action, but the feature rows are hard-deleted while the
                // licence row stays.
                featureRepository.DeleteByLicense(id);
                repository.SetDeleted(id, user);
            });
        }

        /// <summary>
        /// Actualiza la marca de enviada/no enviada de una licencia.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <param name="isOffered">Nuevo valor.</param>
        /// <param name="user">Usuario tramitador.</param>
        public void SetOffered(int id, bool isOffered, string user)
        {
            DoAction(() =>
            {
                repository.SetOffered(id, isOffered, user);
            });
        }

        /// <summary>
        /// Actualiza la marca de notificación de finalización de una licencia.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <param name="date">Fecha de envío.</param>
        /// <param name="user">Usuario tramitador.</param>
        public void SetSendDate(int id, DateTime? date, string user)
        {
            DoAction(() =>
            {
                // Passing null clears the send date, which puts the licence back into
                // GetNotificationList if it still qualifies.
                repository.SetSendDate(id, date, user);
            });
        }

        /// <summary>
        /// Actualzia la fecha de caducidad de una licencia.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <param name="date">Fecha de caducidad.</param>
        /// <param name="user">Usuario tramitador.</param>
        public void SetExpiration(int id, DateTime? date, string user)
        {
            DoAction(() =>
            {
                repository.SetExpiration(id, date, user);
            });
        }

        /// <summary>
        /// Recupera las funciones activas de una licencia.
        /// </summary>
        /// <param name="id">Id. de la licencia.</param>
        /// <returns>Lista de identificadores de funciones.</returns>
        public ISet<int> GetFeatures(int id)
        {
            return DoReadAction(() =>
            {
                // A SortedSet removes duplicates and returns ids in ascending order.
                return new SortedSet<int>(featureRepository
                    .Get(o => o.LicenseId == id)
                    .Select(o => o.FeatureId));
            });
        }

        /// <summary>
        /// Recupera los nombres de las funciones activas de una licencia.
        /// </summary>
        /// <param name="id">Id. de la licencia.</param>
        /// <returns>Lista de nombres de funciones.</returns>
        public List<string> GetFeaturesNames(int id)
        {
            return DoReadAction(() =>
            {
                return featureRepository.GetFeaturesNames(id);
            });
        }

        /// <summary>
        /// Recupera la información de las funciones activas de una licencia.
        /// </summary>
        /// <param name="id">Id. de la licencia.</param>
        /// <returns>Lista de funciones.</returns>
        public List<FeatureInfo> GetFeaturesInfo(int id)
        {
            return DoReadAction(() =>
            {
                return featureRepository.GetFeaturesInfo(id);
            });
        }

        /// <summary>
        /// Actualiza las funciones activas de una licencia.
        /// </summary>
        /// <param name="id">Id. de la licencia.</param>
        /// <param name="features">Lista de identificadores de funciones.</param>
        public void SetFeatures(int id, IEnumerable<int> features)
        {
            // The features are replaced wholesale: old links are deleted and the given list is
            // inserted.
            DoTransaction(() =>
            {
                using (var scope = UnitOfWork.Create())
                {
                    // The delete runs before the insert, so an id that was already linked is not
                    // added twice. An empty features list leaves the licence with no features.
                    featureRepository.DeleteByLicense(id);
                    featureRepository.Add(features.Select(feature => new LicenseFeature
                    {
                        LicenseId = id,
                        FeatureId = feature
                    }));

                    // Delete and insert commit together in this single SaveChanges.
                    scope.SaveChanges();
                }
            });
        }
    }
}
