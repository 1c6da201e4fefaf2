using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for free fields. The first group returns the field definitions for each kind of
    /// record. The second group returns the allowed labels of one named table-type field, where
    /// each method is bound to one underlying table named in its summary. Labels come back as a
    /// mutable List of strings.
    /// </summary>
    public interface IInfoLibreManager
    {
        #region Fonctions de récupération des informations libres d'une fiche

        /// <summary>
        /// Retourne les informations libres des tiers.
        /// </summary>
        /// <returns></returns>
        ListInfoLibre GetInfosLibresTiers();

        /// <summary>
        /// Free field definitions on general accounts.
        /// </summary>
        ListInfoLibre GetInfosLibresCompteGeneral();

        /// <summary>
        /// Free field definitions on analytic accounts.
        /// </summary>
        ListInfoLibre GetInfosLibresCompteAnalytique();

        /// <summary>
        /// Free field definitions on accounting entries.
        /// </summary>
        ListInfoLibre GetInfosLibresEcriture();

        /// <summary>
        /// Free field definitions on items.
        /// </summary>
        ListInfoLibre GetInfosLibresArticle();

        /// <summary>
        /// Document header and document line fields are read through separate calls.
        /// </summary>
        ListInfoLibre GetInfosLibresDocument();
        ListInfoLibre GetInfosLibresLigneDocument();

        /// <summary>
        /// Subscription header and subscription line fields are read through separate calls.
        /// </summary>
        ListInfoLibre GetInfosLibresAbonnement();
        ListInfoLibre GetInfosLibresLigneAbonnement();

        #endregion Fonctions de récupération des informations libres d'une fiche

        #region Retourne les intitulés des informations libres définies sur une table

        /// <summary>
        /// Retourne les intitulés des informations libres associées
        /// à un nom d'informations libres de type table ARTICLE.
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        List<string> GetListIntituleInfoLibreTypeTableArticle(string nomInfoLibre);

        /// <summary>
        /// Retourne les intitulés des informations libres associées
        /// à un nom d'informations libres de type table LIGNECLIENT.
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        List<string> GetListIntituleInfoLibreTypeTableLigneDocument(string nomInfoLibre);

        /// <summary>
        /// Retourne les intitulés des informations libres associées
        /// à un nom d'informations libres de type table CLIENT.
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        List<string> GetListIntituleInfoLibreTypeTableDocument(string nomInfoLibre);

        /// <summary>
        /// Retourne les intitulés des informations libres associées
        /// à un nom d'informations libres de type table COMPTE.
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        List<string> GetListIntituleInfoLibreTypeTableTiers(string nomInfoLibre);

        /// <summary>
        /// Retourne les intitulés des informations libres associées
        /// à un nom d'informations libres de type table COMPTEG.
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        List<string> GetListIntituleInfoLibreTypeTableCompteGeneral(string nomInfoLibre);

        /// <summary>
        /// Retourne les intitulés des informations libres associées
        /// à un nom d'informations libres de type table COMPTEA.
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        List<string> GetListIntituleInfoLibreTypeTableCompteAnalytique(string nomInfoLibre);

        /// <summary>
        /// Retourne les intitulés des informations libres associées
        /// à un nom d'informations libres de type table ECRITURE.
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        List<string> GetListIntituleInfoLibreTypeTableEcriture(string nomInfoLibre);

        /// <summary>
        /// Retourne les intitulés des informations libres associées
        /// à un nom d'informations libres de type table RESSOURCE.
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        List<string> GetListIntituleInfoLibreTypeTableRessources(string nomInfoLibre);

        #endregion Retourne les intitulés des informations libres définies sur une table
    }
}
