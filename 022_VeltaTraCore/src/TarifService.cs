using System;
using System.Collections.Generic;
using System.ServiceModel;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Core.Services;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.ServiceModel.Web;

namespace VeltaTra.Core
{
  public class TarifService : WSServiceBase , ITarifService 
  {
    #region Tarif article

    /// <summary>
    /// Retourne une liste de tarifs article par article
    /// </summary>
    /// <param name="refArticle">Référence de l'article recherchée</param>
    /// <returns>Retourne une liste de tarifs article par article</returns>
    public List<TarifArticle> GetListTarifArticle(string refArticle)
    {
      return ExecuteWithSageManagerInTryCatch<List<TarifArticle>>(manager =>
      {
        // The reference is checked inside the manager wrapper, so an empty reference still goes
        // through the wrapper's error handling.
        EnsureNotNullOrWhiteSpace(refArticle, "refArticle");
        // The manager result is materialized with ToList before mapping, so the whole list is read
        // while the manager from the wrapper is still available.
        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetListTarifArticle(refArticle).ToList());
      });
    }
    /// <summary>
    /// Retourne une liste de tarifs article par article avec la gestion des données encodées
    /// </summary>
    /// <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant   
    /// {
    ///  "refArticle"   : "la référence de l'article
    /// }
    /// </param>
    /// <returns>Retourne une liste de tarifs article par article</returns>
    public List<TarifArticle> GetListTarifArticleV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        // The second argument of GetJObjectFrom64 is false on single-object calls and true on
        // paged list calls such as GetListTarifArticlesV2.
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        string refArticle = JSonHelper.GetObject<string>(jObject, "refArticle");
        return GetListTarifArticle(refArticle);
      });
    }
    /// <summary>
    /// Retourne une liste de tarifs article par article
    /// </summary>
    /// <param name="refArticle">Référence de l'article recherchée</param>
    /// <returns>Retourne une liste de tarifs article par article</returns>
    public List<TarifArticle> TarifArticlesByRefArticle(string refArticle)
    {
      return ExecuteFuncInTryCatch(() =>

      {
      
        return GetListTarifArticle(refArticle);
      
      });
    }
   
    /// <summary>
    /// Retourne une liste des tarifs article par article avec possibilité d'ajouter un filtre
    /// </summary>
    /// <param name="orders">Colonne de tri</param>
    /// <param name="pageNumber">Numéro de page</param>
    /// <param name="rowsPerPage">Nombre de lignes à retourner</param>
    /// <returns>Retourne une liste des tarifs article par article avec possibilité d'ajouter un filtre</returns>
    public List<TarifArticle> GetListTarifArticles(Criteria criteria = null,
                                                   List<Order> orders = null,
                                                   int pageNumber = 0,
                                                   int rowsPerPage = 0)
    {
      // The criteria and orders are converted to the manager's types; null criteria and orders are
      // passed through the mapper as they are, and 0 for paging is forwarded unchanged.
      return ExecuteWithSageManagerInTryCatch(manager => TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetListTarifArticles(
        CommonMapper.Instance.Map(criteria),
        CommonMapper.Instance.Map(orders), 
        pageNumber, 
        rowsPerPage).ToList()
        ));
    }
    /// <summary>
    /// Retourne une liste des tarifs article par article avec possibilité d'ajouter un filtre avec la gestion des données encodées
    /// </summary>
    /// <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant 
    /// {       
    /// "criteria"   : "filtre",
    ///  "orders"      : "tri",
    ///  "pageNumber" : n, page attendue
    ///  "rowsPerPage": m, nombre de lignes par page
    /// }
    /// </param>
    /// <returns>Retourne une liste des tarifs article par article</returns>

    public List<TarifArticle> GetListTarifArticlesV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        // Called with true, as on every paged list entry point; keys missing from the JSON give
        // default values, so pageNumber and rowsPerPage of 0 are passed on to the paged query.
        JObject jObject = JSonHelper.GetJObjectFrom64(data, true);

        Criteria criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
        List<Order> orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
        // An int read from JSON defaults to 0 when absent, the same value as this method's own
        // optional parameter defaults.
        int pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
        int rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
        return GetListTarifArticles(criteria, orders, pageNumber, rowsPerPage);
      });
    }

    #endregion

    #region Tarif client

    /// <summary>
    /// Retourne une liste de tarifs client par client
    /// </summary>
    /// <param name="numeroTiers">Numéro de client</param>
    /// <returns>Retourne une liste de tarifs client par client</returns>
    public List<TarifClient> GetListTarifClient(string numeroTiers)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        EnsureNotNullOrWhiteSpace(numeroTiers, "numeroTiers");
        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetListTarifClient(numeroTiers).ToList());
      });
    }
    /// <summary>
    /// Retourne une liste de tarifs client par client avec la gestion des données encodées
    /// </summary>
    ///  <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant   
    /// {
    ///  "numeroTiers"   : "numero du tiers
    /// }
    /// </param>
    /// <returns>Retourne une liste de tarifs client par client</returns>
    public List<TarifClient> GetListTarifClientV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        string numeroTiers = JSonHelper.GetObject<string>(jObject, "numeroTiers");
        return GetListTarifClient(numeroTiers);
      });
    }

    /// <summary>
    /// Retourne une liste des tarifs client par client avec possibilité d'ajouter un filtre
    /// </summary>
    /// <param name="criteria">Filtre</param>
    /// <param name="orders">Colonne de tri</param>
    /// <param name="pageNumber">Numéro de page</param>
    /// <param name="rowsPerPage">Nombre de lignes à retourner</param>
    /// <returns>Retourne une liste des tarifs client par client avec possibilité d'ajouter un filtre</returns>
    public List<TarifClient> GetListTarifClients(Criteria criteria = null,
                                                 List<Order> orders = null,
                                                 int pageNumber = 0,
                                                 int rowsPerPage = 0)
    {
      return ExecuteWithSageManagerInTryCatch(manager => TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetListTarifClients(
        CommonMapper.Instance.Map(criteria),
        CommonMapper.Instance.Map(orders),
        pageNumber,
        rowsPerPage).ToList()
        ));
    }

    /// <summary>
    /// Retourne une liste des tarifs client par client avec possibilité d'ajouter un filtre avec la gestion des données encodées
    /// </summary>
    ///     <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant 
    /// {       
    /// "criteria"   : "filtre",
    ///  "orders"      : "tri",
    ///  "pageNumber" : n, page attendue
    ///  "rowsPerPage": m, nombre de lignes par page
    /// }
    /// </param>
    ///<returns>Retourne une liste des tarifs client par client avec possibilité d'ajouter un filtre</returns>

    public List<TarifClient> GetListTarifClientsV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, true);

        Criteria criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
        List<Order> orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
        int pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
        int rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
        return GetListTarifClients(criteria, orders, pageNumber, rowsPerPage);
      });
    }

    #endregion

    #region Tarif fournisseur

    /// <summary>
    /// Retourne une liste de tarifs fournisseur par fournisseur et article
    /// </summary>
    /// <param name="numeroFournisseur">Numéro de fournisseur</param>
    /// <param name="refArticle">Référence de l'article</param>
    /// <returns>Retourne une liste de tarifs fournisseur par fournisseur et article</returns>
    public List<TarifFournisseur> GetListTarifFournisseurs(string numeroFournisseur, string refArticle)
    {
      return ExecuteWithSageManagerInTryCatch<List<TarifFournisseur>>(manager =>
      {
        EnsureNotNullOrWhiteSpace(numeroFournisseur, "numeroFournisseur");
        // Both keys are required: a blank supplier or article stops the call before the query.
        EnsureNotNullOrWhiteSpace(refArticle, "refArticle");
        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetListTarifFournisseurs(numeroFournisseur, refArticle).ToList());
      });
    }

    /// <summary>
    /// Retourne une liste de tarifs fournisseur par fournisseur et article avec la gestion des données encodées
    /// </summary>
    /// <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant   
    /// {
    ///  "numeroFournisseur"   : "le numero du fournisseur",
    ///  "refArticle"  : "la référence de l'article"
    /// }
    /// </param>
    /// <returns>Retourne une liste de tarifs fournisseur par fournisseur et article</returns>
    public List<TarifFournisseur> GetListTarifFournisseursV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        string numeroFournisseur = JSonHelper.GetObject<string>(jObject, "numeroFournisseur");
        string refArticle = JSonHelper.GetObject<string>(jObject, "refArticle");
        return GetListTarifFournisseurs(numeroFournisseur, refArticle);
      });
    }
    /// <summary>
    /// Retourne une liste de tarifs fournisseur par fournisseur et article
    /// </summary>
    /// <param name="fournisseur">Numéro de fournisseur</param>
    /// <param name="article">articles recherchés</param>
    /// <returns>Retourne une liste de tarifs fournisseur par fournisseur et article</returns>
    public List<TarifFournisseur> TarifFournisseursByArticleAndFournisseur(string article, string fournisseur)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        // With no supplier given, the search falls back to every supplier tariff of the article;
        // only the article is then required. With a supplier, both values are validated by
        // GetListTarifFournisseurs.
        if (String.IsNullOrWhiteSpace(fournisseur))
        {
          EnsureNotNullOrWhiteSpace(article, "article");
          // This nested call runs inside ExecuteFuncInTryCatch, so a failure goes through both
          // wrappers.
          return ExecuteWithSageManagerInTryCatch(manager =>
          {
            return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetListTarifFournisseursByArticle(article).ToList());
          });
        }

        // Parameter order differs between the two methods: this one takes the article first,
        // GetListTarifFournisseurs takes the supplier first.
        return GetListTarifFournisseurs(fournisseur, article);
      });
    }


    /// <summary>
    /// Retourne une liste des tarifs fournisseur par fournisseur et article avec possibilité d'ajouter un filtre
    /// </summary>
    /// <param name="criteria">Filtre</param>
    /// <param name="orders">Colonne de tri</param>
    /// <param name="pageNumber">Numéro de page</param>
    /// <param name="rowsPerPage">Nombre de lignes à retourner</param>
    /// <returns>Retourne une liste des tarifs fournisseur par fournisseur et article avec possibilité d'ajouter un filtre</returns>
    public List<TarifFournisseur> GetListTarifFournisseursCritere(Criteria criteria = null,
                                                           List<Order> orders = null,
                                                           int pageNumber = 0,
                                                           int rowsPerPage = 0)
    {
      return ExecuteWithSageManagerInTryCatch(manager => TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetListTarifFournisseurs(
        CommonMapper.Instance.Map(criteria),
        CommonMapper.Instance.Map(orders),
        pageNumber,
        rowsPerPage).ToList()
        ));
    }

    /// <summary>
    /// Retourne une liste des tarifs fournisseur par fournisseur et article avec possibilité d'ajouter un filtre avec la gestion des données encodées
    /// </summary>
    ///     <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant 
    /// {       
    /// "criteria"   : "filtre",
    ///  "orders"      : "tri",
    ///  "pageNumber" : n, page attendue
    ///  "rowsPerPage": m, nombre de lignes par page
    /// }
    /// </param>
    ///<returns>Retourne une liste des tarifs fournisseur par fournisseur et article avec possibilité d'ajouter un filtre</returns>

    public List<TarifFournisseur> GetListTarifFournisseursCritereV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, true);

        Criteria criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
        List<Order> orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
        int pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
        int rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
        return GetListTarifFournisseursCritere(criteria, orders, pageNumber, rowsPerPage);
      });
    }

    #endregion

    #region Getters


    /// <summary>
    /// Retourne l'objet tarif article
    /// </summary>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="idCategorieTarifaire">Numéro de la catégorie tarifaire</param>
    /// <returns>Retourne l'objet tarif article</returns>
    public TarifArticle GetTarifArticle(string refArticle, short idCategorieTarifaire)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        EnsureNotNullOrWhiteSpace(refArticle, "refArticle");
        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifArticle(refArticle, idCategorieTarifaire));
      });
    }

    /// <summary>
    /// Retourne l'objet tarif article avec la gestion des données encodées
    ///  <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant   
    /// {
    ///  "refArticle"   : "la référence de l'article
    ///  "idCategorieTarifaire"  : "le numero de la catégorie tarifaire
    /// }
    /// </param>
    /// <returns>Retourne l'objet tarif article</returns>
    public TarifArticle GetTarifArticleV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        string refArticle = JSonHelper.GetObject<string>(jObject, "refArticle");
        // The category is read as a short; a JSON number outside the short range fails during
        // conversion, before the tariff lookup.
        short idCategorieTarifaire = JSonHelper.GetObject<short>(jObject, "idCategorieTarifaire");
        return GetTarifArticle(refArticle, idCategorieTarifaire);
      });
    }

    /// <summary>
    /// /// Retourne le tarif article par numéro de catégorie
    /// </summary>
    /// <param name="article">Référence de l'article</param>
    /// <param name="cattarif">Numéro de la catégorie tarifaire</param>
    /// <returns>Retourne le tarif article par numéro de catégorie</returns>
    public TarifArticle TarifArticleByCategorie(string article, string cattarif)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        short value = 0;
        // The category must parse as a short (-32768 to 32767); "abc" or "40000" raises an invalid
        // argument error naming cattarif before any tariff lookup.
        if (!short.TryParse(cattarif, out value))
        {
            ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "cattarif" });
        }

        return GetTarifArticle(article, value);
      });
    }

    /// <summary>
    /// Retourne le tarif article
    /// </summary>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="idCategorieTarifaire">Numéro de la catégorie tarifaire</param>
    /// <param name="intituleGamme1">Intitulé de la gamme 1</param>
    /// <param name="intituleGamme2">Intitulé de la gamme 2</param>
    /// <returns>Retourne le tarif article</returns>
    public TarifArticle GetTarifArticleGammeIntitule(string refArticle, short idCategorieTarifaire, string intituleGamme1, string intituleGamme2 = "")
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        EnsureNotNullOrWhiteSpace(refArticle, "refArticle");
        // A null second variant label, which a missing JSON key can produce in the V2 entry point,
        // becomes an empty string before the lookup, matching the default for an article with a
        // single variant.
        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifArticle(refArticle, idCategorieTarifaire, intituleGamme1, intituleGamme2 ?? string.Empty));
      });
    }
    /// <summary>
    /// Retourne le tarif article avec la gestion des données encodées
    /// <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant   
    /// {
    ///  "refArticle"   : "la référence de l'article
    ///  "idCategorieTarifaire"  : "le numero de la catégorie tarifaire
    ///  "intituleGamme1"  : "l'intitulé de la gamme1
    ///  "intituleGamme2"  : "l'intitulé de la gamme2
    /// }
    /// </param>
    /// <returns>Retourne le tarif article</returns>
    public TarifArticle GetTarifArticleGammeIntituleV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);

        string refArticle = JSonHelper.GetObject<string>(jObject, "refArticle");
        short idCategorieTarifaire = JSonHelper.GetObject<short>(jObject, "idCategorieTarifaire");
        string intituleGamme1 = JSonHelper.GetObject<string>(jObject, "intituleGamme1");
        string intituleGamme2 = JSonHelper.GetObject<string>(jObject, "intituleGamme2");

        return GetTarifArticleGammeIntitule(refArticle, idCategorieTarifaire, intituleGamme1, intituleGamme2);
      });
    }
    /// <summary>
    /// Retourne le tarif article
    /// </summary>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="idCategorieTarifaire">Numéro de la catégorie tarifaire</param>
    /// <param name="intituleGamme1">Intitulé de la gamme 1</param>
    /// <param name="intituleGamme2">Intitulé de la gamme 2</param>
    /// <returns>Retourne le tarif article</returns>
    public TarifArticle TarifArticlesGammeIntitule(string refArticle, string idCategorieTarifaire, string intituleGamme1, string intituleGamme2 = "")
    {
      return ExecuteFuncInTryCatch(() =>
      {
        short id;
        // Same rule as TarifArticleByCategorie: the category text must fit in a short, otherwise
        // the call stops with an invalid argument error.
        if (!short.TryParse(idCategorieTarifaire, out id))
        {
            ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "idCategorieTarifaire" });
        }

        return GetTarifArticleGammeIntitule(refArticle, id, intituleGamme1, intituleGamme2);
      });
    }

    /// <summary>
    /// Retourne le tarif article
    /// </summary>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="idCategorieTarifaire">Numéro de la catégorie tarifaire</param>
    /// <param name="gamme1">Numéro de la gamme 1</param>
    /// <param name="gamme2">Numéro de la gamme 2</param>
    /// <returns>Retourne le tarif article</returns>
    public TarifArticle GetTarifArticleGamme(string refArticle, short idCategorieTarifaire, int gamme1, int gamme2 = 0)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        EnsureNotNullOrWhiteSpace(refArticle, "refArticle");
        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifArticle(refArticle, idCategorieTarifaire, gamme1, gamme2));
      });
    }
    /// <summary>
    /// Retourne le tarif article avec la gestion des données encodées
    /// <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant   
    /// {
    ///  "refArticle"   : "la référence de l'article
    ///  "idCategorieTarifaire"  : "le numero de la catégorie tarifaire
    ///  "gamme1"  : "gamme1
    ///  "gamme2"  : "gamme2
    /// }
    /// </param>
    /// <returns>Retourne le tarif article</returns>
    public TarifArticle GetTarifArticleGammeV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);

        string refArticle = JSonHelper.GetObject<string>(jObject, "refArticle");
        short idCategorieTarifaire = JSonHelper.GetObject<short>(jObject, "idCategorieTarifaire");
        int gamme1 = JSonHelper.GetObject<int>(jObject, "gamme1");
        int gamme2 = JSonHelper.GetObject<int>(jObject, "gamme2");
        return GetTarifArticleGamme(refArticle, idCategorieTarifaire, gamme1, gamme2);
      });
    }
    /// <summary>
    /// Retourne le tarif article
    /// </summary>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="idCategorieTarifaire">Numéro de la catégorie tarifaire</param>
    /// <param name="idGamme1">Numéro de la gamme 1</param>
    /// <param name="idGamme2">Numéro de la gamme 2</param>
    /// <returns>Retourne le tarif article</returns>
    public TarifArticle TarifArticlesGamme(string refArticle, string idCategorieTarifaire, string idGamme1, string idGamme2 = "0")
    {
      return ExecuteFuncInTryCatch(() =>
      {
        short id = 0;
        int gamme1 = 0, gamme2 = 0;
        // The three values are parsed in order and parsing stops at the first failure; the error
        // then lists all three names whatever the one that failed. The default idGamme2 of "0"
        // means no second variant.
        if (!short.TryParse(idCategorieTarifaire, out id) ||
            !int.TryParse(idGamme1, out gamme1) ||
            !int.TryParse(idGamme2, out gamme2))
        {
            // The error always names gamme1 and gamme2, not the parameter names idGamme1 and
            // idGamme2 used by this method.
            ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "idCategorieTarifaire", "gamme1", "gamme2" });
        }

        return GetTarifArticleGamme(refArticle, id, gamme1, gamme2);
      });
    }


    /// <summary>
    /// Retourne l'objet tarif client
    /// </summary>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="numeroTiers">Numéro de client</param>
    /// <returns>Retourne l'objet tarif client</returns>
    public TarifClient GetTarifClient(string refArticle, string numeroTiers)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        EnsureNotNullOrWhiteSpace(refArticle, "refArticle");
        EnsureNotNullOrWhiteSpace(numeroTiers, "numeroTiers");
        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifClient(refArticle, numeroTiers));
      });
    }
    /// <summary>
    /// Retourne l'objet tarif client avec la gestion des données encodées
    /// </summary>
    /// <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant   
    /// {
    ///  "refArticle"   : "la référence de l'article
    ///  "numeroTiers"  : "le numero de client
    /// }
    /// </param>
    /// <returns>Retourne l'objet tarif client</returns>
    public TarifClient GetTarifClientV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        string refArticle = JSonHelper.GetObject<string>(jObject, "refArticle");
        string numeroTiers = JSonHelper.GetObject<string>(jObject, "numeroTiers");
        return GetTarifClient(refArticle, numeroTiers);
      });
    }
    /// <summary>
    /// Retourne l'objet tarif client
    /// </summary>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="numeroTiers">Numéro de client</param>
    /// <returns>Retourne l'objet tarif client</returns>
    public TarifClient TarifClientsArticle(string refArticle, string numeroTiers)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        return GetTarifClient(refArticle, numeroTiers);
      });
    }

    /// <summary>
    /// Retourne l'objet tarif client
    /// </summary>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="numeroTiers">Numéro de client</param>
    /// <param name="intituleGamme1">Intitulé de la gamme 1</param>
    /// <param name="intituleGamme2">Intitulé de la gamme 2</param>
    /// <returns>Retourne l'objet tarif client</returns>
    public TarifClient GetTarifClientGammeIntitule(string refArticle, string numeroTiers, string intituleGamme1, string intituleGamme2 = "")
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        EnsureNotNullOrWhiteSpace(refArticle, "refArticle");
        EnsureNotNullOrWhiteSpace(numeroTiers, "numeroTiers");
        // As for article tariffs, a null second variant label is turned into an empty string.
        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifClient(refArticle, numeroTiers, intituleGamme1, intituleGamme2 ?? string.Empty));
      });
    }
    /// <summary>
    /// Retourne l'objet tarif client avec la gestion des données encodées
    /// </summary>
    /// <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant   
    /// {
    ///  "refArticle"   : "la référence de l'article
    ///  "numeroTiers"  : "le numero de client
    ///  "intituleGamme1"  : "l'intitulé de la gamme 1
    ///  "intituleGamme2"  : "l'intitulé de la gamme 2 
    ///  
    /// }
    /// </param>
    /// <returns>Retourne l'objet tarif client</returns>
    public TarifClient GetTarifClientGammeIntituleV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        string refArticle = JSonHelper.GetObject<string>(jObject, "refArticle");
        string numeroTiers = JSonHelper.GetObject<string>(jObject, "numeroTiers");
        string intituleGamme1 = JSonHelper.GetObject<string>(jObject, "intituleGamme1");
        string intituleGamme2 = JSonHelper.GetObject<string>(jObject, "intituleGamme2");
        return GetTarifClientGammeIntitule(refArticle, numeroTiers, intituleGamme1, intituleGamme2);
      });
    }
    /// <summary>
    /// Retourne l'objet tarif client
    /// </summary>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="numeroTiers">Numéro de client</param>
    /// <param name="intituleGamme1">Intitulé de la gamme 1</param>
    /// <param name="intituleGamme2">Intitulé de la gamme 2</param>
    /// <returns>Retourne l'objet tarif client</returns>
    public TarifClient TarifClientsGammeIntitule(string refArticle, string numeroTiers, string intituleGamme1, string intituleGamme2)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        return GetTarifClientGammeIntitule(refArticle, numeroTiers, intituleGamme1, intituleGamme2);
      });
    }

    /// <summary>
    /// Retourne l'objet tarif client
    /// </summary>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="numeroTiers">Numéro de client</param>
    /// <param name="idGamme1">Numéro de la gamme 1</param>
    /// <param name="idGamme2">Numéro de la gamme 2</param>
    /// <returns>Retourne l'objet tarif client</returns>
    public TarifClient GetTarifClientGamme(string refArticle, string numeroTiers, int idGamme1, int idGamme2 = 0)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        EnsureNotNullOrWhiteSpace(refArticle, "refArticle");
        EnsureNotNullOrWhiteSpace(numeroTiers, "numeroTiers");
        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifClient(refArticle, numeroTiers, idGamme1, idGamme2));
      });
    }
    /// <summary>
    /// Retourne l'objet tarif client avec la gestion des données encodées
    /// </summary>
    /// <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant   
    /// {
    ///  "refArticle"   : "la référence de l'article
    ///  "numeroTiers"  : "le numero de client
    ///  "idGamme1"  : "le numéro de la gamme 1
    ///  "idGamme2"  : "le numéro de la gamme 2 
    ///  
    /// }
    /// </param>
    /// <returns>Retourne l'objet tarif client</returns>
    public TarifClient GetTarifClientGammeV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);

        string refArticle = JSonHelper.GetObject<string>(jObject, "refArticle");
        string numeroTiers = JSonHelper.GetObject<string>(jObject, "numeroTiers");
        int idGamme1 = JSonHelper.GetObject<int>(jObject, "idGamme1");
        int idGamme2 = JSonHelper.GetObject<int>(jObject, "idGamme2");
        return GetTarifClientGamme(refArticle, numeroTiers, idGamme1, idGamme2);
      });
    }
    /// <summary>
    /// Retourne l'objet tarif client
    /// </summary>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="numeroTiers">Numéro de client</param>
    /// <param name="idGamme1">Numéro de la gamme 1</param>
    /// <param name="idGamme2">Numéro de la gamme 2</param>
    /// <returns>Retourne l'objet tarif client</returns>
    public TarifClient TarifClientsGamme(string refArticle, string numeroTiers, string idGamme1, int idGamme2 = 0)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        int id;
        // Only the first variant comes as text and is parsed; the second already arrives as an
        // int, defaulting to 0.
        if (!int.TryParse(idGamme1, out id))
        {
            ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "idGamme1" });
        }

        return GetTarifClientGamme(refArticle, numeroTiers, id, idGamme2);
      });
    }

    /// <summary>
    /// Retourne l'objet tarif fournisseurs
    /// </summary>
    /// <param name="numeroFournisseur">Numéro fournisseur</param>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="idGamme1">Numéro de la gamme 1</param>
    /// <param name="idGamme2">Numéro de la gamme 2</param>
    /// <returns>Retourne l'objet tarif fournisseur</returns>
    public TarifFournisseur GetTarifFournisseur(string numeroFournisseur, string refArticle, int idGamme1 = 0, int idGamme2 = 0)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        // The article is checked before the supplier, so when both are blank the error names
        // refArticle.
        EnsureNotNullOrWhiteSpace(refArticle, "refArticle");
        EnsureNotNullOrWhiteSpace(numeroFournisseur, "numeroFournisseur");
        
        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifFournisseur(numeroFournisseur, refArticle, idGamme1, idGamme2));
      });
    }
    /// <summary>
    /// Retourne l'objet tarif fournisseur avec la gestion des données encodées
    /// </summary>
    /// <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant   
    /// {
    ///  "refArticle"   : "la référence de l'article
    ///  "numeroFournisseur"  : "le numero du fournisseur"
    ///  "idGamme1"  : "le numéro de la gamme 1
    ///  "idGamme2"  : "le numéro de la gamme 2 
    ///  
    /// }
    /// </param>
    /// <returns>Retourne l'objet tarif fournisseur</returns>
    public TarifFournisseur GetTarifFournisseurV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        string numeroFournisseur = JSonHelper.GetObject<string>(jObject, "numeroFournisseur");
        string refArticle = JSonHelper.GetObject<string>(jObject, "refArticle");
        int idGamme1 = JSonHelper.GetObject<int>(jObject, "idGamme1");
        int idGamme2 = JSonHelper.GetObject<int>(jObject, "idGamme2");
        return GetTarifFournisseur(numeroFournisseur, refArticle, idGamme1, idGamme2);
      });
    }
    /// <summary>
    /// Retourne l'objet tarif fournisseur
    /// </summary>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="numeroFournisseur">Numéro fournisseur</param>
    /// <param name="idGamme1">Numéro de la gamme 1</param>
    /// <param name="idGamme2">Numéro de la gamme 2</param>
    /// <returns>Retourne l'objet tarif fournisseur</returns>
    public TarifFournisseur TarifFournisseursGamme(string refArticle, string numeroFournisseur, string idGamme1 = "0", string idGamme2 = "0")
    {
      return ExecuteFuncInTryCatch(() =>
      {
        int id = 0;
        int gamme2 = 0;
        // Both variant numbers must parse as int; their "0" defaults allow a call for the article
        // without variants.
        if (!int.TryParse(idGamme1, out id) ||
            !int.TryParse(idGamme2, out gamme2))
        {
            ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "idGamme1", "idGamme2" });
        }

        return GetTarifFournisseur(numeroFournisseur, refArticle, id, gamme2);
      });
    }
    #endregion

    #region Setters

    /// <summary>
    /// Modifie ou insert un tarif client
    /// </summary>
    /// <param name="tarif">Objet tarif client</param>
    /// <param name="guidCreateur">Identifiant unique du créateur</param>
    /// <returns>Retourne le résultat  true si opération réussie false sinon</returns>
    public bool InsertOrUpdateTarifClient(TarifClient tarif, Guid? guidCreateur = null)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        // A null tarif, for example when the "tarif" key is missing from the V2 payload, stops the
        // call before mapping or writing.
        if (tarif == null) ExceptionHelper.Instance.ThrowArgumentException("tarif");

        Veldevo.SageFramework.DataModel.TarifClient tarifObject = TarifMapper.Instance.Map(tarif);
        // A single call handles both insert and update; the method returns true only when that
        // call completes, and failures go through the wrapper rather than yielding false.
        manager.Gecomaes.TarifManager.InsertOrUpdateTarif(tarifObject, guidCreateur);
        return true;
      });
    }

    /// <summary>
    /// Modifie ou insert un tarif client avec la gestion des données encodées
    /// </summary>
    ///        <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant
    /// {
    ///  "tarif"   : "Tarif client",
    ///  "guidCreateur"  : "id unique du cree(facultatif)"
    /// </param>
    /// <returns>Retourne le résultat  true si opération réussie false sinon</returns>
    public bool InsertOrUpdateTarifClientV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        TarifClient tarif = JSonHelper.GetObject<TarifClient>(jObject, "tarif");
        // guidCreateur is optional; a missing key gives null, which is passed to the store as "no
        // creator".
        Guid? guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
        return InsertOrUpdateTarifClient(tarif, guidCreateur);
      });
    }
    /// <summary>
    /// Modifie ou insert un tarif article
    /// </summary>
    /// <param name="tarif">Objet tarif article</param>
    /// <param name="guidCreateur">Identifiant unique du créateur</param>
    /// <returns>Retourne le résultat  true si opération réussie false sinon</returns>
    public bool InsertOrUpdateTarifArticle(TarifArticle tarif, Guid? guidCreateur = null)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        if (tarif == null) ExceptionHelper.Instance.ThrowArgumentException("tarif");

        Veldevo.SageFramework.DataModel.TarifArticle tarifObject = TarifMapper.Instance.Map(tarif);
        manager.Gecomaes.TarifManager.InsertOrUpdateTarif(tarifObject,guidCreateur);
        return true;
      });
    }

    /// <summary>
    /// Modifie ou insert un tarif article avec la gestion des données encodées
    /// </summary>
    ///   <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant
    /// {
    ///  "tarif"   : "Tarif article",
    ///  "guidCreateur"  : "id unique du créé(facultatif)"
    /// </param>
    /// <returns>Retourne le résultat  true si opération réussie false sinon</returns>
    public bool InsertOrUpdateTarifArticleV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        TarifArticle tarif = JSonHelper.GetObject<TarifArticle>(jObject, "tarif");
        Guid? guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
        return InsertOrUpdateTarifArticle(tarif, guidCreateur);
      });
    }

    /// <summary>
    /// Supprime un tarif client
    /// </summary>
    /// <param name="tarif">Objet tarif client</param>
    /// <returns>Retourne un booléen: true si opération réussie false sinon</returns>
    public bool DeleteTarifClient(TarifClient tarif)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        if (tarif == null) ExceptionHelper.Instance.ThrowArgumentException("tarif");
       
          // Deletion works from the mapped tariff object; the method returns true once DeleteTarif
          // returns without throwing.
          manager.Gecomaes.TarifManager.DeleteTarif(TarifMapper.Instance.Map(tarif));
        return true;
      });
    }

    /// <summary>
    /// Supprime un tarif client avec la gestion des données encodées
    /// </summary>
    ///      <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant
    /// {
    ///  "tarif"   : "Tarif client"
    /// </param>
    /// <returns>Retourne un booléen: true si opération réussie false sinon</returns>
    public bool DeleteTarifClientV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        TarifClient tarif = JSonHelper.GetObject<TarifClient>(jObject, "tarif");
        return DeleteTarifClient(tarif);
      });
    }
    /// <summary>
    /// Supprime un tarif article
    /// </summary>
    /// <param name="tarif">Objet tarif article</param>
    /// <returns>Retourne un booléen: true si opération réussie false sinon</returns>
    public bool DeleteTarifArticle(TarifArticle tarif)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        if (tarif == null) ExceptionHelper.Instance.ThrowArgumentException("tarif");

        manager.Gecomaes.TarifManager.DeleteTarif(TarifMapper.Instance.Map(tarif));
        return true;
      });
    }

    /// <summary>
    /// Supprime un tarif article avec la gestion des données encodées
    /// </summary>
    ///   <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant
    /// {
    ///  "tarif"   : "Tarif article"
    /// </param>
    /// <returns>Retourne un booléen: true si opération réussie false sinon</returns>
    public bool DeleteTarifArticleV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        TarifArticle tarif = JSonHelper.GetObject<TarifArticle>(jObject, "tarif");
        return DeleteTarifArticle(tarif);
      });
    }


    #endregion

    #region Autres

    /// <summary>
    /// Retourne la liste des tarifs article par article avec possibilité d'ajout un filtre
    /// </summary>
    /// <param name="idCatTarif">Catégorie tarifaire</param>
    /// <param name="pageNumber">Numéro de page</param>
    /// <param name="rowsPerPage">Nombre de lignes par page</param>
    /// <returns>Retourne la liste des tarifs article par article avec possibilité d'ajout un filtre</returns>
    public List<TarifArticle> TarifArticlesCategorie(string idCatTarif, int pageNumber = 0, int rowsPerPage = 0)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        // The category is passed to the filter as the raw string, with no parsing to a number
        // here, and no sort order is applied.
        Criteria criteria = new CriteriaComparison("IdCategorieTarifaire", ComparisonOperator.Equals, idCatTarif);
        return GetListTarifArticles(criteria, null, pageNumber, rowsPerPage);
      });
    }

    /// <summary>
    /// Retourne une liste des tarifs client par client et article avec possibilité d'ajout un filtre
    /// </summary>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="idGamme1">Numéro de la gamme 1</param>
    /// <param name="idGamme2">Numéro de la gamme 2</param>
    /// <returns>Retourne une liste des tarifs client par client et article avec possibilité d'ajout un filtre</returns>
    public List<TarifClient> TarifClientsArticleGamme(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
    {
      // The article reference is not validated here, unlike the other article lookups; variant 0
      // is the default for each level.
      return ExecuteWithSageManagerInTryCatch(manager => TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifClientsByArticle(refArticle, idGamme1, idGamme2).ToList()));
    }

    /// <summary>
    /// Retourne une liste des tarifs article avec possibilité d'ajouter un filtre
    /// </summary>
    /// <param name="pageNumber">Numéro de page</param>
    /// <param name="rowsPerPage">Nombre de lignes par page</param>
    /// <returns>Retourne une liste des tarifs article avec possibilité d'ajouter un filtre</returns>
    public List<TarifArticle> TarifArticles(int pageNumber = 0, int rowsPerPage = 0)
    {
      return ExecuteFuncInTryCatch(() => GetListTarifArticles(null, null, pageNumber, rowsPerPage));
    }


    /// <summary>
    /// Retourne une liste des tarifs clients avec possibilité d'ajouter un filtre
    /// </summary>
    /// <param name="numeroTiers">Numéro de client</param>
    /// <param name="pageNumber">Numéro de page</param>
    /// <param name="rowsPerPage">Nombre de lignes par page</param>
    /// <returns>Retourne une liste des tarifs clients avec possibilité d'ajouter un filtre</returns>
    public List<TarifClient> TarifClients(string numeroTiers = "", int pageNumber = 0, int rowsPerPage = 0)
    {
      // A non-blank customer number switches to the per-customer list, and in that case pageNumber
      // and rowsPerPage are ignored; only a blank or null number gives the paged list of all
      // customer tariffs.
      return ExecuteFuncInTryCatch(() => !String.IsNullOrWhiteSpace(numeroTiers)
                                               ? GetListTarifClient(numeroTiers)
                                               : GetListTarifClients(null, null, pageNumber, rowsPerPage));
    }


    /// <summary>
    /// Retourne une liste des tarifs fournisseur par fournisseur et article avec possibilité d'ajout un filtre
    /// </summary>
    /// <param name="fournisseur">Fournisseur</param>
    /// <param name="pageNumber">Numéro de page</param>
    /// <param name="rowsPerPage">Nombre de lignes par page</param>
    /// <returns>Retourne une liste des liste des tarifs fournisseur par fournisseur et article avec possibilité d'ajout un filtre</returns>
    public List<TarifFournisseur> TarifFournisseursByFournisseur(string fournisseur = "", int pageNumber = 0, int rowsPerPage = 0)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        // A blank supplier returns the paged list of all supplier tariffs with no filter or order;
        // otherwise the list is restricted to that supplier with the same paging.
        if (String.IsNullOrWhiteSpace(fournisseur))
        {
            return GetListTarifFournisseursCritere(null, null, pageNumber, rowsPerPage);
        }

        return ExecuteWithSageManagerInTryCatch(manager =>
                                                TarifMapper.Instance.Map(
                                                  manager.Gecomaes.TarifManager.GetListTarifFournisseursByIdFournisseur(
                                                    fournisseur, pageNumber, rowsPerPage).ToList()));
      });
    }

    #region Tarifs remises spécifiques

    #region TarifRemise

    /// <summary>
    /// Retourne l'objet tarif remise rédigé en euros par quantité vendue par client
    /// </summary>
    /// <param name="numeroTiers">Numéro de client</param>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="quantite">Quantité vendue</param>
    /// <param name="idGamme1">Numéro de la gamme 1 (optionnel)</param>
    /// <param name="idGamme2">Numéro de la gamme 2 (optionnel)</param>
    /// <returns>Retourne l'objet tarif remise rédigé en euros par quantité vendue par client</returns>
    public TarifRemise GetTarifRemiseSurQuantiteByClientAndRefArticle(string numeroTiers,
                                                                      string refArticle,
                                                                      string quantite,
                                                                      string idGamme1 = "0",
                                                                      string idGamme2 = "0")
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        int gamme1 = 0, gamme2 = 0;
        decimal qte = 0;
        // All three texts must parse, the quantity as a decimal with the server culture, so "2,5"
        // or "2.5" is accepted depending on that culture; the customer and article are passed on
        // unchecked.
        if (!int.TryParse(idGamme1, out gamme1) || !int.TryParse(idGamme2, out gamme2) || !decimal.TryParse(quantite, out qte))
        {
            ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "idGamme1", "idGamme2" , "quantite" });
        }

        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifRemiseSurQuantite(numeroTiers, refArticle, qte, gamme1, gamme2));
      });
    }

    /// <summary>
    /// Retourne l'objet tarif remise rédigé en euros par montant vendu par client et article
    /// </summary>
    /// <param name="numeroTiers">Numéro de client</param>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="montant">Montant</param>
    /// <param name="idGamme1">Numéro de la gamme 1 (optionnel)</param>
    /// <param name="idGamme2">Numéro de la gamme 2 (optionnel)</param>
    /// <returns>Retourne l'objet tarif remise rédigé en euros par montant vendu par client et article</returns>
    public TarifRemise GetTarifRemiseSurMontantByClientAndRefArticle(string numeroTiers,
                                                                     string refArticle,
                                                                     string montant,
                                                                     string idGamme1 = "0",
                                                                     string idGamme2 = "0")
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        int gamme1 = 0, gamme2 = 0;
        decimal mont = 0;
        // Same parsing rule as the quantity variant, with the amount parsed as a decimal.
        if (!int.TryParse(idGamme1, out gamme1) || !int.TryParse(idGamme2, out gamme2) || !decimal.TryParse(montant, out mont))
        {
            ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "idGamme1", "idGamme2", "montant" });
        }

        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifRemiseSurMontant(numeroTiers, refArticle, mont, gamme1, gamme2));
      });
    }

    /// <summary>
    /// Retourne l'objet tarif remise rédigé en euros par quantité vendue par catégorie tarifaire
    /// </summary>
    /// <param name="idCategorieTarifaire">Numéro de catégorie tarifaire</param>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="quantite">Quantité vendu</param>
    /// <param name="idGamme1">Numéro de la gamme 1 (optionnel)</param>
    /// <param name="idGamme2">Numéro de la gamme 2 (optionnel)</param>
    /// <returns>Retourne l'objet tarif remise rédigé en euros par quantité vendue par catégorie tarifaire</returns>
    public TarifRemise GetTarifRemiseSurQuantiteByCategorieTarifaireAndRefArticle(string idCategorieTarifaire,
                                                                                  string refArticle,
                                                                                  string quantite,
                                                                                  string idGamme1 = "0",
                                                                                  string idGamme2 = "0")
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        int gamme1 = 0, gamme2 = 0;
        decimal qte = 0;
        short id = 0;

        // The category must fit in a short and the quantity must be a decimal; any single failure
        // gives one error listing all four parameter names.
        if (!int.TryParse(idGamme1, out gamme1) || !int.TryParse(idGamme2, out gamme2) || !short.TryParse(idCategorieTarifaire, out id) || !decimal.TryParse(quantite, out qte))
        {
            ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "idGamme1", "idGamme2", "idCategorieTarifaire", "quantite" });
        }

        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifRemiseSurQuantite(id, refArticle, qte, gamme1, gamme2));
      });
    }

    /// <summary>
    /// Retourne l'objet tarif remise rédigé en euros par montant vendu par catégorie tarifaire
    /// </summary>
    /// <param name="idCategorieTarifaire">Numéro de catégorie tarifaire</param>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="montant">Montant</param>
    /// <param name="idGamme1">Numéro de la gamme 1 (optionnel)</param>
    /// <param name="idGamme2">Numéro de la gamme 2 (optionnel)</param>
    /// <returns>Retourne l'objet tarif remise rédigé en euros par montant vendu par catégorie tarifaire</returns>
    public TarifRemise GetTarifRemiseSurMontantByCategorieTarifaireAndRefArticle(string idCategorieTarifaire,
                                                                                 string refArticle,
                                                                                 string montant,
                                                                                 string idGamme1 = "0",
                                                                                 string idGamme2 = "0")
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        int gamme1 = 0, gamme2 = 0;
        decimal mont = 0;
        short id = 0;

        // Same checks as the quantity variant, applied to the amount.
        if (!int.TryParse(idGamme1, out gamme1) || !int.TryParse(idGamme2, out gamme2) || !short.TryParse(idCategorieTarifaire, out id) || !decimal.TryParse(montant, out mont))
        {
            ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "idGamme1", "idGamme2", "idCategorieTarifaire", "montant" });
        }

        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifRemiseSurMontant(id, refArticle, mont, gamme1, gamme2));
      });
    }

    #region Version 1.17.0
    /// <summary>
    /// Retourne l'objet tarif remise rédigé en euros par quantité vendue par par client
    /// </summary>
    /// <param name="numeroTiers">Numéro de client</param>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="quantite">Quantité vendu</param>
    /// <param name="intituleGamme1">Intitulé de la gamme 1 (optionnel)</param>
    /// <param name="intituleGamme2">Intitulé de la gamme 2 (optionnel)</param>
    /// <returns>Retourne l'objet tarif remise rédigé en euros par quantité vendue par client</returns>
    public TarifRemise GetTarifRemiseSurQuantiteByClientAndRefArticleWithIntitulesGammes(string numeroTiers,
                                                                      string refArticle,
                                                                      string quantite,
                                                                      string intituleGamme1,
                                                                      string intituleGamme2 = "")
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        decimal qte;
        // Only the quantity is parsed; the variant labels go through as given, and a null second
        // label is not replaced by an empty string here, unlike GetTarifArticleGammeIntitule.
        if (!decimal.TryParse(quantite, out qte))
        {
            ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "quantite" });
        }

        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifRemiseSurQuantite(numeroTiers, refArticle, qte, intituleGamme1, intituleGamme2));
      });
    }
    /// <summary>
    /// Retourne l'objet tarif remise rédigé en euros par montant vendu par client
    /// </summary>
    /// <param name="numeroTiers">Numéro de client</param>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="montant">montant</param>
    /// <param name="intituleGamme1">Intitulé de la gamme 1 (optionnel)</param>
    /// <param name="intituleGamme2">Intitulé de la gamme 2 (optionnel)</param>
    /// <returns>Retourne l'objet tarif remise rédigé en euros par montant vendu par client</returns>
    public TarifRemise GetTarifRemiseSurMontantByClientAndRefArticleWithIntitulesGammes(string numeroTiers,
                                                                      string refArticle,
                                                                      string montant,
                                                                      string intituleGamme1,
                                                                      string intituleGamme2 = "")
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        decimal mont;
        if (!decimal.TryParse(montant, out mont))
        {
            ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "montant" });
        }

        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifRemiseSurMontant(numeroTiers, refArticle, mont, intituleGamme1, intituleGamme2));
      });
    }
    /// <summary>
    /// Retourne l'objet tarif remise rédigé en euros par quantité vendue par catégorie tarifaire
    /// </summary>
    /// <param name="idCategorieTarifaire">Numéro de catégorie tarifaire</param>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="quantite">Quantité vendu</param>
    /// <param name="intituleGamme1">Intitulé de la gamme 1 (optionnel)</param>
    /// <param name="intituleGamme2">Intitulé de la gamme 2 (optionnel)</param>
    /// <returns>Retourne l'objet tarif remise rédigé en euros par quantité vendue par catégorie tarifaire</returns>
    public TarifRemise GetTarifRemiseSurQuantiteByCategorieTarifaireAndRefArticleWithIntitulesGammes(string idCategorieTarifaire,
                                                                                  string refArticle,
                                                                                  string quantite,
                                                                                  string intituleGamme1, string intituleGamme2 = "")
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        decimal qte = 0;
        short id;

        // Category and quantity are both required to parse; the variant labels are passed on
        // unchanged.
        if (!short.TryParse(idCategorieTarifaire, out id)  || !decimal.TryParse(quantite, out qte))
        {
            ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "idCategorieTarifaire", "quantite" });
        }

        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifRemiseSurQuantite(id, refArticle, qte, intituleGamme1, intituleGamme2));
      });
    }
    /// <summary>
    /// Retourne l'objet tarif remise rédigé en euros par montant vendu par catégorie tarifaire
    /// </summary>
    /// <param name="idCategorieTarifaire">Numéro de catégorie tarifaire</param>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="montant">montant</param>
    /// <param name="intituleGamme1">Intitulé de la gamme 1 (optionnel)</param>
    /// <param name="intituleGamme2">Intitulé de la gamme 2 (optionnel)</param>
    /// <returns>Retourne l'objet tarif remise rédigé en euros par montant vendu par catégorie tarifaire</returns>
    public TarifRemise GetTarifRemiseSurMontantByCategorieTarifaireAndRefArticleWithIntituleGammes(string idCategorieTarifaire,
                                                                                 string refArticle,
                                                                                 string montant,
                                                                                 string intituleGamme1,
                                                                                 string intituleGamme2 = "")
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        decimal mont = 0;
        short id;

        if (!short.TryParse(idCategorieTarifaire, out id) || !decimal.TryParse(montant, out mont))
        {
            ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "idCategorieTarifaire", "montant" });
        }

        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetTarifRemiseSurMontant(id, refArticle, mont, intituleGamme1, intituleGamme2));
      });
    }

    /// <summary>
    /// Retourne La liste de toutes les remises spécifiques client par article et gammes
    /// </summary>
    /// <param name="numeroTiers">Numéro de client</param>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="idGamme1">Numéro de la gamme 1</param>
    /// <param name="idGamme2">Numéro de la gamme 2</param>
    /// <returns>Retourne La liste de toutes les remises spécifiques client par article et gammes</returns>
    public IList<TarifRemise> GetListTarifRemiseClient(string numeroTiers, string refArticle, int idGamme1 = 0, int idGamme2 = 0)
    {
      // No argument checks; variants default to 0 and the result is returned through the list
      // interface.
      return ExecuteWithSageManagerInTryCatch(manager => TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetListTarifRemiseClient(numeroTiers, refArticle, idGamme1, idGamme2).ToList()));
    }
    /// <summary>
    /// Retourne la liste de toutes les remises spécifiques client par articles
    /// </summary>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="idGamme1">Numéro de la gamme 1</param>
    /// <param name="idGamme2">Numéro de la gamme 2</param>
    public IList<TarifRemise> GetListTarifRemiseCategorieTarifaire(short idCategorieTarifaire, string refArticle, int idGamme1 = 0, int idGamme2 = 0)
    {
      return ExecuteWithSageManagerInTryCatch(manager => TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetListTarifRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, idGamme1, idGamme2).ToList()));
    }

    /// <summary>
    /// Retourne La liste de toutes les remises spécifiques client par article et gammes
    /// </summary>
    /// <param name="numeroTiers">Numéro de client</param>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="intituleGamme1">Intitulé de la gamme 1 (optionnel)</param>
    /// <param name="intituleGamme2">Intitulé de la gamme 2 (optionnel)</param>
    /// <returns>Retourne La liste de toutes les remises spécifiques client par article et gammes</returns>
    public IList<TarifRemise> GetListTarifRemiseClientWithIntitulesGammes(string numeroTiers, string refArticle, string intituleGamme1, string intituleGamme2 = "")
    {
      return ExecuteWithSageManagerInTryCatch(manager => TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetListTarifRemiseClient(numeroTiers, refArticle, intituleGamme1, intituleGamme2).ToList()));
    }
    /// <summary>
    /// Retourne la liste de toutes les remises spécifiques client par articles
    /// </summary>
    /// <param name="refArticle">Référence de l'article</param>
    /// <param name="intituleGamme1">Intitulé de la gamme 1 (optionnel)</param>
    /// <param name="intituleGamme2">Intitulé de la gamme 2 (optionnel)</param>
    public IList<TarifRemise> GetListTarifRemiseCategorieTarifaireWithIntitulesGammes(short idCategorieTarifaire, string refArticle, string intituleGamme1, string intituleGamme2 = "")
    {
      return ExecuteWithSageManagerInTryCatch(manager => TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetListTarifRemiseCategorieTarifaire(idCategorieTarifaire, refArticle, intituleGamme1, intituleGamme2).ToList()));
    }
    #endregion

    #endregion

    #region RemiseFamilleClient

    /// <summary>
    /// Met à jour un objet remise famille client
    /// </summary>
    /// <param name="remiseFamilleClient">Objet remise famille client</param>
    /// <returns>Retourne l'objet remise famille client mis à jour</returns>
    public RemiseFamilleClient UpdateRemiseFamilleClient(RemiseFamilleClient remiseFamilleClient)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        // Checked before mapping so that a missing remise never reaches the store.
        if (remiseFamilleClient == null) ExceptionHelper.Instance.ThrowArgumentException("remiseFamilleClient");

        Veldevo.SageFramework.DataModel.RemiseFamilleClient remiseFamilleClientObject = TarifMapper.Instance.Map(remiseFamilleClient);
        manager.Gecomaes.TarifManager.UpdateRemiseFamilleClient(remiseFamilleClientObject);

        // The returned remise is read back from the store after the update, so the caller receives
        // the persisted state rather than the object it sent; the family code comes from the
        // mapped object while the customer number comes from the incoming contract.
        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetRemiseFamilleClient(remiseFamilleClientObject.CodeFamille, remiseFamilleClient.NumeroTiers));
      });
    }

    /// <summary>
    /// Met à jour un objet remise famille client avec la gestion des données encodées
    /// </summary>
    ///   <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant
    /// {
    ///  "remiseFamilleClient"   : "Remise famille client"
    /// </param>
    /// <returns>Retourne l'objet remise famille client mis à jour</returns>
    public RemiseFamilleClient UpdateRemiseFamilleClientV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        RemiseFamilleClient remiseFamilleClient = JSonHelper.GetObject<RemiseFamilleClient>(jObject, "remiseFamilleClient");
        return UpdateRemiseFamilleClient(remiseFamilleClient);
      });
    }
    /// <summary>
    /// Met à jour une liste d'objets remises famille client
    /// </summary>
    /// <param name="remiseFamilleClientList">Liste d'objets remises famille client</param>
    /// <returns>Retourne la liste d'objets remises famille client</returns>
    public List<RemiseFamilleClient> UpdateListRemiseFamilleClient(List<RemiseFamilleClient> remiseFamilleClientList)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        // Only a null list is rejected; an empty list goes through to the bulk update.
        if (remiseFamilleClientList == null) ExceptionHelper.Instance.ThrowArgumentException("remiseFamilleClientList");

        List<Veldevo.SageFramework.DataModel.RemiseFamilleClient> remiseFamilleClientListObject = TarifMapper.Instance.Map(remiseFamilleClientList);
        // All remises are updated in one call before any is read back; if that call throws,
        // nothing is reloaded and the wrapper handles the failure.
        manager.Gecomaes.TarifManager.UpdateRemiseFamilleClient(remiseFamilleClientListObject);

        List<RemiseFamilleClient> retour = new List<RemiseFamilleClient>();
        // One lookup per item after the bulk update: the result keeps the input order and has the
        // same length, and an empty input list yields an empty result without any lookup.
        foreach (var remiseFamilleClient in remiseFamilleClientListObject)
        {
          RemiseFamilleClient remise = TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetRemiseFamilleClient(remiseFamilleClient.CodeFamille,remiseFamilleClient.NumeroTiers));
          retour.Add(remise);
        }

        return retour;
      });
    }

    /// <summary>
    /// Met à jour une liste d'objets remises famille client avec la gestion des données encodées
    /// </summary>
     ///      <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant
    /// {
    ///  "remiseFamilleClientList"   : "Liste remises famille client"
    /// </param>
    /// <returns>Retourne la liste d'objets remises famille client</returns>
    public List<RemiseFamilleClient> UpdateListRemiseFamilleClientV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        List<RemiseFamilleClient> remiseFamilleClientList = JSonHelper.GetObject<List<RemiseFamilleClient>>(jObject, "remiseFamilleClientList");
        return UpdateListRemiseFamilleClient(remiseFamilleClientList);
      });
    }
    /// <summary>
    /// Insert d'un objet remise famille client
    /// </summary>
    /// <param name="remiseFamilleClient">Objet remise famille client</param>
    /// <param name="guidCreateur">Identifiant unique du créateur</param>
    /// <returns>Retourne un objet remise famille client</returns>
    public RemiseFamilleClient InsertRemiseFamilleClient(RemiseFamilleClient remiseFamilleClient, Guid? guidCreateur = null)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        if (remiseFamilleClient == null) ExceptionHelper.Instance.ThrowArgumentException("remiseFamilleClient");

        Veldevo.SageFramework.DataModel.RemiseFamilleClient remiseFamilleClientObject = TarifMapper.Instance.Map(remiseFamilleClient);
        manager.Gecomaes.TarifManager.InsertRemiseFamilleClient(remiseFamilleClientObject,guidCreateur);

        // After insertion the record is fetched again by family code and customer number, so the
        // response reflects what the store holds, including any values set during the insert.
        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetRemiseFamilleClient(remiseFamilleClientObject.CodeFamille, remiseFamilleClient.NumeroTiers));
      });
    }
    /// <summary>
    /// Insert d'un objet remise famille client avec la gestion des données encodées
    /// </summary>
     ///   <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant
    /// {
    ///  "remiseFamilleClient"   : "Remise famille client",
    ///    "guidCreateur"   : "id unique du créé(facultatif)"
    /// </param>
    /// <returns>Retourne un objet remise famille client</returns>
    public RemiseFamilleClient InsertRemiseFamilleClientV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        RemiseFamilleClient remiseFamilleClient = JSonHelper.GetObject<RemiseFamilleClient>(jObject, "remiseFamilleClient");
        Guid? guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
        return InsertRemiseFamilleClient(remiseFamilleClient, guidCreateur);
      });
    }
    /// <summary>
    /// Insert d'une liste d'objets remises famille client
    /// </summary>
    /// <param name="remiseFamilleClientList">Liste d'objets remises famille client</param>
    /// <param name="guidCreateur">Identifiant unique du créateur</param>
    /// <returns>Retourne un objet remise famille client</returns>
    public List<RemiseFamilleClient> InsertListRemiseFamilleClient(List<RemiseFamilleClient> remiseFamilleClientList, Guid? guidCreateur = null)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        // Only a null list is rejected; an empty list is inserted and returns an empty result.
        if (remiseFamilleClientList == null) ExceptionHelper.Instance.ThrowArgumentException("remiseFamilleClientList");

        List<Veldevo.SageFramework.DataModel.RemiseFamilleClient> remiseFamilleClientListObject = TarifMapper.Instance.Map(remiseFamilleClientList);
        // All remises are inserted in one call with the same creator identifier before any is read
        // back.
        manager.Gecomaes.TarifManager.InsertRemiseFamilleClient(remiseFamilleClientListObject,guidCreateur);

        List<RemiseFamilleClient> retour = new List<RemiseFamilleClient>();
        // Each inserted remise is reloaded by family code and customer number, so two input items
        // sharing both keys produce two copies of the same stored record.
        foreach (var remiseFamilleClient in remiseFamilleClientListObject)
        {
          RemiseFamilleClient remise = TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetRemiseFamilleClient(remiseFamilleClient.CodeFamille, remiseFamilleClient.NumeroTiers));
          retour.Add(remise);
        }

        return retour;
      });
    }
    /// <summary>
    /// Insert d'une liste d'objets remises famille client avec la gestion des données encodées
    /// </summary>
     ///   <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant
    /// {
    ///  "remiseFamilleClientList"   : "Liste remises famille client",
    ///    "guidCreateur"   : "id unique du créé(facultatif)"
    /// </param>
    /// <returns>Retourne un objet remise famille client</returns>
    public List<RemiseFamilleClient> InsertListRemiseFamilleClientV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        List<RemiseFamilleClient> remiseFamilleClientList = JSonHelper.GetObject<List<RemiseFamilleClient>>(jObject, "remiseFamilleClientList");
        Guid? guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
        return InsertListRemiseFamilleClient(remiseFamilleClientList, guidCreateur);
      });
    }

    /// <summary>
    /// Récupère la liste des objets remises famille client avec possibilité d'ajouter un filtre
    /// </summary>
    /// <param name="criteria">Filtre</param>
    /// <param name="orders">Colonne de tri</param>
    /// <param name="pageNumber">Numéro de page</param>
    /// <param name="rowsPerPage">Nombre de lignes à retourner</param>
    /// <returns>Retourne la liste des objets remises famille client avec possibilité d'ajouter un filtre</returns>
    public List<RemiseFamilleClient> GetListRemiseFamilleClient
    (
       Criteria criteria = null,
       List<Order> orders = null,
       int pageNumber = 0,
       int rowsPerPage = 0)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetListRemiseFamilleClients(
          CommonMapper.Instance.Map(criteria),
          CommonMapper.Instance.Map(orders),
          pageNumber,
          rowsPerPage).ToList());
      });
    }
    /// <summary>
    /// Récupère la liste des objets remises famille client avec possibilité d'ajouter un filtre avec la gestion des données encodées
    /// </summary>
 ///     <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant 
    /// {       
    /// "criteria"   : "filtre",
    ///  "orders"      : "tri",
    ///  "pageNumber" : n, page attendue
    ///  "rowsPerPage": m, nombre de lignes par page
    /// }
    /// </param>
    /// <returns>Retourne la liste des objets remises famille client avec possibilité d'ajouter un filtre</returns>
    public List<RemiseFamilleClient> GetListRemiseFamilleClientV2(string data)
    {
       return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, true);
        Criteria criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
        List<Order> orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
        int pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
        int rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
        return GetListRemiseFamilleClient(criteria,orders,pageNumber,rowsPerPage);
      });
    }
    /// <summary>
    /// Récupère la liste des objets remises famille client avec possibilité d'ajouter un filtre
    /// </summary>
    /// <param name="pageNumber">Numéro de page</param>
    /// <param name="rowsPerPage">Nombre de lignes à retourner</param>
    /// <returns>Retourne la liste des objets remises famille client avec possibilité d'ajouter un filtre</returns>
    public List<RemiseFamilleClient> RemisesFamilleClient(int pageNumber = 0,int rowsPerPage = 0)
    {
      return ExecuteFuncInTryCatch(() => GetListRemiseFamilleClient(null, null, pageNumber, rowsPerPage));
    }
    /// <summary>
    /// Récupère la liste des objets remises famille client avec possibilité d'ajouter un filtre
    /// </summary>
    /// <param name="codeFamille">code de la famille client</param>
    /// <returns>Retourne la liste des objets remises famille client avec possibilité d'ajouter un filtre</returns>
    public List<RemiseFamilleClient> GetListRemiseFamilleClientByCodeFamille(string codeFamille)
    {
      return ExecuteWithSageManagerInTryCatch(manager => TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetListRemiseFamilleClientsParFamille(codeFamille).ToList()));
    }
    /// <summary>
    /// Récupère la liste des objets remises famille client avec possibilité d'ajouter un filtre
    /// </summary>
    /// <param name="numeroClient">Numero de client</param>
    /// <returns>Retourne la liste des objets remises famille client avec possibilité d'ajouter un filtre</returns>
    public List<RemiseFamilleClient> GetListRemiseFamilleClientByNumeroClient(string numeroClient)
    {
      return ExecuteWithSageManagerInTryCatch(manager => TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetListRemiseFamilleClientsParClient(numeroClient).ToList()));
    }

    /// <summary>
    /// Récupère un objet remise famille client
    /// </summary>
    /// <param name="codeFamille">Code de la famille client</param>
    /// <param name="numeroClient">Numero de client</param>
    /// <returns>Retourne un objet remise famille client</returns>
    public RemiseFamilleClient GetRemiseFamilleClient(string codeFamille, string numeroClient)
    {
      // No argument checks: the codes go straight to the store.
      return ExecuteWithSageManagerInTryCatch(manager => TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetRemiseFamilleClient(codeFamille, numeroClient)));
    }

    /// <summary>
    /// Supprime un objet remise famille client
    /// </summary>
    /// <param name="codeFamille">Code de la famille client</param>
    /// <param name="numeroTiers">Numero de client</param>
    /// <returns>Retourne un booléen : true si l'opération effectuée avec succès false sinon</returns>
    public bool DeletRemiseFamilleClient(string codeFamille, string numeroTiers)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        // Neither key is checked here; the values go to the store as given and true is returned
        // whenever the call does not throw.
        manager.Gecomaes.TarifManager.DeleteRemiseFamilleClient(codeFamille, numeroTiers);
        return true;
      });
    }

    /// <summary>
    /// Supprime un objet remise famille client
    /// </summary>
     ///    <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant
    /// {
    ///  "codeFamille"   : "code de la famille client"
    ///  "numeroTiers"   : "numero de client"
    /// </param>
    /// <returns>Retourne un booléen : true si l'opération effectuée avec succès false sinon</returns>
    public bool DeletRemiseFamilleClientV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        string codeFamille = JSonHelper.GetObject<string>(jObject, "codeFamille");
        string numeroTiers = JSonHelper.GetObject<string>(jObject, "numeroTiers");
        return DeletRemiseFamilleClient(codeFamille, numeroTiers);
      });
    }
    #endregion



    #endregion

    #region PrixUnitaireLigneArticle

    /// <summary>
    /// Retoune le prix unitaire de l'article en fonction de la catégorie tarifaire, du client et du fournisseur, et gamme(s)
    /// </summary>
    /// <param name="parameters">Ensemble des paramètres nécessaires au calcul</param>
    /// <returns>Retoune le prix unitaire de l'article</returns>
    public PrixUnitaireLigneArticle GetPrixUnitaireLigneArticle(PrixUnitaireLigneArticleParams parameters)
    {
      return ExecuteWithSageManagerInTryCatch(manager =>
      {
        // Unlike the other entry points, a null parameter object is rejected with a plain
        // ArgumentNullException rather than through ExceptionHelper, so callers see a different
        // exception type here than for a null tarif or remise.
        if (parameters == null) throw new ArgumentNullException("parameters");
        var prixParams = TarifMapper.Instance.Map(parameters);
        return TarifMapper.Instance.Map(manager.Gecomaes.TarifManager.GetPrixUnitaireLigneArticle(prixParams));
      });
    }

    /// <summary>
    /// Retoune le prix unitaire de l'article en fonction de la catégorie tarifaire, du client et du fournisseur, et gamme(s) avec la gestion des données encodées
    /// </summary>
    ///   <param name="data">les données encodées
    /// d'une chaine au format Json encodé en 64 contenant
    /// {
    ///  "parameters"   : "parametres d'entrées"
    /// </param>
    /// <returns>Retoune le prix unitaire de l'article</returns>
    public PrixUnitaireLigneArticle GetPrixUnitaireLigneArticleV2(string data)
    {
      return ExecuteFuncInTryCatch(() =>
      {
        JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
        PrixUnitaireLigneArticleParams parameters = JSonHelper.GetObject<PrixUnitaireLigneArticleParams>(jObject, "parameters");
        return GetPrixUnitaireLigneArticle(parameters);
      });
    }

    #endregion

    #endregion
  }
}
