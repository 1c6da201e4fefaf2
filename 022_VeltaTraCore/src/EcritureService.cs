using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;
using EcritureDataModel = Veldevo.SageFramework.DataModel.Ecriture;
namespace VeltaTra.Core
{
    public class EcritureService : WSServiceBase, IEcritureService
    {
        /// <summary>
        /// Retourne la liste des écritures filtrées par compte général passé en paramètre
        /// </summary>
        /// <param name="compteGeneral">Le compte général dont on veux récupérer les écritures</param>
        /// <param name="periode">Période des écritures</param>
        /// <param name="orders">Liste des colones à trier avec le sens</param>
        /// <param name="pageNumber">Numero de la page</param>
        /// <param name="rowsPerPage">Nombre d'enregistrements dans une page</param>
        /// <param name="includeEcrituresAnalytiques">Mettre True pour inclure les écritures analytiques</param>
        /// <returns>liste des écritures</returns>
        public List<Ecriture> GetEcrituresByCompteGeneral(string compteGeneral, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false) =>
            ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The account number is checked before any manager call, so a blank or null value
                // never reaches the query.
                EnsureNotNullOrWhiteSpace(compteGeneral, nameof(compteGeneral));
                // The results are materialised with ToList inside the manager callback. The query
                // is therefore enumerated while the manager is in hand, before mapping to the data
                // contract.
                var list = manager.Maestria.EcritureManager.GetEcrituresByCompteGeneral(compteGeneral, DossierMapper.Instance.Map(periode), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage, includeEcrituresAnalytiques).ToList();
                return EcritureMapper.Instance.Map(list);
            });

        /// <summary>
        /// Retourne la liste des écritures filtrées par compte général passé en paramètre
        /// </summary>
        /// <param name="data">Base64 string containing { "compteGeneral":"","periode":{Periode}, "orders":[]}</param>
        /// <returns>liste des écritures</returns>
        public List<Ecriture> GetEcrituresByCompteGeneralV2(string data) => ExecuteFuncInTryCatch(() =>
        {
            // Every V2 entry point takes its arguments as one Base64-encoded JSON object rather
            // than as separate parameters. The values are read out by key and passed to the typed
            // overload, so validation and manager access live in a single place.
            var jsonObject = JSonHelper.GetJObjectFrom64(data);
            var compteGeneral = JSonHelper.GetObject<string>(jsonObject, "compteGeneral");
            var periode = JSonHelper.GetObject<Periode>(jsonObject, "periode");
            var orders = JSonHelper.GetObject<List<Order>>(jsonObject, "orders");
            // pageNumber and rowsPerPage are read as int, and the typed overload defaults both to
            // 0. A caller that sends neither gets the same paging behaviour as the parameterless
            // overloads.
            var pageNumber = JSonHelper.GetObject<int>(jsonObject, "pageNumber");
            var rowsPerPage = JSonHelper.GetObject<int>(jsonObject, "rowsPerPage");
            var includeEcrituresAnalytiques = JSonHelper.GetObject<bool>(jsonObject, "includeEcrituresAnalytiques");
            // This calls the typed overload, which has its own try/catch wrapper and does its own
            // null or whitespace check on compteGeneral. No argument check is repeated here.
            return GetEcrituresByCompteGeneral(compteGeneral, periode, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        });

        /// <summary>
        /// Retourne la liste des écritures filtrées par compte général passé en paramètre
        /// </summary>
        /// <param name="compteGeneral">Le compte général dont on veux récupérer les écritures</param>
        /// <returns>liste des écritures</returns>
        [System.Obsolete("GetEcrituresByCompteGeneralV2 should be used instead")]
        public List<Ecriture> EcrituresCompte(string compteGeneral) => ExecuteFuncInTryCatch(() => GetEcrituresByCompteGeneral(compteGeneral));

        /// <summary>
        /// Retourne la liste des écritures filtrées par compte général passé en paramètre
        /// </summary>
        /// <param name="compteGeneral">Le compte général dont on veux récupérer les écritures</param>
        /// <returns>liste des écritures</returns>
        public List<Ecriture> EcrituresCompteWithAnalytiques(string compteGeneral) => ExecuteFuncInTryCatch(() => GetEcrituresByCompteGeneral(compteGeneral, includeEcrituresAnalytiques: true));

        /// <summary>
        /// Retourne la liste des écritures filtrées par journal passé en paramètre
        /// </summary>
        /// <param name="codeJournal">Le journal dont on veux récupérer les écritures</param>
        /// <param name="periode">Périodes des écritures</param>
        /// <param name="orders">Liste des colones à trier avec le sens</param>
        /// <param name="pageNumber">Numero de la page</param>
        /// <param name="rowsPerPage">Nombre d'enregistrements dans une page</param>
        /// <param name="includeEcrituresAnalytiques">Mettre True pour inclure les écritures analytiques</param>
        /// <returns>liste des écritures</returns>
        public List<Ecriture> GetEcrituresByJournal(string codeJournal, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false) =>
            ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A blank or null journal code is rejected before the manager is queried.
                EnsureNotNullOrWhiteSpace(codeJournal, nameof(codeJournal));
                var list = manager.Maestria.EcritureManager.GetEcrituresByJournal(codeJournal, DossierMapper.Instance.Map(periode), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage, includeEcrituresAnalytiques).ToList();
                return EcritureMapper.Instance.Map(list);
            });

        /// <summary>
        /// Retourne la liste des écritures filtrées par journal passé en paramètre
        /// </summary>
        /// <param name="data">Base64 string containing { "codeJournal":"","periode":{Periode}, "orders":[]} </param>
        /// <returns>liste des écritures</returns>
        public List<Ecriture> GetEcrituresByJournalV2(string data) => ExecuteFuncInTryCatch(() =>
        {
            var jsonObject = JSonHelper.GetJObjectFrom64(data);
            var codeJournal = JSonHelper.GetObject<string>(jsonObject, "codeJournal");
            var periode = JSonHelper.GetObject<Periode>(jsonObject, "periode");
            var orders = JSonHelper.GetObject<List<Order>>(jsonObject, "orders");
            var pageNumber = JSonHelper.GetObject<int>(jsonObject, "pageNumber");
            var rowsPerPage = JSonHelper.GetObject<int>(jsonObject, "rowsPerPage");
            var includeEcrituresAnalytiques = JSonHelper.GetObject<bool>(jsonObject, "includeEcrituresAnalytiques");
            return GetEcrituresByJournal(codeJournal, periode, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        });

        /// <summary>
        /// Retourne la liste des écritures filtrées par journal passé en paramètre
        /// </summary>
        /// <param name="codeJournal">Le journal dont on veux récupérer les écritures</param>
        /// <returns>liste des écritures</returns>
        [System.Obsolete("GetEcrituresByJournalV2 should be used instead")]
        public List<Ecriture> EcrituresJournal(string codeJournal) => ExecuteFuncInTryCatch(() => GetEcrituresByJournal(codeJournal));

        /// <summary>
        /// Retourne la liste des écritures filtrées par journal passé en paramètre
        /// </summary>
        /// <param name="codeJournal">Le journal dont on veux récupérer les écritures</param>
        /// <returns>liste des écritures</returns>
        public List<Ecriture> EcrituresJournalWithAnalytiques(string codeJournal) => ExecuteFuncInTryCatch(() => GetEcrituresByJournal(codeJournal, includeEcrituresAnalytiques: true));

        /// <summary>
        /// Retourne la liste des écritures filtrées par tiers passé en paramètre
        /// </summary>
        /// <param name="numeroTiers">Numéro du tiers dont on souhaite récupérer les écritures</param>
        /// <param name="periode">Période des écritures à filtrer</param>
        /// <param name="orders">Liste des colonnes de tri avec le sens</param>
        /// <param name="pageNumber">Le numero de la page à afficher</param>
        /// <param name="rowsPerPage">Nombre d'enregistrements dans une page</param>
        /// <returns>liste des écritures</returns>
        public List<Ecriture> GetEcrituresByTiers(string numeroTiers, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0) =>
            ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A blank or null third-party number is rejected before the manager is queried.
                // Unlike the account and journal lookups, this overload has no option for analytic
                // lines.
                EnsureNotNullOrWhiteSpace(numeroTiers, nameof(numeroTiers));
                var list = manager.Maestria.EcritureManager.GetEcrituresByTiers(numeroTiers, DossierMapper.Instance.Map(periode), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList();
                return EcritureMapper.Instance.Map(list);
            });

        /// <summary>
        /// Retourne la liste des écritures filtrées par tiers passé en paramètre
        /// </summary>
        /// <param name="data">Base64 string containing { "numeroTiers":"","periode":{Periode}, "orders":[]}</param>
        /// <returns>liste des écritures</returns>
        public List<Ecriture> GetEcrituresByTiersV2(string data) => ExecuteFuncInTryCatch(() =>
        {
            var jsonObject = JSonHelper.GetJObjectFrom64(data);
            var numeroTiers = JSonHelper.GetObject<string>(jsonObject, "numeroTiers");
            var periode = JSonHelper.GetObject<Periode>(jsonObject, "periode");
            var orders = JSonHelper.GetObject<List<Order>>(jsonObject, "orders");
            var pageNumber = JSonHelper.GetObject<int>(jsonObject, "pageNumber");
            var rowsPerPage = JSonHelper.GetObject<int>(jsonObject, "rowsPerPage");
            return GetEcrituresByTiers(numeroTiers, periode, orders, pageNumber, rowsPerPage);
        });

        /// <summary>
        /// Retourne la liste des écritures filtrées par tiers passé en paramètre
        /// </summary>
        /// <param name="numeroTiers">Numéro du tiers dont on souhaite récupérer les écritures</param>
        /// <returns>liste des écritures</returns>
        [System.Obsolete("GetEcrituresByTiersV2 should be used instead")]
        public List<Ecriture> EcrituresTiers(string numeroTiers) => ExecuteFuncInTryCatch(() => GetEcrituresByTiers(numeroTiers));

        /// <summary>
        /// Retourne la liste des écritures
        /// En fonction de l'objet Criteria, les écritures sont filtrées
        /// </summary>
        /// <param name="criteria">Objet Criteria contenant les filtres à appliquer</param>
        /// <param name="orders">Liste des colonnes de tri avec le sens</param>
        /// <param name="pageNumber">Numero de la page à récupérer</param>
        /// <param name="rowsPerPage">Nombre de lignes à récupérer dans une page</param>
        /// <param name="includeEcrituresAnalytiques">Mettre True pour inclure les écritures analytiques</param>
        /// <returns>liste des écritures</returns>
        public List<Ecriture> GetListEcritures(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false) =>
            ExecuteWithSageManagerInTryCatch(manager =>
            {
                // No criteria check is done here. A null criteria or null orders list is handed
                // straight to the mappers, which is how the parameterless Ecritures() overload
                // lists every entry.
                return EcritureMapper.Instance.Map(manager.Maestria.EcritureManager.GetListEcritures(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage, includeEcrituresAnalytiques).ToList());
            });

        /// <summary>
        /// Retourne la liste des écritures
        /// En fonction de l'objet Criteria, les écritures sont filtrées
        /// </summary>
        /// <param name="data">The base64 string with the object criteria, the list of orders for the sort, pageNumber and rowsPerPage</param>
        /// <returns>liste des écritures</returns>
        public List<Ecriture> GetListEcrituresV2(string data) => ExecuteFuncInTryCatch(() =>
        {
            // Unlike the compte/journal/tiers variants, this one passes true as the second
            // argument to GetJObjectFrom64. The criteria-based endpoints below do the same.
            var jsonObject = JSonHelper.GetJObjectFrom64(data, true);
            var criteria = JSonHelper.GetObject<Criteria>(jsonObject, "criteria");
            var orders = JSonHelper.GetObject<List<Order>>(jsonObject, "orders");
            var pageNumber = JSonHelper.GetObject<int>(jsonObject, "pageNumber");
            var rowsPerPage = JSonHelper.GetObject<int>(jsonObject, "rowsPerPage");
            var includeEcrituresAnalytiques = JSonHelper.GetObject<bool>(jsonObject, "includeEcrituresAnalytiques");
            return GetListEcritures(criteria, orders, pageNumber, rowsPerPage, includeEcrituresAnalytiques);
        });

        /// <summary>
        /// Retourne la liste des écritures
        /// </summary>
        public List<Ecriture> Ecritures() => ExecuteFuncInTryCatch(() => GetListEcritures());

        /// <summary>
        /// Retourne la liste des écritures avec les écritures analytiques
        /// </summary>
        public List<Ecriture> EcrituresWithAnalytiques() => ExecuteFuncInTryCatch(() => GetListEcritures(includeEcrituresAnalytiques: true));

        /// <summary>
        /// Recupère la liste des écritures analytiques en fonction de l'identifiant de l'écriture
        /// </summary>
        /// <param name="idEcriture">Identifiant de l'écriture</param>
        /// <returns>Liste des écritures</returns>
        public List<EcritureAnalytique> GetListAnalytique(int idEcriture) =>
            ExecuteWithSageManagerInTryCatch(manager => EcritureMapper.Instance.Map(manager.Maestria.EcritureManager.GetListAnalytique(idEcriture).ToList()));

        /// <summary>
        /// Recupère la liste des écritures analytiques en fonction de l'identifiant de l'écriture
        /// </summary>
        /// <param name="idEcriture">Identifiant de l'écriture</param>
        /// <returns>Liste des écritures</returns>
        [System.Obsolete("GetListAnalytique should be used instead")]
        public List<EcritureAnalytique> EcritureAnalytiques(string idEcriture) => ExecuteFuncInTryCatch(() =>
        {
            // int.TryParse leaves the out value at 0 when parsing fails. The exception helper is
            // called so that an unparsable string is reported instead of silently querying entry
            // 0.
            var idEcritureParse = 0;
            if (!int.TryParse(idEcriture, out idEcritureParse))
            {
                ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(idEcriture) });
            }

            // The parsed value goes through GetListAnalytique, so the legacy string form and the
            // int form return the same result.
            return GetListAnalytique(idEcritureParse);
        });

        /// <summary>
        /// Récupérer une liste d'écritures analytiques en fonction d'un plan d'analyse et de la section analytique concernée par la ligne analytique
        /// </summary>
        /// <param name="idPlanAnalytique">L'identifiant du plan analytique</param>
        /// <param name="section">Section analytique concernée par la ligne analytique</param>
        /// <returns>Liste des écritures analytiques</returns>
        public List<EcritureAnalytique> GetListAnalytiqueBySection(int idPlanAnalytique, string section) =>
            ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The section code must be non-blank. idPlanAnalytique is not checked, so 0 is
                // passed through as is.
                EnsureNotNullOrWhiteSpace(section, nameof(section));
                var list = manager.Maestria.EcritureManager.GetListAnalytique(idPlanAnalytique, section).ToList();
                return EcritureMapper.Instance.Map(list);
            });

        /// <summary>
        /// Récupérer une liste d'écritures analytiques en fonction d'un plan d'analyse et de la section analytique concernée par la ligne analytique
        /// </summary>
        /// <param name="data">Base64 string containing { "idPlanAnalytique":int,"section":"string" }</param>
        /// <returns>Liste des écritures analytiques</returns>
        public List<EcritureAnalytique> GetListAnalytiqueBySectionV2(string data) => ExecuteFuncInTryCatch(() =>
        {
            var jsonObject = JSonHelper.GetJObjectFrom64(data);
            // An int is read for idPlanAnalytique. The section is read as a string and is then
            // checked by the typed overload.
            var idPlanAnalytique = JSonHelper.GetObject<int>(jsonObject, "idPlanAnalytique");
            var section = JSonHelper.GetObject<string>(jsonObject, "section");
            return GetListAnalytiqueBySection(idPlanAnalytique, section);
        });

        /// <summary>
        /// Récupérer une liste d'écritures analytiques en fonction d'un objet criteria
        /// </summary>
        /// <param name="criteria">Objet Criteria contenant les filtres à appliquer</param>
        /// <param name="orders">Liste des colonnes de tri avec le sens</param>
        /// <param name="pageNumber">Numero de la page à récupérer</param>
        /// <param name="rowsPerPage">Nombre de lignes à récupérer dans une page</param>
        /// <returns>Une collection d'écritures analytiques</returns>
        public List<EcritureAnalytique> GetListAnalytiqueByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0) =>
            ExecuteWithSageManagerInTryCatch(manager =>
            {
                var service = manager.Maestria.EcritureManager;
                // No ToList here, unlike the other analytic lookups. The manager result is passed
                // to the mapper as returned.
                return EcritureMapper.Instance.Map(service.GetListAnalytique(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage));
            });

        /// <summary>
        /// Récupérer une liste d'écritures analytiques en fonction d'un objet criteria
        /// </summary>
        /// <param name="data">Base64 string containing { "criteria":{Criteria}, "orders":[], "pageNumber":int,"rowsPerPage":int }</param>
        /// <returns>Une collection d'écritures analytiques</returns>
        public List<EcritureAnalytique> GetListAnalytiqueByCriteriaV2(string data) => ExecuteFuncInTryCatch(() =>
        {
            // This uses the same decoding flag as the other criteria-based V2 endpoints.
            var jsonObject = JSonHelper.GetJObjectFrom64(data, true);
            var criteria = JSonHelper.GetObject<Criteria>(jsonObject, "criteria");
            var orders = JSonHelper.GetObject<List<Order>>(jsonObject, "orders");
            var pageNumber = JSonHelper.GetObject<int>(jsonObject, "pageNumber");
            var rowsPerPage = JSonHelper.GetObject<int>(jsonObject, "rowsPerPage");
            return GetListAnalytiqueByCriteria(criteria, orders, pageNumber, rowsPerPage);
        });

        /// <summary>
        /// Récupérer une liste d'écritures analytiques en fonction d'un plan d'analyse et de la section analytique concernée par la ligne analytique
        /// </summary>
        /// <param name="idPlanAnalytique">L'identifiant du plan analytique</param>
        /// <param name="section">Section analytique concernée par la ligne analytique</param>
        /// <returns>Liste des écritures analytiques</returns>
        [System.Obsolete("GetListAnalytiqueBySection should be used instead")]
        public List<EcritureAnalytique> EcritureAnalytiquesSection(string idPlanAnalytique, string section) => ExecuteFuncInTryCatch(() =>
        {
            var idPlanAnalytiqueParse = 0;
            // A non-integer plan identifier is reported by parameter name before the section
            // lookup runs.
            if (!int.TryParse(idPlanAnalytique, out idPlanAnalytiqueParse))
            {
                ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(idPlanAnalytique) });
            }
            return GetListAnalytiqueBySection(idPlanAnalytiqueParse, section);
        });

        /// <summary>
        /// Recupère la liste des écritures analytiques en fonction de l'identifiant de l'écriture et de l'identifiant du plan analytique
        /// </summary>
        /// <param name="idEcriture">Identifiant de l'écriture</param>
        /// <param name="idPlanAnalytique">Identifiant du plan analytique</param>
        /// <returns>Liste des écritures</returns>
        public List<EcritureAnalytique> GetListAnalytiqueByPlan(int idEcriture, int idPlanAnalytique) =>
            ExecuteWithSageManagerInTryCatch(manager => EcritureMapper.Instance.Map((manager.Maestria.EcritureManager.GetListAnalytique(idEcriture, idPlanAnalytique)).ToList()));

        /// <summary>
        /// Recupère la liste des écritures analytiques en fonction de l'identifiant de l'écriture et de l'identifiant du plan analytique
        /// </summary>
        /// <param name="idEcriture">Identifiant de l'écriture</param>
        /// <param name="idPlanAnalytique">Identifiant du plan analytique</param>
        /// <returns>Liste des écritures</returns>
        [System.Obsolete("GetListAnalytiqueByPlan should be used instead")]
        public List<EcritureAnalytique> EcritureAnalytiquesPlan(string idEcriture, string idPlanAnalytique) => ExecuteFuncInTryCatch(() =>
        {
            var idEcritureParse = 0;
            var idPlanAnalytiqueParse = 0;
            // The || short-circuits. If idEcriture fails to parse, idPlanAnalytique is not parsed
            // at all. Both names are reported either way, so the caller cannot tell which one was
            // invalid.
            if (!int.TryParse(idEcriture, out idEcritureParse) || !int.TryParse(idPlanAnalytique, out idPlanAnalytiqueParse))
            {
                ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(idEcriture), nameof(idPlanAnalytique) });
            }

            // Both values are ints here; if either string failed to parse, its parsed value is
            // left at 0.
            return GetListAnalytiqueByPlan(idEcritureParse, idPlanAnalytiqueParse);
        });

        /// <summary>
        /// Récupérer le dernier numéro de pièce attribué en fonction du journal et d'une date de l'année
        /// </summary>
        /// <param name="codeJournal">Code du journal</param>
        /// <param name="date">Une date de l'année</param>
        /// <returns>Dernier numéro de pièce</returns>
        public string GetLastPiece(string codeJournal, System.DateTime date) => ExecuteWithSageManagerInTryCatch(manager =>
        {
            // The journal code must be non-blank. The date is a value type and is passed through
            // unchecked, with DateTime.MinValue possible if a caller sends the default.
            EnsureNotNullOrWhiteSpace(codeJournal, nameof(codeJournal));
            return manager.Maestria.EcritureManager.GetLastPiece(codeJournal, date);
        });

        /// <summary>
        /// Récupérer le dernier numéro de pièce attribué en fonction du journal et d'une date de l'année
        /// </summary>
        /// <param name="data">Base64 string containing { "codeJournal":"string", "date":DateTime }</param>
        /// <returns>Dernier numéro de pièce</returns>
        public string GetLastPieceV2(string data) => ExecuteFuncInTryCatch(() =>
        {
            var jsonObject = JSonHelper.GetJObjectFrom64(data);
            var codeJournal = JSonHelper.GetObject<string>(jsonObject, "codeJournal");
            // The date is deserialised through Newtonsoft.Json from the JSON value, not parsed
            // from a culture-dependent string as in LastPiece.
            var date = JSonHelper.GetObject<System.DateTime>(jsonObject, "date");
            return GetLastPiece(codeJournal, date);
        });

        /// <summary>
        /// Récupérer le dernier numéro de pièce attribué en fonction du journal et d'une date de l'année
        /// </summary>
        /// <param name="codeJournal">Code du journal</param>
        /// <param name="date">Une date de l'année</param>
        /// <returns>Dernier numéro de pièce</returns>
        [System.Obsolete("GetLastPieceV2 should be used instead")]
        public string LastPiece(string codeJournal, string date) => ExecuteFuncInTryCatch(() =>
        {
            System.DateTime dateParse;
            // DateTime.TryParse uses the current culture of the service thread. The same string
            // can parse to a different date, or fail, depending on server settings.
            if (!System.DateTime.TryParse(date, out dateParse))
            {
                ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(date) });
            }
            // Only a successfully parsed date should reach here; an unparsable string is reported
            // by name before the query.
            return GetLastPiece(codeJournal, dateParse);
        });

        /// <summary>
        /// Récupérer la liste d'ecritures et d'écritures analytiques en fonction d'une écriture
        /// </summary>
        /// <param name="id">Numéro de l'écriture</param>
        /// <param name="includeEcrituresAnalytiques">Mettre True pour inclure les écritures analytiques</param>
        public Ecriture GetEcriture(int id, bool includeEcrituresAnalytiques = false) =>
            ExecuteWithSageManagerInTryCatch(manager => EcritureMapper.Instance.Map(manager.Maestria.EcritureManager.GetEcriture(id, includeEcrituresAnalytiques)));

        /// <summary>
        /// Récupérer des écritures en fonction d'une écriture
        /// </summary>
        /// <param name="id">Numéro de l'écriture</param>
        [System.Obsolete("GetEcriture much be used instead")]
        public Ecriture EcrituresById(string id) => ExecuteFuncInTryCatch(() =>
        {
            var idParse = 0;
            // A non-numeric id is reported by name instead of looking up entry 0.
            if (!int.TryParse(id, out idParse))
            {
                ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(id) });
            }

            // Analytic lines are left out. EcrituresWithAnalytiquesById is the legacy form that
            // includes them.
            return GetEcriture(idParse);
        });

        /// <summary>
        /// Récupérer des écritures et des écritures analytiques en fonction d'une écriture
        /// </summary>
        /// <param name="id">Numéro de l'écriture</param>
        [System.Obsolete("GetEcriture must be used with includeEcrituresAnalytiques set to true instead")]
        public Ecriture EcrituresWithAnalytiquesById(string id) => ExecuteFuncInTryCatch(() =>
        {
            var idParse = 0;
            if (!int.TryParse(id, out idParse))
            {
                ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(id) });
            }

            // Same parse and report as EcrituresById, but true asks the manager to include
            // analytic lines.
            return GetEcriture(idParse, true);
        });

        /// <summary>
        /// Ajouter une liste d'écritures analytiques
        /// </summary>
        /// <param name="list">L'objet list contenant les lignes analytiques à ajouter</param>
        /// <param name="guidCreateur">Guid du createur, laissez null si c'est un webservice qui effectue cet appel</param>
        /// <returns>True si l'ajout s'est déroulé sans errreur</returns>
        public bool InsertAnalytiques(List<EcritureAnalytique> list, System.Guid? guidCreateur = null) =>
            ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null list is reported as an argument error. An empty list is not rejected and
                // is handed to the manager.
                if (list == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(list));
                }
                // guidCreateur stays null when the call comes from a web service, per the
                // parameter description. It is passed through unchanged.
                manager.Maestria.EcritureManager.InsertAnalytiques(EcritureMapper.Instance.Map(list), guidCreateur);
                // true is only returned when the manager call completed. Failures surface through
                // the try/catch wrapper instead of as false.
                return true;
            });

        /// <summary>
        /// Ajouter une liste d'écritures analytiques
        /// </summary>
        /// <param name="data">Base64 string containing { "list":[{EcritureAnalytique}], "guidCreateur":Guid }</param>
        /// <returns>True si l'ajout s'est déroulé sans errreur</returns>
        public bool InsertAnalytiquesV2(string data) => ExecuteFuncInTryCatch(() =>
        {
            var jsonObject = JSonHelper.GetJObjectFrom64(data);
            var list = JSonHelper.GetObject<List<EcritureAnalytique>>(jsonObject, "list");
            // guidCreateur is read as a nullable Guid, so an absent or null value keeps the
            // web-service meaning of null.
            var guidCreateur = JSonHelper.GetObject<System.Guid?>(jsonObject, "guidCreateur");
            return InsertAnalytiques(list, guidCreateur);
        });

        /// <summary>
        /// Ajouter une liste d'écritures
        /// </summary>
        /// <param name="list">liste des écitures à ajouter</param>
        /// <param name="parametresInsertEcritures">Paramètres de l'insertion des écritures</param>
        /// <param name="guidCreateur">Guid du createur, laissez null si c'est un webservice qui effectue cet appel</param>
        /// <returns>un objet list d'écritures</returns>
        public List<Ecriture> InsertEcritures(List<Ecriture> list, ParametresInsertEcritures parametresInsertEcritures = null, System.Guid? guidCreateur = null) =>
            ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null list is rejected. An empty list reaches the manager and its result is
                // mapped back.
                if (list == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(list));
                }
                var listEcriture = EcritureMapper.Instance.Map(list);
                // A null parameter object is passed to the helper's Map, as allowed by the
                // optional parameter.
                var parametresInsertEcrituresDataModel = ParametreEcritureHelper.Instance.Map(parametresInsertEcritures);
                var result = manager.Maestria.EcritureManager.InsertEcritures(listEcriture, guidCreateur, parametresInsertEcrituresDataModel);
                // The returned entries come from the manager result, not from the input list.
                return EcritureMapper.Instance.Map(result.ToList());
            });

        /// <summary>
        /// Ajouter une liste d'écritures
        /// </summary>
        /// <param name="data">Base64 string containing { "list":[{Ecriture}], "parametresInsertEcritures":{ParametresInsertEcritures}, "guidCreateur":Guid }</param>
        /// <returns>un objet list d'écritures</returns>
        public List<Ecriture> InsertEcrituresV2(string data) => ExecuteFuncInTryCatch(() =>
        {
            var jsonObject = JSonHelper.GetJObjectFrom64(data);
            var list = JSonHelper.GetObject<List<Ecriture>>(jsonObject, "list");
            var parametresInsertEcritures = JSonHelper.GetObject<ParametresInsertEcritures>(jsonObject, "parametresInsertEcritures");
            var guidCreateur = JSonHelper.GetObject<System.Guid?>(jsonObject, "guidCreateur");
            return InsertEcritures(list, parametresInsertEcritures, guidCreateur);
        });

        /// <summary>
        /// This is the JSON form of InsertPieces. The key is "piecelist", and each inner array is
        /// one voucher with its own entries.
        /// </summary>
        public List<List<Ecriture>> InsertPiecesV2(string data) => ExecuteFuncInTryCatch(() =>
        {
            var jsonObject = JSonHelper.GetJObjectFrom64(data);
            var piecelist = JSonHelper.GetObject<List<List<Ecriture>>>(jsonObject, "piecelist");
            var parametresInsertEcritures = JSonHelper.GetObject<ParametresInsertEcritures>(jsonObject, "parametresInsertEcritures");
            var guidCreateur = JSonHelper.GetObject<System.Guid?>(jsonObject, "guidCreateur");
            return InsertPieces(piecelist, parametresInsertEcritures, guidCreateur);
        });

        /// <summary>
        /// Ajouter des pièces est écritures
        /// </summary>
        /// <param name="piecelist">Liste des pièces, chacune contenant ses écritures</param>
        /// <param name="parametresInsertEcritures">Paramètres de l'insertion des écritures</param>
        /// <param name="guidCreateur">Guid du createur, laissez null si c'est un webservice qui effectue cet appel</param>
        /// <returns>liste des pièces avec les écritures ajoutés</returns>
        public List<List<Ecriture>> InsertPieces(List<List<Ecriture>> piecelist, ParametresInsertEcritures parametresInsertEcritures = null, System.Guid? guidCreateur = null) =>
            ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Only the outer list is checked for null. Null or empty inner vouchers are passed
                // on to the mapper and manager.
                if (piecelist == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(piecelist));
                }

                var listPieces = EcritureMapper.Instance.Map(piecelist);
                var parametresInsertEcrituresDataModel = ParametreEcritureHelper.Instance.Map(parametresInsertEcritures);
                // Each inner sequence returned by the manager is materialised with its own ToList,
                // as well as the outer one. The mapper receives a List<List<>> and the voucher
                // grouping is kept one-to-one with the input.
                var result = manager.Maestria.EcritureManager.InsertPieces(listPieces, guidCreateur, parametresInsertEcrituresDataModel).Select(o => o.ToList()).ToList();
                return EcritureMapper.Instance.Map(result);
            });


        /// <summary>
        /// Ajouter une pièce d'écritures
        /// </summary>
        /// <param name="ecriture">ecriture contenant les infos pour l'insertion</param>
        /// <param name="guidCreateur">Guid du createur, laissez null si c'est un webservice qui effectue cet appel</param>
        /// <returns>un objet list d'écritures</returns>
        public List<Ecriture> InsertPiece(Ecriture ecriture, bool useSageProcess = true, System.Guid? guidCreateur = null) =>
            ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null entry is rejected before mapping. It is mapped to the data-model entry
                // that the manager inserts as one voucher.
                if (ecriture == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(ecriture));
                }
                var listEcriture = EcritureMapper.Instance.Map(ecriture);
                return EcritureMapper.Instance.Map(manager.Maestria.EcritureManager.InsertPiece(listEcriture, guidCreateur, useSageProcess).ToList());
            });

        /// <summary>
        /// Lettrer les écritures
        /// </summary>
        /// <param name="list">list des écritures à lettrer</param>
        /// <returns>True si le lettrage s'est passé sans erreur</returns>
        public bool LettrerEcritures(List<Ecriture> list) => ExecuteWithSageManagerInTryCatch(manager =>
        {
            // A null list is rejected. The whole list is handed to the manager in one call, so the
            // entries are matched together.
            if (list == null)
            {
                ExceptionHelper.Instance.ThrowArgumentException(nameof(list));
            }
            manager.Maestria.EcritureManager.LettrerEcritures(EcritureMapper.Instance.Map(list));
            return true;
        });

        /// <summary>
        /// Lettrer les écritures
        /// </summary>
        /// <param name="data">The base64 string with the ecriture list to lettrer</param>
        /// <returns>True si le lettrage s'est passé sans erreur</returns>
        public bool LettrerEcrituresV2(string data) => ExecuteFuncInTryCatch(() =>
        {
            var jsonObject = JSonHelper.GetJObjectFrom64(data);
            // The key is "list", the same name as the parameter of the typed overload.
            var list = JSonHelper.GetObject<List<Ecriture>>(jsonObject, "list");
            return LettrerEcritures(list);
        });

        /// <summary>
        /// Supprimer une ligne analytique
        /// </summary>
        /// <param name="idEcriture">Identifiant de l'écriture dont la ligne analytique est à supprimer</param>
        /// <returns>True si la suppression s'est passée sans erreur</returns>
        public bool DeleteAnalytique(int idEcriture) => ExecuteWithSageManagerInTryCatch(manager =>
        {
            // No check is done on idEcriture. Any int, including 0, is passed to the manager.
            manager.Maestria.EcritureManager.DeleteAnalytique(idEcriture);
            return true;
        });

        /// <summary>
        /// Supprimer une ligne analytique en fonction d'un plan analytique
        /// </summary>
        /// <param name="idEcriture">Identifiant de l'écriture</param>
        /// <param name="idPlanAnalytique">Identifiant du plan analytique de la ligne analytique à supprimer</param>
        /// <returns>True si la suppression s'est passée sans erreur</returns>
        public bool DeleteAnalytiqueByPlan(int idEcriture, int idPlanAnalytique) => ExecuteWithSageManagerInTryCatch(manager =>
        {
            // Both identifiers are passed through unchecked to the plan-specific delete overload.
            manager.Maestria.EcritureManager.DeleteAnalytique(idEcriture, idPlanAnalytique);
            return true;
        });

        /// <summary>
        /// Mettre à jour les informations libres de l'écriture
        /// </summary>
        /// <param name="idEcriture">Identifiant de l'écriture</param>
        /// <param name="infoLibresList">Une collection contenant les informations libres à mettre à jour</param>
        /// <returns>True si la serie de mise à jour s'est déroulée sans errreur</returns>
        public bool UpdateInfosLibres(int idEcriture, List<InfoLibre> infoLibresList) => ExecuteWithSageManagerInTryCatch(manager =>
        {
            // idEcriture 0 is treated as missing, together with a null list. Both names are
            // reported whichever one is at fault. An empty list is accepted.
            if (idEcriture == 0 || infoLibresList == null)
            {
                ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(idEcriture), nameof(infoLibresList) });
            }

            manager.Maestria.EcritureManager.UpdateInfosLibres(idEcriture, InfoLibreMapper.Instance.Map(infoLibresList));
            return true;
        });

        /// <summary>
        /// Mettre à jour les informations libres de l'écriture
        /// </summary>
        /// <param name="data">Base64 string containing { "idEcriture": int, "infoLibreList":[{InfoLibre}] }</param>
        /// <returns>True si la serie de mise à jour s'est déroulée sans errreur</returns>
        public bool UpdateInfosLibresV2(string data) => ExecuteFuncInTryCatch(() =>
        {
            var jsonObject = JSonHelper.GetJObjectFrom64(data);
            var idEcriture = JSonHelper.GetObject<int>(jsonObject, "idEcriture");
            // The JSON key is "infoLibreList" (singular Libre), not the parameter name
            // infoLibresList.
            var infoLibresList = JSonHelper.GetObject<List<InfoLibre>>(jsonObject, "infoLibreList");
            return UpdateInfosLibres(idEcriture, infoLibresList);
        });

        /// <summary>
        /// Retourne le nombre d'écritures
        /// En fonction de l'objet Criteria, les écritures sont filtrées
        /// </summary>
        /// <param name="criteria">Objet Criteria</param>
        /// <returns>Nombre d'écritures</returns>
        public int GetCountEcritures(Criteria criteria = null) => ExecuteWithSageManagerInTryCatch(manager => manager.Maestria.EcritureManager.GetCountEcritures(CommonMapper.Instance.Map(criteria)));

        /// <summary>
        /// Retourne le nombre d'écritures
        /// En fonction de l'objet Criteria, les écritures sont filtrées
        /// </summary>
        /// <param name="data">The base64 string with the object criteria</param>
        /// <returns>Nombre d'écritures</returns>
        public int GetCountEcrituresV2(string data) => ExecuteFuncInTryCatch(() =>
        {
            // The count endpoint decodes like the other criteria-based V2 endpoints, so the same
            // payload shape as GetListEcrituresV2 can be reused for its criteria.
            var jsonObject = JSonHelper.GetJObjectFrom64(data, true);
            var criteria = JSonHelper.GetObject<Criteria>(jsonObject, "criteria");
            return GetCountEcritures(criteria);
        });

        /// <summary>
        /// Met à jour les modes de réglement des écritures selon les filtres passés dans criteria: Date, Compte, Tiers de contrepartie, Intitulés
        /// Postes contre-partie, N° de pièce, Alphanumériques.
        /// </summary>
        /// <param name="dataMajModeReglement">Le Criteria avec les filtres et le IdReglement qui seront appliqué à toutes les écritures</param>
        /// <returns>Un UpdateModeReglementResult avec le résultat de la MAJ</returns>
        public UpdateModeReglementResult UpdateModeReglement(DataMajModeReglement dataMajModeReglement) =>
            ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The request object is checked first, because Criteria and IdReglement are read
                // from it next.
                if (dataMajModeReglement == null)
                    throw new System.ArgumentNullException("DataMajModeReglement");

                var criteria = dataMajModeReglement.Criteria;
                var idReglement = dataMajModeReglement.IdReglement;

                // Criteria is required here, unlike the listing and count methods. Without it,
                // every entry would be selected for the payment method update.
                if (criteria == null)
                    throw new System.ArgumentNullException("Criteria");

                var criteriaDataModel = CommonMapper.Instance.Map(criteria);

                // The single IdReglement is applied to every entry the criteria select. The result
                // object reports the outcome of the update.
                var result = manager.Maestria.EcritureManager.UpdateModeReglement(criteriaDataModel, idReglement);

                return EcritureMapper.Instance.Map(result);
            });

        /// <summary>
        /// Met à jour les modes de réglement des écritures selon les filtres passés dans criteria: Date, Compte, Tiers de contrepartie, Intitulés
        /// Postes contre-partie, N° de pièce, Alphanumériques.
        /// </summary>
        /// <param name="data">Base64 string containing { "dataMajModeReglement":{DataMajModeReglement} }</param>
        /// <returns>Un UpdateModeReglementResult avec le résultat de la MAJ</returns>
        public UpdateModeReglementResult UpdateModeReglementV2(string data) => ExecuteFuncInTryCatch(() =>
        {
            var jsonObject = JSonHelper.GetJObjectFrom64(data, true);
            var dataMajModeReglement = JSonHelper.GetObject<DataMajModeReglement>(jsonObject, "dataMajModeReglement");
            return UpdateModeReglement(dataMajModeReglement);
        });

        /// <summary>
        /// Retourne les éléments de lettrage d'une écriture
        /// </summary>
        /// <param name="getElementsLettrageRequest">L'objet contenant la requete pour la récupération des éléments de lettrage</param>
        /// <returns>Un ElementsLettrageResult avec le contenu</returns>
        public ElementsLettrageResult GetElementsLettrageParEcriture(ElementsLettrageRequest getElementsLettrageRequest) =>
            ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The request must be non-null before it is mapped to the data model.
                if (getElementsLettrageRequest == null)
                    throw new System.ArgumentNullException(nameof(getElementsLettrageRequest));

                var request = EcritureMapper.Instance.Map(getElementsLettrageRequest);
                var result = manager.Maestria.EcritureManager.GetElementsLettrageParEcriture(request);

                return EcritureMapper.Instance.Map(result);
            });

        /// <summary>
        /// Retourne les éléments de lettrage d'une écriture
        /// </summary>
        /// <param name="data">Base64 string containing { "getElementsLettrageRequest":{ElementsLettrageRequest} }</param>
        /// <returns>Un ElementsLettrageResult avec le contenu</returns>
        public ElementsLettrageResult GetElementsLettrageParEcritureV2(string data) => ExecuteFuncInTryCatch(() =>
        {
            var jsonObject = JSonHelper.GetJObjectFrom64(data, true);
            // The JSON key is "getElementsLettrageRequest", matching the parameter name of the
            // typed overload.
            var getElementsLettrageRequest = JSonHelper.GetObject<ElementsLettrageRequest>(jsonObject, "getElementsLettrageRequest");
            return GetElementsLettrageParEcriture(getElementsLettrageRequest);
        });

        /// <summary>
        /// Retourne les liens écritures échéances. Le framework ne lit pas encore ces liens
        /// (IEcritureManager n'a pas de méthode pour eux) : l'appel répond par une faute.
        /// </summary>
        public List<LienEcritureEcheance> GetLiensEcritureEcheance(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch<List<LienEcritureEcheance>>(() =>
            {
                throw new System.NotSupportedException("La lecture des liens écritures échéances n'est pas disponible : IEcritureManager ne fournit pas GetLiensEcritureEcheance.");
            });
        }

        public List<LienEcritureEcheance> GetLiensEcritureEcheanceV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var json = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(json, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(json, "orders");
                var pageNumber = JSonHelper.GetObject<int>(json, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(json, "rowsPerPage");

                return GetLiensEcritureEcheance(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Retourne les liens écritures échéances d'une échéance donnée
        /// </summary>
        public List<LienEcritureEcheance> LiensEcheance(string idEcheance)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var idEcheanceParse = 0;
                if (!int.TryParse(idEcheance, out idEcheanceParse))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(idEcheance) });
                }

                return GetLiensByEcheance(idEcheanceParse);
            });
        }

        /// <summary>
        /// Retourne les liens écritures échéances d'une échéance donnée (faute tant que le
        /// framework ne lit pas ces liens).
        /// </summary>
        public List<LienEcritureEcheance> GetLiensByEcheance(int idEcheance)
        {
            return ExecuteFuncInTryCatch<List<LienEcritureEcheance>>(() =>
            {
                throw new System.NotSupportedException("La lecture des liens écritures échéances n'est pas disponible : IEcritureManager ne fournit pas GetLiensByEcheance.");
            });
        }

        /// <summary>
        /// Retourne les liens écritures échéances d'une écriture donnée
        /// </summary>
        public List<LienEcritureEcheance> LiensEcriture(string idEcriture)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var idEcritureParse = 0;
                if (!int.TryParse(idEcriture, out idEcritureParse))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { nameof(idEcriture) });
                }

                return GetLiensByEcriture(idEcritureParse);
            });
        }

        /// <summary>
        /// Retourne les liens écritures échéances d'une écriture donnée (faute tant que le
        /// framework ne lit pas ces liens).
        /// </summary>
        public List<LienEcritureEcheance> GetLiensByEcriture(int idEcriture)
        {
            return ExecuteFuncInTryCatch<List<LienEcritureEcheance>>(() =>
            {
                throw new System.NotSupportedException("La lecture des liens écritures échéances n'est pas disponible : IEcritureManager ne fournit pas GetLiensByEcriture.");
            });
        }
    }
}
