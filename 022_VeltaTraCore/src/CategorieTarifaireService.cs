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
    /// Price categories offer the same index, name and list access as accounting categories, with
    /// no achat, vente or stock split.
    /// </summary>
    public class CategorieTarifaireService : WSServiceBase, ICategorieTarifaireService
    {
        #region Methods

        /// <summary>
        /// Lister les categories tarifaire
        /// </summary>
        /// <GetV2Migration>
        /// URL changée && clean
        /// </GetV2Migration>
        public List<CategorieTarifaire> CategorieTarifaires()
        {
            return ExecuteFuncInTryCatch((() => GetList()));
        }

        /// <summary>
        /// Recupérer une catégorie à partir de son indice
        /// </summary>
        /// <param name="indice">indice</param>
        /// <returns>CategorieTarifaire</returns>
        /// <GetV2Migration>
        /// URL changée && clean
        /// </GetV2Migration>
        public CategorieTarifaire CategorieTarifairesIndice(string indice)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                // The error names the parameter with nameof, so it reads "indice"; values outside
                // the short range are refused like non-numeric text.
                if (!short.TryParse(indice, out var currentIndice))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(indice) });
                }
                return GetByIndice(currentIndice);
            }));
        }

        /// <summary>
        /// Recupérer une catégorie à partir de son nom
        /// </summary>
        /// <param name="name">nom</param>
        /// <returns>CategorieTarifaire</returns>
        /// <GetV2Migration>
        /// URL changée && clean
        /// </GetV2Migration>
        public CategorieTarifaire CategorieTarifairesName(string name)
        {
            // The name is not checked here; GetByName rejects a null or blank name inside its own
            // wrapper.
            return ExecuteFuncInTryCatch((() => GetByName(name)));
        }

        /// <summary>
        /// Recupérer une catégorie à partir de son indice
        /// </summary>
        /// <param name="indice">indice</param>
        /// <returns>CategorieTarifaire</returns>
        public CategorieTarifaire GetByIndice(short indice)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The index is passed on unchecked, so an unknown index is handled by the manager.
                return CategorieMapper.Instance.Map(manager.Gecomaes.CategorieTarifaireManager.GetByIndice(indice));
            });
        }

        /// <summary>
        /// Recupérer une catégorie à partir de son nom
        /// </summary>
        /// <param name="name">nom</param>
        /// <returns>CategorieTarifaire</returns>
        public CategorieTarifaire GetByName(string name)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(name, nameof(name));
                return CategorieMapper.Instance.Map(manager.Gecomaes.CategorieTarifaireManager.GetByName(name));
            });
        }

        /// <summary>
        /// Recupérer une catégorie à partir de son nom
        /// </summary>
        /// <param name="data">nom in json format</param>
        /// <returns>CategorieTarifaire</returns>
        public CategorieTarifaire GetByNameV2(string data)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                // A payload without "name" gives null, which GetByName then refuses.
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var name = JSonHelper.GetObject<string>(jObject, "name");
                return GetByName(name);
            }));
        }

        /// <summary>
        /// Lister les catégorie tarifaire
        /// </summary>
        /// <returns>Liste de catégories tarifaire</returns>
        public List<CategorieTarifaire> GetList()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // ToList runs the query before the manager leaves scope.
                var sageList = manager.Gecomaes.CategorieTarifaireManager.GetList().ToList();
                return CategorieMapper.Instance.Map(sageList);
            });
        }

        #endregion
    }
}
