/*
 * Records license usage per installation. Save upserts one row for each combination of product,
 * client code, public IP and machine name, and GetInfoList returns rows with the oldest tracking
 * time first. Lookups run through DoReadAction, while Save uses its own write scope and commits
 * directly.
 */
using Mehdime.Entity;
using Keygen.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Keygen.Data
{
    /// <summary>
    /// Clase para la gestión de datos de los recuentos de las licencias
    /// </summary>
    internal class LicenseTrackingManager : DbManager, ILicenseTrackingManager
    {
        private readonly ILicenseTrackingRepository repository;

        public LicenseTrackingManager(IDbContextScopeFactory unitOfWork, ILicenseTrackingRepository repository) : base(unitOfWork)
        {
            this.repository = repository;
        }

        public List<LicenseTrackingInfo> GetInfoList()
        {
            return DoReadAction(() =>
              repository.GetInfoList().OrderBy(p => p.UtcTrackingTime).ToList());
        }

        /// <summary>
        /// String.Compare returning 0 means the client codes compare equal; the product id must
        /// match as well.
        /// </summary>
        public List<LicenseTracking> GetByClientCodeAndProductId(string clientCode, int productId)
        {
            return DoReadAction(() =>
              repository.Get(x => String.Compare(x.ClientCode, clientCode) == 0 && x.ProductId == productId)
              .ToList());
        }
        
        public void Save(LicenseTracking entity)
        {
            using (var ctx = UnitOfWork.Create())
            {
                try
                {
                    // These four fields form the key: a matching row is updated in place, and
                    // anything else is inserted as a new row.
                    var record = repository.Get(x =>
                        x.ProductId == entity.ProductId &&
                        x.ClientCode == entity.ClientCode &&
                        x.PublicIp == entity.PublicIp &&
                        x.MachineName == entity.MachineName)
                        .FirstOrDefault();

                    if (record == null)
                        repository.Add(entity);
                    else
                    {
                        // Only the time, version, host name and local addresses are refreshed; the
                        // key fields and anything else on the stored row keep their old values.
                        record.UtcTrackingTime = entity.UtcTrackingTime;
                        record.ProductVersion = entity.ProductVersion;
                        record.HostName = entity.HostName;
                        record.LocalIpAddresses = entity.LocalIpAddresses;
                        repository.Update(record);
                    }
                    ctx.SaveChanges();
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
    }
}
