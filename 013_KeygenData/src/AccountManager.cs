using System;
using System.Collections.Generic;
using System.Linq;

namespace Keygen.Data
{
    /// <summary>
    /// Gestión de cuentas de clientes.
    /// </summary>
    class AccountManager : DbManager, IAccountManager
    {
        /// <summary>
        /// Every query below goes through this repository; only the account rows not flagged
        /// IsDeleted count as existing.
        /// </summary>
        private readonly IAccountRepository repository;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <param name="unitOfWork">Acceso a datos.</param>
        /// <param name="repository">Colección de registros.</param>
        public AccountManager(
            Mehdime.Entity.IDbContextScopeFactory unitOfWork,
            IAccountRepository repository)
            : base(unitOfWork)
        {
            this.repository = repository;
        }

        /// <summary>
        /// Lista las cuentas mostradas en las tablas.
        /// </summary>
        /// <returns>Lista de cuentas.</returns>
        public List<Account> GetList()
        {
            // The query runs and is materialised inside the read action, so the caller gets a
            // finished list, not a deferred query.
            return DoReadAction(() =>
            {
                // Soft-deleted accounts are left out and the rest are sorted by Label for display.
                return repository.Get(o => !o.IsDeleted)
                    .OrderBy(p => p.Label)
                    .ToList();
            });
        }

        /// <summary>
        /// Lista la información de las cuentas mostradas en las tablas.
        /// </summary>
        /// <returns>Lista de información de cuentas.</returns>
        public List<AccountInfo> GetInfoList()
        {
            return DoReadAction(() =>
            {
                // Ordering is applied here rather than relying on the repository, so the result is
                // always sorted by Label.
                return repository
                    .GetInfoList()
                    .OrderBy(p => p.Label)
                    .ToList();
            });
        }

        /// <summary>
        /// Lista de información de cuentas que usan una aplicación.
        /// </summary>
        /// <param name="productId">Identificador de la aplicación.</param>
        /// <returns>Lista de cuentas.</returns>
        public List<AccountUsers> GetAccountUsers(int productId)
        {
            return DoReadAction(() =>
            {
                // The repository result is passed through unchanged, including its order.
                return repository.GetAccountUsers(productId);
            });
        }

        /// <summary>
        /// Recupera los datos de una cuenta.
        /// </summary>
        /// <param name="id">Id. de la cuenta.</param>
        /// <returns>Datos de la cuenta.</returns>
        public Account GetById(int id)
        {
            return DoReadAction(() =>
            {
                // A deleted account gives null, the same as an unknown id.
                return repository.Get(o => !o.IsDeleted && o.AccountId == id).FirstOrDefault();
            });
        }

        /// <summary>
        /// Recupera los datos de una cuenta.
        /// </summary>
        /// <param name="sageId">Código de cuenta de Sage.</param>
        /// <returns>Datos de la cuenta.</returns>
        public Account GetBySageId(string sageId)
        {
            return DoReadAction(() =>
            {
                // If several live accounts share a SageId, the first one the query returns wins.
                // Save refuses to create that situation for non-empty codes.
                return repository.Get(o => !o.IsDeleted && o.SageId == sageId).FirstOrDefault();
            });
        }

        /// <summary>
        /// Recupera los datos de una cuenta.
        /// </summary>
        /// <param name="name">Nombre de la cuenta.</param>
        /// <returns>Datos de la cuenta.</returns>
        public Account GetByName(string name)
        {
            return DoReadAction(() =>
            {
                // Label is not checked for uniqueness in Save, so more than one account can match.
                // Only the first is returned.
                return repository.Get(o => !o.IsDeleted && o.Label == name).FirstOrDefault();
            });
        }

        /// <summary>
        /// Recupera la información de una cuenta.
        /// </summary>
        /// <param name="id">Id. de la cuenta.</param>
        /// <returns>información de la cuenta.</returns>
        public AccountInfo GetInfoById(int id)
        {
            return DoReadAction(() =>
            {
                // Unlike GetById, this filters the info projection and applies no IsDeleted check
                // here.
                return repository
                    .GetInfoList()
                    .FirstOrDefault(o => o.AccountId == id);
            });
        }

