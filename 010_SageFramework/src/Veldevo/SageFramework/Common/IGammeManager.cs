using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for item ranges. Range 1 and range 2 are read through separate methods, and the
    /// combination readers leave out any associated prices. GetCombinaisonGammeListByRefArticle
    /// caps at 100 rows, unlike the 2000-row cap used elsewhere here.
    /// </summary>
    public interface IGammeManager
    {
        /// <summary>
        /// Retourne la liste des gammes (la liste est limitée à 2000 informations pour des raisons de performances).
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<Gamme> GetList();

        /// <summary>
        /// Retourne la liste des gammes avec leurs intitulés pour les gammes facultatives (la liste est limitée à 2000 informations pour des raisons de performances).
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<GammeWithIntitules> GetListWithIntitules();

        /// <summary>
        /// Retourne la liste des gammes 1 liées à un article (la liste est limitée à 2000 informations pour des raisons de performances).
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<GammeArticle> GetListGamme1ByRefArticle(string refArticle);

        /// <summary>
        /// Retourne la liste des gammes 2 liées à un article (la liste est limitée à 2000 informations pour des raisons de performances).
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<GammeArticle> GetListGamme2ByRefArticle(string refArticle);

        /// <summary>
        /// Retourne la liste des combianisons de gammes hors tarifs associés (la liste est limitée à 2000 informations pour des raisons de performances ; des paramètres
        /// de filtrage sont nécessaires : <paramref name="criteria"/> et <paramref name="orders"/>.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<CombinaisonGammeArticle> GetCombinaisonGammeList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des combinaisons de gammes hors tarifs associés à un article (la liste est limitée à 100 informations pour des raisons de performances).
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 100.
        /// </remarks>
        IList<CombinaisonGammeArticle> GetCombinaisonGammeListByRefArticle(string refArticle);

        /// <summary>
        /// Retourne la liste des gammes valué par intitulé gamme.
        /// </summary>
        /// <param name="intituleGamme"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        IList<string> GetEnumGammeByIntituleGamme(string intituleGamme, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des gammes valué par identifiant numérique de la gamme.
        /// </summary>
        /// <param name="idGamme"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        IList<string> GetEnumGammeByIdGamme(int idGamme, int pageNumber = 0, int rowsPerPage = 0);
    }
}
