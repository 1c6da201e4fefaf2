using System;
using System.Collections.Generic;
using System.Linq;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Core
{
    /// <summary>
    /// Service for product ranges. Each method runs its work inside a base-class wrapper, so
    /// validation errors and manager errors are reported the same way.
    /// </summary>
    public class GammeService : WSServiceBase, IGammeService
    {
        /// <summary>
        /// Récupérer la liste de toutes les gammes.
        /// </summary>
        /// <returns>Liste des gammes.</returns>
        [Obsolete("Obsolète, utilisez GetList")]
        public List<Gamme> Gammes()
        {
            // Kept for older callers. It calls GetList, so the result matches that operation
            // exactly.
            return ExecuteFuncInTryCatch(() => GetList());
        }

        /// <summary>
        /// Récupérer la liste de toutes les gammes avec leurs intitulés.
        /// </summary>
        /// <returns>Liste des gammes avec leurs intitulés.</returns>
        public List<GammeWithIntitules> GetListWithIntitules()
        {
            // Each mapping works on a fully built list from ToList, so the manager's query has
            // finished before mapping starts.
            return ExecuteWithSageManagerInTryCatch(manager => GammeMapper.Instance.Map(manager.Gecomaes.GammeManager.GetListWithIntitules().ToList()));
        }

        /// <summary>
        /// Récupérer la liste de toutes les 1ères gammes d'un article.
        /// </summary>
        /// <param name="refarticle">Référence de l'article dont on veut la 1ère gamme.</param>
        /// <returns>Liste des 1ères gammes d'un article.</returns>
        [Obsolete("Utilisez GetListGamme1ByRefArticle(refArticle)")]
        public List<GammeArticle> Gammes1(string refarticle)
        {
            // This delegates to the newer operation, so the refArticle check is done there.
            return ExecuteFuncInTryCatch<List<GammeArticle>>(() => GetListGamme1ByRefArticle(refarticle));
        }

        /// <summary>
        /// Récupérer la liste de toutes les 2ème gammes d'un article.
        /// </summary>
        /// <param name="refarticle">Référence de l'article dont on veut la 2ème gamme.</param>
        /// <returns>Liste des 2èmes gammes d'un article.</returns>
        [Obsolete("Utilisez GetListGamme2ByRefArticle(refArticle)")]
        public List<GammeArticle> Gammes2(string refarticle)
        {
            // This delegates to the newer operation, so the refArticle check is done there.
            return ExecuteFuncInTryCatch<List<GammeArticle>>(() => GetListGamme2ByRefArticle(refarticle));
        }

        /// <summary>
        /// Récupérer la liste de toutes les gammes.
        /// </summary>
        /// <returns>Liste des gammes.</returns>
        public List<Gamme> GetList()
        {
            return ExecuteWithSageManagerInTryCatch(manager => GammeMapper.Instance.Map(manager.Gecomaes.GammeManager.GetList().ToList()));
        }

        /// <summary>
        /// Récupérer la liste de toutes les 1ères gammes d'un article.
        /// </summary>
        /// <param name="refArticle">Référence de l'article dont on veut la 1ère gamme.</param>
        /// <returns>Liste des 1ères gammes d'un article.</returns>
        public List<GammeArticle> GetListGamme1ByRefArticle(string refArticle)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The check runs inside the wrapper, so a null, empty or blank reference surfaces
                // as a wrapped error rather than an unhandled exception.
                EnsureNotNullOrWhiteSpace(refArticle, nameof(refArticle));
                return GammeMapper.Instance.Map(manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle(refArticle).ToList());
            });
        }

        /// <summary>
        /// Récupérer la liste de toutes les 1ères gammes d'un article.
        /// </summary>
        /// <param name="data">Référence de l'article dont on veut la 1ère gamme.</param>
        /// <returns>Liste des 1ères gammes d'un article.</returns>
        public List<GammeArticle> GetListGamme1ByRefArticleV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // The payload is base64-encoded JSON. The single-reference variants pass false
                // here, while the list variants pass true.
                var obj = JSonHelper.GetJObjectFrom64(data, false);
                // The JSON key comes from nameof on the local variable, so renaming this variable
                // changes the key clients must send ("refArticle").
                var refArticle = JSonHelper.GetObject<string>(obj, "refArticle");
                // An absent refArticle key still reaches the blank-reference check in
                // GetListGamme1ByRefArticle.
                return GetListGamme1ByRefArticle(refArticle);
            });
        }

        /// <summary>
        /// Récupérer la liste de toutes les 2ème gammes d'un article.
        /// </summary>
        /// <param name="refArticle">Référence de l'article dont on veut la 2ème gamme.</param>
        /// <returns>Liste des 2èmes gammes d'un article.</returns>
        public List<GammeArticle> GetListGamme2ByRefArticle(string refArticle)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null, empty or blank reference is rejected before the manager query is made.
                EnsureNotNullOrWhiteSpace(refArticle, nameof(refArticle));
                return GammeMapper.Instance.Map(manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle(refArticle).ToList());
            });
        }

        /// <summary>
        /// Récupérer la liste de toutes les 2èmes gammes d'un article.
        /// </summary>
        /// <param name="data">Référence de l'article dont on veut la 2ème gamme.</param>
        /// <returns>Liste des 2èmes gammes d'un article.</returns>
        public List<GammeArticle> GetListGamme2ByRefArticleV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // This decodes the same way as the first-range V2 variant, with the flag false.
                var obj = JSonHelper.GetJObjectFrom64(data, false);
                // The key name is tied to this variable name through nameof; keep it as
                // "refArticle".
                var refArticle = JSonHelper.GetObject<string>(obj, "refArticle");
                return GetListGamme2ByRefArticle(refArticle);
            });
        }

        /// <summary>
        /// Récupérer la liste des combinaisons gammes/articles.
        /// </summary>
        /// <param name="pageNumber">Numéro de la page à retourner.</param>
        /// <param name="rowsPerPage">Nombre de résultats par page à retourner.</param>
        /// <returns>Liste des combinaisons gammes/articles.</returns>
        [Obsolete("Utilisez GetListCombinaisonGamme(criteria, orders, pageNumber, rowsPerPage)")]
        public List<CombinaisonGammeArticle> CombinaisonsGamme(int pageNumber = 0, int rowsPerPage = 0)
        {
            // Only paging is forwarded. Criteria and orders stay null, so no filter or sort is
            // passed on.
            return ExecuteFuncInTryCatch(() => GetCombinaisonGammeList(pageNumber: pageNumber, rowsPerPage: rowsPerPage));
        }

        /// <summary>
        /// Récupérer la liste des combinaisons gammes/articles.
        /// </summary>
        /// <param name="criteria">Critères de filtre (IdGamme1 et/ou IdGamme2).</param>
        /// <param name="orders">Ordre de tri sur la liste à retourner.</param>
        /// <param name="pageNumber">Numéro de la page à retourner.</param>
        /// <param name="rowsPerPage">Nombre de résultats par page à retourner.</param>
        /// <returns>Liste des combinaisons gammes/articles.</returns>
        public List<CombinaisonGammeArticle> GetCombinaisonGammeList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Criteria and orders may be null. Both go through CommonMapper before reaching the
            // manager, and pageNumber and rowsPerPage default to 0.
            return ExecuteWithSageManagerInTryCatch(manager => CombinaisonGammeArticleMapper.Instance.Map(manager.Gecomaes.GammeManager.GetCombinaisonGammeList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList()));
        }

        /// <summary>
        /// Récupérer la liste des combinaisons gammes/articles.
        /// </summary>
        /// <param name="data">Critères de filtre (IdGamme1 et/ou IdGamme2).<br/>
        /// Ordre de tri sur la liste à retourner.<br/>
        /// Numéro de la page à retourner.<br/>
        /// Nombre de résultats par page à retourner.</param>
        /// <returns>Liste des combinaisons gammes/articles.</returns>
        public List<CombinaisonGammeArticle> GetCombinaisonGammeListV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // List variants pass true here, unlike the single-reference variants.
                var obj = JSonHelper.GetJObjectFrom64(data, true);
                // Each JSON key equals the local variable name through nameof: criteria, orders,
                // pageNumber, rowsPerPage. Renaming a variable changes the wire contract.
                var criteria = JSonHelper.GetObject<Criteria>(obj, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(obj, "orders");
                var pageNumber = JSonHelper.GetObject<int>(obj, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(obj, "rowsPerPage");
                return GetCombinaisonGammeList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Récupérer la liste des combinaisons gammes/articles correspondant à la référence article.
        /// </summary>
        /// <param name="refArticle">Référence article des gammes a vérifier.</param>
        /// <returns>Liste des combinaisons gammes/articles correspondant à la référence article.</returns>
        public List<CombinaisonGammeArticle> GetCombinaisonGammeListByRefArticle(string refArticle)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A blank article reference is rejected before the combination lookup.
                EnsureNotNullOrWhiteSpace(refArticle, nameof(refArticle));
                return CombinaisonGammeArticleMapper.Instance.Map(manager.Gecomaes.GammeManager.GetCombinaisonGammeListByRefArticle(refArticle).ToList());
            });
        }

        /// <summary>
        /// Récupérer la liste des valeurs d'énumérations pour le champ "intitulé" des gammes dont les intitulés contiennent la chaîne de caractère passée en paramètre.
        /// </summary>
        /// <param name="intituleGamme">Chaîne de caractère à vérifier dans l'intitulé des gammes.</param>
        /// <param name="pageNumber">Numéro de la page à retourner.</param>
        /// <param name="rowsPerPage">Nombre de résultats par page à retourner.</param>
        /// <returns>Liste des valeurs d'énumérations correspondant aux gammes dont les intitulés contiennent la chaîne de caractère passée en paramètre.</returns>
        public List<string> GetEnumGammeByIntituleGamme(string intituleGamme, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Only the search text is validated. pageNumber and rowsPerPage are passed through
                // unchanged.
                EnsureNotNullOrWhiteSpace(intituleGamme, nameof(intituleGamme));
                // The manager already returns strings, so no mapper is needed; ToList materialises
                // the result for serialisation.
                return manager.Gecomaes.GammeManager.GetEnumGammeByIntituleGamme(intituleGamme, pageNumber, rowsPerPage).ToList();
            });
        }

        /// <summary>
        /// Récupérer la liste des valeurs d'énumérations pour le champ "intitulé" des gammes correspondant à l'identifiant de la gamme.
        /// </summary>
        /// <param name="idGamme">Identifiant de la gamme.</param>
        /// <param name="pageNumber">Numéro de la page à retourner.</param>
        /// <param name="rowsPerPage">Nombre de résultats par page à retourner.</param>
        /// <returns>Liste des valeurs d'énumérations correspondant aux gammes identifiées par l'idGamme passé en paramètre.</returns>
        public List<string> GetEnumGammeById(int idGamme, int pageNumber = 0, int rowsPerPage = 0)
        {
            // idGamme is not validated here; any int, including 0 or a negative value, goes
            // straight to the manager.
            return ExecuteWithSageManagerInTryCatch(manager => manager.Gecomaes.GammeManager.GetEnumGammeByIdGamme(idGamme, pageNumber, rowsPerPage).ToList());
        }
    }
}
