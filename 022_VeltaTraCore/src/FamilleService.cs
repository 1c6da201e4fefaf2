using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Core
{
    /// <summary>
    /// Service for product families. Methods come in three forms: typed, base64 JSON (V2) and
    /// obsolete wrappers that forward to the typed ones.
    /// </summary>
    public class FamilleService : WSServiceBase, IFamilleService
    {
        /// <summary>
        /// Récupérer la liste de toutes les familles correspondant à un type de famille.
        /// </summary>
        /// <param name="typeFamille">Type de famille recherché.</param>
        /// <param name="orders">Ordre de tri sur la liste à retourner.</param>
        /// <param name="pageNumber">Numéro de la page à retourner.</param>
        /// <param name="rowsPerPage">Nombre de résultats par page à retourner.</param>
        /// <returns>Liste des familles correspondant au type demandé.</returns>
        public List<Famille> GetByType(TypeFamille typeFamille, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Orders may be null and go through CommonMapper. The type, page and row count are
            // forwarded unchanged.
            return ExecuteWithSageManagerInTryCatch(manager => FamilleMapper.Instance.Map(manager.Gecomaes.FamilleManager.GetByType(FamilleMapper.Instance.Map(typeFamille), CommonMapper.Instance.Map(orders),
                                                                                                                                    pageNumber, rowsPerPage).ToList()));
        }

        /// <summary>
        /// Récupérer la liste de toutes les familles correspondant à un type de famille.
        /// </summary>
        /// <param name="data">Type de famille recherché.<br/>
        /// Ordre de tri sur la liste à retourner.<br/>
        /// Numéro de la page à retourner.<br/>
        /// Nombre de résultats par page à retourner.</param>
        /// <returns>Liste des familles correspondant au type demandé.</returns>
        public List<Famille> GetByTypeV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // This single-object variant passes false, like the other single-key decodes.
                var obj = JSonHelper.GetJObjectFrom64(data, false);
                // The JSON key names are tied to the local variable names through nameof:
                // typeFamille, orders, pageNumber, rowsPerPage.
                var typeFamille = JSonHelper.GetObject<TypeFamille>(obj, "typeFamille");
                var orders = JSonHelper.GetObject<List<Order>>(obj, "orders");
                var pageNumber = JSonHelper.GetObject<int>(obj, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(obj, "rowsPerPage");
                return GetByType(typeFamille, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Récupérer la liste de toutes les familles correspondant à un type.
        /// </summary>
        /// <param name="typeFamille">Type de famille recherché.</param>
        /// <param name="pageNumber">Numéro de la page à retourner.</param>
        /// <param name="rowsPerPage">Nombre de résultats par page à retourner.</param>
        /// <returns>Liste des familles correspondant au type demandé.</returns>
        [Obsolete("Utilisez GetByType(typeFamille, orders, pageNumber, rowsPerPage)")]
        public List<Famille> FamillesType(string typeFamille, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Enum.TryParse is case-sensitive here and also accepts numeric strings, including
                // values not defined in TypeFamille.
                if(!Enum.TryParse(typeFamille, out TypeFamille type))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(typeFamille) });
                // This is reached only when parsing succeeded. Only paging is forwarded, so orders
                // stay null.
                return GetByType(type, pageNumber: pageNumber, rowsPerPage: rowsPerPage);
            });
        }

        /// <summary>
        /// Récupérer la famille correspondant au code passé en paramètre.
        /// </summary>
        /// <param name="code">Code de la famille.</param>
        /// <returns>Famille correspondant au code passé en paramètre.</returns>
        public Famille GetFamille(string code)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null, empty or blank code is rejected before the manager lookup.
                EnsureNotNullOrWhiteSpace(code, nameof(code));
                return FamilleMapper.Instance.Map(manager.Gecomaes.FamilleManager.GetFamille(code));
            });
        }

        /// <summary>
        /// Récupérer la famille correspondant au code passé en paramètre.
        /// </summary>
        /// <param name="data">Code de la famille.</param>
        /// <returns>Famille correspondant au code passé en paramètre.</returns>
        public Famille GetFamilleV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // The family code is read from the "code" key, which is tied to the variable name.
                var obj = JSonHelper.GetJObjectFrom64(data, false);
                var code = JSonHelper.GetObject<string>(obj, "code");
                return GetFamille(code);
            });
        }

        /// <summary>
        /// Récupérer la famille correspondant au code passé en paramètre.
        /// </summary>
        /// <param name="code">Code de la famille.</param>
        /// <returns>Famille correspondant au code passé en paramètre.</returns>
        [Obsolete("Utilisez GetFamille(code)")]
        public Famille FamillesCode(string code)
        {
            // Kept for older callers; validation happens in GetFamille.
            return ExecuteFuncInTryCatch(() => GetFamille(code));
        }

        /// <summary>
        /// Récupérer la liste des familles.
        /// </summary>
        /// <param name="criteria">Critères de filtre.</param>
        /// <param name="orders">Ordre de tri sur la liste à retourner.</param>
        /// <param name="pageNumber">Numéro de la page à retourner.</param>
        /// <param name="rowsPerPage">Nombre de résultats par page à retourner.</param>
        /// <returns>Liste des familles correspondante.</returns>
        public List<Famille> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Criteria and orders may be null; each passes through CommonMapper before the manager
            // query.
            return ExecuteWithSageManagerInTryCatch(manager =>
                                                        FamilleMapper.Instance.Map(manager.Gecomaes.FamilleManager.GetList(CommonMapper.Instance.Map(criteria), 
                                                                                                                            CommonMapper.Instance.Map(orders),
                                                                                                                            pageNumber, 
                                                                                                                            rowsPerPage).ToList()));
        }

        /// <summary>
        /// Récupérer la liste des familles.
        /// </summary>
        /// <param name="data">Critères de filtre.<br/>
        /// Ordre de tri sur la liste à retourner.<br/>
        /// Numéro de la page à retourner.<br/>
        /// Nombre de résultats par page à retourner.</param>
        /// <returns>Liste des familles correspondante.</returns>
        public List<Famille> GetListV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // List variants pass true here, unlike the single-key variants.
                var obj = JSonHelper.GetJObjectFrom64(data, true);
                // The keys criteria, orders, pageNumber and rowsPerPage come from nameof, so
                // renaming these locals breaks existing clients.
                var criteria = JSonHelper.GetObject<Criteria>(obj, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(obj, "orders");
                var pageNumber = JSonHelper.GetObject<int>(obj, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(obj, "rowsPerPage");
                return GetList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Récupérer la liste de toutes les familles.
        /// </summary>
        /// <param name="pageNumber">Numéro de la page à retourner.</param>
        /// <param name="rowsPerPage">Nombre de résultats par page à retourner.</param>
        /// <returns>Liste des familles.</returns>
        [Obsolete("Utilisez GetList(criteria, orders, pageNumber, rowsPerPage)")]
        public List<Famille> Familles(int pageNumber = 0, int rowsPerPage = 0)
        {
            // Only paging is forwarded; criteria and orders stay null.
            return ExecuteFuncInTryCatch(() => GetList(pageNumber: pageNumber, rowsPerPage: rowsPerPage));
        }
    }
}
