using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Veldevo.SageFramework.Common;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Core
{
    /// <summary>
    /// Each category family (achat, vente, stock) has a short-index lookup, a name lookup and a
    /// list, plus string and V2 entry points that forward to them.
    /// </summary>
    public class CategorieComptableService : WSServiceBase, ICategorieComptableService
    {
        #region Methods


        /// <summary>
        /// Methode a usage interne
        /// </summary>
        /// <param name="indice">indice</param>
        /// <returns>CategorieComptable</returns>
        public CategorieComptable GetByIndiceAchat(short indice)
        {
            // The index is passed with no range check, so an unknown index is handled by the
            // manager.
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return CategorieMapper.Instance.Map(manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(indice));
            });
        }

        /// <summary>
        /// Lecture d'une categorie comptable à partir de son indice
        /// </summary>
        /// <param name="indice">Method to be used in rapim internaly</param>
        /// <returns>CategorieComptable</returns>
        /// <GetV2Migration>
        /// URL changée && clean
        /// </GetV2Migration>
        public CategorieComptable CategoriesComptableAchatIndice(string indice)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                // short.TryParse rejects non-numeric text and values outside -32768 to 32767, so
                // "40000" fails with an invalid-argument error naming "indice".
                if (!short.TryParse(indice, out short currentindice))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "indice" });
                return GetByIndiceAchat(currentindice);
            }));
        }

        /// <summary>
        /// Methode a usage interne
        /// </summary>
        /// <param name="name">name</param>
        /// <returns>CategorieComptable</returns>
        public CategorieComptable GetByNameAchat(string name)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null or blank name is rejected before the manager is called.
                EnsureNotNullOrWhiteSpace(name, nameof(name));
                return CategorieMapper.Instance.Map(manager.Gecomaes.CategorieComptableManager.GetByNameAchat(name));
            });
        }

        /// <summary>
        /// Lecture d'une categorie comptable à partir de son libelle
        /// </summary>
        /// <param name="data">Libelle de la categorie comptable in json format</param>
        /// <returns>CategorieComptable</returns>
        public CategorieComptable GetByNameAchatV2(string data)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                // The payload must hold a "name" field; a missing one gives null, which the name
                // check then rejects.
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var name = JSonHelper.GetObject<string>(jObject, "name");
                return GetByNameAchat(name);
            }));
        }

        /// <summary>
        /// Lecture d'une categorie comptable à partir de son libelle
        /// </summary>
        /// <param name="name">Libelle de la categorie comptable</param>
        /// <returns>CategorieComptable</returns>
        /// <GetV2Migration>
        /// URL changée && clean
        /// </GetV2Migration>
        public CategorieComptable CategoriesComptableAchatName(string name)
        {
            return ExecuteFuncInTryCatch((() => GetByNameAchat(name)));
        }

        /// <summary>
        /// Mthode interne
        /// </summary>
        /// <returns>liste de CategorieComptable</returns>
        public List<CategorieComptable> GetListAchat()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // ToList materialises the result while the manager is still in scope.
                var sageList = manager.Gecomaes.CategorieComptableManager.GetListAchat().ToList();
                return CategorieMapper.Instance.Map(sageList);
            });
        }

        /// <summary>
        /// Liste des categories comptables pour les achats
        /// </summary>
        /// <returns>liste de CategorieComptable</returns>
        /// <GetV2Migration>
        /// URL changée && clean
        /// </GetV2Migration>
        public List<CategorieComptable> CategoriesComptableAchat()
        {
            return ExecuteFuncInTryCatch((() => GetListAchat()));
        }

        /// <summary>
        /// Pour une utilisation interne.
        /// </summary>
        /// <param name="indice">indice</param>
        /// <returns>CategorieComptable</returns>
        public CategorieComptable GetByIndiceVente(short indice)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return CategorieMapper.Instance.Map(manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(indice));
            });
        }

        /// <summary>
        /// Lecture d'une categorie comptable à partir de son indice
        /// </summary>
        /// <param name="indice">Method to be used in rapim internaly</param>
        /// <returns>CategorieComptable</returns>
        /// <GetV2Migration>
        /// URL changée && clean
        /// </GetV2Migration>
        public CategorieComptable CategoriesComptableVenteIndice(string indice)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                // Same parsing rule as the purchase index route: non-numeric or out-of-range text
                // is refused before the lookup.
                if (!short.TryParse(indice, out short currentindice))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "indice" });
                return GetByIndiceVente(currentindice);
            }));
        }

        /// <summary>
        /// Pour une utilisation interne.
        /// </summary>
        /// <param name="name">name</param>
        /// <returns>CategorieComptable</returns>
        public CategorieComptable GetByNameVente(string name)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null or blank sale category name is refused here.
                EnsureNotNullOrWhiteSpace(name, nameof(name));
                return CategorieMapper.Instance.Map(manager.Gecomaes.CategorieComptableManager.GetByNameVente(name));
            });
        }

        /// <summary>
        /// Lecture d'une categorie comptable à partir de son nom
        /// </summary>
        /// <param name="data">Libelle de la categorie comptable in json format</param>
        /// <returns>CategorieComptable</returns>
        public CategorieComptable GetByNameVenteV2(string data)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var name = JSonHelper.GetObject<string>(jObject, "name");
                return GetByNameVente(name);
            }));
        }

        /// <summary>
        /// Lecture d'une categorie comptable à partir de son nom
        /// </summary>
        /// <param name="name">Libelle de la categorie comptable</param>
        /// <returns>CategorieComptable</returns>
        /// <GetV2Migration>
        /// URL changée && clean
        /// </GetV2Migration>
        public CategorieComptable CategoriesComptableVenteName(string name)
        {
            return ExecuteFuncInTryCatch((() => GetByNameVente(name)));
        }


        /// <summary>
        /// Methode a usage interne
        /// </summary>
        /// <returns>liste de CategorieComptable</returns>
        public List<CategorieComptable> GetListVente()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Materialised before mapping for the same reason as the purchase list.
                var sageList = manager.Gecomaes.CategorieComptableManager.GetListVente().ToList();
                return CategorieMapper.Instance.Map(sageList);
            });
        }

        /// <summary>
        /// Liste des categories comptables pour les ventes
        /// </summary>
        /// <returns>liste de CategorieComptable</returns>
        /// <GetV2Migration>
        /// URL changée && clean
        /// </GetV2Migration>
        public List<CategorieComptable> CategoriesComptableVente()
        {
            return ExecuteFuncInTryCatch((() => GetListVente()));
        }

        /// <summary>
        /// Pour une utilisation interne.
        /// </summary>
        /// <param name="indice">indice</param>
        /// <returns>CategorieComptable</returns>
        public CategorieComptable GetByIndiceStock(short indice)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return CategorieMapper.Instance.Map(manager.Gecomaes.CategorieComptableManager.GetByIndiceStock(indice));
            });
        }

        /// <summary>
        /// Lecture d'une categorie comptable à partir de son indice
        /// </summary>
        /// <param name="indice">Method to be used in rapim internaly</param>
        /// <returns>CategorieComptable</returns>
        /// <GetV2Migration>
        /// URL changée && clean
        /// </GetV2Migration>
        public CategorieComptable CategoriesComptableStockIndice(string indice)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                // Same short parsing rule as the other index routes.
                if (!short.TryParse(indice, out short currentindice))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "indice" });
                return GetByIndiceStock(currentindice);
            }));
        }

        /// <summary>
        /// Methode a usage interne
        /// </summary>
        /// <param name="name">name</param>
        /// <returns>CategorieComptable correspond à un name donné</returns>
        public CategorieComptable GetByNameStock(string name)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null or blank stock category name is refused here.
                EnsureNotNullOrWhiteSpace(name, nameof(name));
                return CategorieMapper.Instance.Map(manager.Gecomaes.CategorieComptableManager.GetByNameStock(name));
            });
        }

        /// <summary>
        /// Lecture d'une categorie comptable à partir de son nom
        /// </summary>
        /// <param name="data">Name of Categorie Comptable in json format</param>
        /// <returns>CategorieComptable</returns>
        public CategorieComptable GetByNameStockV2(string data)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var name = JSonHelper.GetObject<string>(jObject, "name");
                return GetByNameStock(name);
            }));
        }

        /// <summary>
        /// Lecture d'une categorie comptable à partir de son nom
        /// </summary>
        /// <param name="name">Libelle de la categorie comptable</param>
        /// <returns>CategorieComptable</returns>
        /// <GetV2Migration>
        /// URL changée && clean
        /// </GetV2Migration>
        public CategorieComptable CategoriesComptableStockName(string name)
        {
            return ExecuteFuncInTryCatch((() => GetByNameStock(name)));
        }

        /// <summary>
        /// Methode a usage interne
        /// </summary>
        /// <returns>liste de CategorieComptable</returns>
        public List<CategorieComptable> GetListStock()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Materialised before mapping for the same reason as the other lists.
                var sageList = manager.Gecomaes.CategorieComptableManager.GetListStock().ToList();
                return CategorieMapper.Instance.Map(sageList);
            });
        }

        /// <summary>
        /// Liste des categories comptables pour les stocks
        /// </summary>
        /// <returns>liste de CategorieComptable</returns>
        /// <GetV2Migration>
        /// URL changée && clean
        /// </GetV2Migration>
        public List<CategorieComptable> CategoriesComptableStock()
        {
            return ExecuteFuncInTryCatch((() => GetListStock()));
        }

        #endregion
    }
}
