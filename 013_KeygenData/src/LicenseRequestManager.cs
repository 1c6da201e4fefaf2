/*
 * Stores license requests and refuses a second untreated request for the same product and user
 * name. Reads go through DoReadAction and come back ordered by CreatedDate. Save first folds a new
 * request into an existing untreated one, then checks for clashes and inserts or updates inside a
 * write scope. Delete and SetTreated each run in their own DoAction scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Keygen.Data
{
    /// <summary>
    /// Clase para la gestión de datos de las solicitudes de licencias
    /// </summary>
    internal class LicenseRequestManager: DbManager, ILicenseRequestManager
    {
        private readonly ILicenseRequestRepository repository;

        public LicenseRequestManager(Mehdime.Entity.IDbContextScopeFactory unitOfWork, ILicenseRequestRepository repository) : base(unitOfWork)
        {
            this.repository = repository;
        }

        public List<LicenseRequest> GetList()
        {
            return DoReadAction(() =>
                repository.GetAll()
                    .OrderBy(p => p.CreatedDate)
                    .ToList());
        }

        public List<LicenseRequestInfo> GetInfoList()
        {
            return DoReadAction(() =>
                repository.GetInfoList()
                    .OrderBy(p => p.CreatedDate)
                    .ToList());
        }

        /// <summary>
        /// IsTreated must equal the flag exactly: pass false for open requests and true for handled
        /// ones.
        /// </summary>
        public List<LicenseRequestInfo> GetInfoList(bool isTreated)
        {
            return DoReadAction(() =>
                repository.GetInfoList()
                    .Where(p => p.IsTreated == isTreated)
                    .OrderBy(p => p.CreatedDate)
                    .ToList());
        }

        /// <summary>
        /// Both bounds are inclusive, so a request created exactly at date1 or at date2 is
        /// returned.
        /// </summary>
        public List<LicenseRequestInfo> GetInfoList(bool isTreated, DateTimeOffset date1, DateTimeOffset date2)
        {
            return DoReadAction(() =>
                repository.GetInfoList()
                    .Where(p => p.IsTreated == isTreated && p.CreatedDate >= date1 && p.CreatedDate <= date2)
                    .OrderBy(p => p.CreatedDate)
                    .ToList());
        }

        public LicenseRequest GetById(int id)
        {
            return DoReadAction(() =>
                repository.Get(o => o.LicenseRequestId == id).FirstOrDefault());
        }

        public LicenseRequestInfo GetInfoById(int id)
        {
            return DoReadAction(() =>
                repository.GetInfoList().FirstOrDefault(o => o.LicenseRequestId == id));
        }

        /// <summary>
        /// Runs in its own read-only scope, separate from the write scope that Save opens
        /// afterwards.
        /// </summary>
        private LicenseRequest Find(int productId, string user)
        {
            return DoReadAction(() =>
                repository.Get(o => o.IsTreated == false && o.ProductId == productId && o.UserName == user).FirstOrDefault());
        }

        public void Save(LicenseRequest entity)
        {
            // A new request (id 0) for a product and user that already have an untreated request
            // takes over that record's id and creation fields. Save then updates the open request
            // instead of adding a second one. Example: a user with untreated request 40 for
            // product 3 submits again, and the entity becomes id 40 with request 40's CreatedBy
            // and CreatedDate. If request 40 was already treated, Find returns null and a new row
            // is added.
            if (entity.LicenseRequestId == 0)
            {
                var record = Find(entity.ProductId, entity.UserName);
                if (record != null)
                {
                    entity.LicenseRequestId = record.LicenseRequestId;
                    entity.CreatedBy = record.CreatedBy;
                    entity.CreatedDate = record.CreatedDate;
                }
            }

            using (var ctx = UnitOfWork.Create())
            {
                // After the merge above, this fires only if another untreated request for the same
                // product and user exists besides the entity's own id.
                if (CheckDuplicates(entity))
                    throw new OperationCanceledException(Properties.Resources.Error_Duplicates);

                if (entity.LicenseRequestId == 0)
                    repository.Add(entity);
                else
                    repository.Update(entity);
                ctx.SaveChanges();
            }
        }

        private bool CheckDuplicates(LicenseRequest model)
        {
            // Treated requests are ignored, so a user can have any number of treated requests for
            // one product.
            return repository
                .Get(o => o.LicenseRequestId != model.LicenseRequestId && o.IsTreated == false && o.ProductId == model.ProductId && o.UserName == model.UserName)
                .Any();
        }

        public void Delete(int id)
        {
            DoAction(() => repository.DeleteById(id));
        }

        /// <summary>
        /// Records the acting user together with the new treated flag.
        /// </summary>
        public void SetTreated(int id, bool isTreated, string user)
        {
            DoAction(() => repository.SetTreated(id, isTreated, user));
        }
    }
}