        /// <summary>
        /// Busca el identificador de una cuenta por su nombre.
        /// </summary>
        /// <param name="name">Nombre de la cuenta.</param>
        /// <returns>
        /// Identificador de la cuenta o <c>null</c> si no existe ninguna cuenta con así
        /// nombre.
        /// </returns>
        public int? Find(string name)
        {
            // A null or empty name returns null without opening a read scope.
            if (!string.IsNullOrEmpty(name))
            {
                return DoReadAction(() =>
                {
                    int? id = repository
                        .Get(o => !o.IsDeleted && o.Label == name)
                        .Select(o => o.AccountId)
                        .FirstOrDefault()
                        .Ignore();
                    // The loose search runs only when the exact Label match gives no id.
                    if (id == null)
                    {
                        var n = name.IndexOf(' ');
                        // Only the first word is kept, and only if the space is not at position 0.
                        // For example, "Acme Ltd" becomes "Acme", while " Acme" stays as it is.
                        if (n > 0)
                        {
                            name = name.Substring(0, n);
                        }
                        // A substring match can hit an unrelated account whose label contains the
                        // word. The first match wins.
                        id = repository
                            .Get(o => !o.IsDeleted && o.Label.Contains(name))
                            .Select(o => o.AccountId)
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
        /// Guarda una cuenta.
        /// </summary>
        /// <param name="entity">Cuenta.</param>
        public void Save(Account entity)
        {
            using (var scope = UnitOfWork.Create())
            {
                // The duplicate check is skipped when SageId is empty, so any number of accounts
                // may have no Sage code. It runs inside the same scope as the write.
                if (!string.IsNullOrEmpty(entity.SageId) && CheckDuplicates(entity))
                {
                    throw new OperationCanceledException(
                        string.Format(Properties.Resources.Error_SageId_Duplicate, entity.SageId));
                }
                // An id of 0 means a new record. Any other value updates the existing row.
                if (entity.AccountId == 0)
                {
                    repository.Add(entity);
                }
                else
                {
                    repository.Update(entity);
                }
                // Nothing is written if the duplicate check throws, because the scope is disposed
                // without SaveChanges.
                scope.SaveChanges();
            }
        }

        /// <summary>
        /// Comprueba si alguna otra cuenta, al margen de la reseñada, tiene el mismo
        /// código de cuenta de Sage.
        /// </summary>
        /// <param name="model">Modelo con los datos de la cuenta.</param>
        /// <returns>
        /// <c>true</c> si existe otra cuenta con el mismo código de cuenta, <c>false</c> en
        /// caso contrario. 
        /// </returns>
        private bool CheckDuplicates(Account model)
        {
            // The account's own id is excluded, so re-saving an unchanged account is not treated
            // as a duplicate of itself.
            return repository.Get(o => !o.IsDeleted && o.AccountId != model.AccountId && o.SageId == model.SageId).Any();
        }

        /// <summary>
        /// Elimina.
        /// </summary>
        /// <param name="id">Id.</param>
        public void Delete(int id, string user)
        {
            DoAction(() =>
            {
                // This is a soft delete that records the user. The row stays, but the IsDeleted
                // filters hide it.
                repository.SetDeleted(id, user);
            });
        }

        /// <summary>
        /// Recupera el texto de observaciones de seguimiento de Sage.
        /// </summary>
        /// <param name="id">Id. de cuenta de cliente.</param>
        /// <returns>Texto de observaciones almacenado.</returns>
        public string GetWarningsSage(int id)
        {
            return DoReadAction(() =>
            {
                return repository.GetWarningsSage(id);
            });
        }

        /// <summary>
        /// Establece el texto de observaciones de seguimiento de Sage.
        /// </summary>
        /// <param name="id">Id. de cuenta de cliente.</param>
        /// <param name="text">Texto a almacenar.</param>
        public void SetWarningsSage(int id, string text)
        {
            DoAction(() =>
            {
                repository.SetWarningsSage(id, text);
            });
        }
    }
}
