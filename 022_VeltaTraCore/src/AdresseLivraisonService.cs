using System;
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
    /// Each public operation runs inside ExecuteWithSageManagerInTryCatch or ExecuteFuncInTryCatch,
    /// so failures reach the caller through the base class handling rather than as raw exceptions.
    /// The V2 methods only decode a Base64 JSON payload and forward to the typed method.
    /// </summary>
    public class AdresseLivraisonService : WSServiceBase, IAdresseLivraisonService
    {
        #region Methods

        /// <summary>
        /// Renvoi une adresse de livraison
        /// </summary>
        /// <param name="numeroTiers">Numéro du tiers</param>
        /// <param name="idAdresse">Id de l'adresse de livraison</param>
        /// <returns>Adresse de livraison</returns>
        public AdresseLivraison GetAdresseLivraison(string numeroTiers, int idAdresse)
        {
            // The tiers number is checked inside the manager lambda, so a blank value is rejected
            // through the same error path as a lookup failure.
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(numeroTiers, nameof(numeroTiers));
                var adresseLivraison = manager.Gecomaes.AdresseLivraisonManager.GetAdresseLivraison(numeroTiers, idAdresse);
                return LivraisonMapper.Instance.Map(adresseLivraison);
            });
        }

        /// <summary>
        /// Renvoi une adresse de livraison
        /// </summary>
        /// <param name="data">Criteria in json format</param>
        /// <returns>Adresse de livraison</returns>
        public AdresseLivraison GetAdresseLivraisonV2(string data)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                // Called without the second argument, unlike the list and count V2 methods, which
                // pass true for payloads whose fields may all be absent.
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var numeroTiers = JSonHelper.GetObject<string>(jObject, "numeroTiers");
                // The address id is read as an int; a payload such as
                // {"numeroTiers":"C001","idAdresse":3} forwards "C001" and 3.
                var idAdresse = JSonHelper.GetObject<int>(jObject, "idAdresse");
                return GetAdresseLivraison(numeroTiers, idAdresse);
            }));
        }

        /// <summary>
        /// Renvoi une Adresse de livraison en fonction de son Id
        /// </summary>
        /// <param name="ctnum">Numero de tiers</param>
        /// <param name="id">Id de l'adresse de livraison</param>
        /// <returns>Une Adresse de livraison</returns>
        /// <GetV2Migration>
        /// URL changée && clean
        /// </GetV2Migration>
        public AdresseLivraison AdresseLivraisonById(string ctnum, string id)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // A non-numeric id such as "abc" raises an invalid-argument error naming
                // "currentId", not "id", before any lookup runs.
                if (!int.TryParse(id, out int currentId))
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { "currentId" });
                return GetAdresseLivraison(ctnum, currentId);
            });
        }

        /// <summary>
        /// Renvoie la liste des adresses de livraison
        /// </summary>
        /// <param name="criteria">critères d'affichage</param>
        /// <param name="orders">Ordonancement des résultats</param>
        /// <param name="pageNumber">Page courante</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        public List<AdresseLivraison> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Criteria and orders may be null and pageNumber and rowsPerPage default to 0; they
            // are mapped and handed to the manager as they are, so the meaning of 0 is decided
            // there.
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // ToList forces the query to run while the manager is still available inside the
                // wrapper, before mapping.
                var sageList = manager.Gecomaes.AdresseLivraisonManager.GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList();
                return LivraisonMapper.Instance.Map(sageList);
            });
        }

        /// <summary>
        /// Renvoie la liste des adresses de livraison
        /// </summary>
        /// <param name="data">Criteria, Order, PageNumber and RowsPerPage in json format</param>
        public List<AdresseLivraison> GetListV2(string data)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                // The true flag is passed because every field here is optional; an empty criteria
                // set still yields a list.
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
                // A missing pageNumber or rowsPerPage is forwarded to GetList like any other
                // value, so it must mean the same as omitting it in the typed call.
                var pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
                return GetList(criteria, orders, pageNumber, rowsPerPage);
            }));
        }

        /// <summary>
        /// Renvoie la liste des adresses de livraison pour un tiers donné
        /// </summary>
        /// <param name="numeroTiers">Numero du tiers</param>
        /// <param name="orders">Ordre de tri</param>
        /// <returns>Liste d'adresse de livraison</returns>
        public List<AdresseLivraison> GetListByTiers(string numeroTiers, List<Order> orders = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(numeroTiers, nameof(numeroTiers));
                // Orders may be null, in which case the manager decides the sort.
                var sageList = manager.Gecomaes.AdresseLivraisonManager.GetListByTiers(numeroTiers, CommonMapper.Instance.Map(orders)).ToList();
                return LivraisonMapper.Instance.Map(sageList);
            });
        }

        /// <summary>
        /// Renvoie la liste des adresses de livraison pour un tiers donné
        /// </summary>
        /// <param name="data">numeroTiers, orders in json format</param>
        /// <returns>Liste d'adresse de livraison</returns>
        public List<AdresseLivraison> GetListByTiersV2(string data)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var numeroTiers = JSonHelper.GetObject<string>(jObject, "numeroTiers");
                var orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
                return GetListByTiers(numeroTiers, orders);
            }));
        }

        /// <summary>
        /// Renvoi la liste des adresses de livraison par tiers
        /// </summary>
        /// <param name="ctnum">Numero de tiers</param>
        /// <returns>Liste d'adresse de livraison</returns>
        /// <GetV2Migration>
        /// URL changée && Clean
        /// </GetV2Migration>
        public List<AdresseLivraison> AdresseLivraisons(string ctnum)
        {
            // The outer wrapper nests around GetListByTiers, which has its own wrapper; orders are
            // always null on this route.
            return ExecuteFuncInTryCatch((() => GetListByTiers(ctnum)));
        }

        /// <summary>
        /// Renvoie le nombre total d'adresses de livraison répondant aux critères
        /// </summary>
        /// <param name="criteria">Criteres supplémentaires à appliquer</param>
        public int GetCount(Criteria criteria = null)
        {
            // A null criteria is mapped and passed through, so the count covers whatever the
            // manager treats as no filter.
            return ExecuteWithSageManagerInTryCatch(manager => manager.Gecomaes.AdresseLivraisonManager.GetCount(CommonMapper.Instance.Map(criteria)));
        }

        /// <summary>
        /// Renvoie le nombre total d'adresses de livraison répondant aux critères
        /// </summary>
        /// <param name="data">Criteria in json format</param>
        public int GetCountV2(string data)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                // The true flag mirrors GetListV2 so that a count can be requested with no
                // criteria at all.
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                return GetCount(criteria);
            }));
        }


        /// <summary>
        /// Méthode qui permet d'insérer une adresse de livraison
        /// </summary>
        /// <param name="adresse">Adresse de livraison à créer</param>
        /// <param name="guidCreateur">Guid de l'utilisateurapplicatif qui crée l'adresse, si null on prend celui du manager</param>
        /// <returns>Adresse de livraison créée</returns>
        public AdresseLivraison Insert(AdresseLivraison adresse, Guid? guidCreateur = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // The null check runs before mapping so the mapper never receives a null address.
                if (adresse == null) 
                {                    
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(adresse));
                }

               var sageAdr = LivraisonMapper.Instance.Map(adresse);
                // The manager's returned entity replaces the mapped one, so the response carries
                // values set on insert, not the caller's input. A null guidCreateur is passed on
                // for the manager to resolve.
                sageAdr = manager.Gecomaes.AdresseLivraisonManager.Insert(sageAdr, guidCreateur);
                return LivraisonMapper.Instance.Map(sageAdr);
            });
        }

        /// <summary>
        /// Méthode qui permet d'insérer une adresse de livraison
        /// </summary>
        /// <param name="data">Adresse de livraison et guidCreateur in json format</param>
        /// <returns>Adresse de livraison créée</returns>
        public AdresseLivraison InsertV2(string data)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var adresse = JSonHelper.GetObject<AdresseLivraison>(jObject, "adresse");
                // Read as Guid? so that an absent guidCreateur stays null instead of becoming an
                // empty Guid.
                var guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
                return Insert(adresse, guidCreateur);
            }));
        }

        /// <summary>
        /// Modifie une adresse de livraison
        /// </summary>
        /// <param name="adresse">Adresse de livraison à mettre à jour</param>
        /// <returns>Adresse de livraison modifiee</returns>
        public AdresseLivraison Update(AdresseLivraison adresse)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (adresse == null)
                {                    
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(adresse));
                }

                var sageAdresse = LivraisonMapper.Instance.Map(adresse);
                // The manager's Update returns nothing used here, so the address is read back by
                // tiers number and id to return the stored state.
                manager.Gecomaes.AdresseLivraisonManager.Update(sageAdresse);
                // The read-back relies on NumeroTiers and Id in the mapped address; if either is
                // wrong, the update and the read-back both target another record or none.
                var currentAdresse = manager.Gecomaes.AdresseLivraisonManager.GetAdresseLivraison(sageAdresse.NumeroTiers, sageAdresse.Id);
                return LivraisonMapper.Instance.Map(currentAdresse);
            });
        }

        /// <summary>
        /// Modifie une adresse de livraison
        /// </summary>
        /// <param name="data">Adresse de livraison in json format</param>
        /// <returns>Adresse de livraison modifiee</returns>
        public AdresseLivraison UpdateV2(string data)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var adresse = JSonHelper.GetObject<AdresseLivraison>(jObject, "adresse");
                return Update(adresse);
            }));
        }


        /// <summary>
        /// Méthode qui permet de supprimmer une adresse de livraison en base
        /// </summary>
        /// <param name="numeroTiers">Numéro du tiers associé à l'adresse de livraison</param>
        /// <param name="idAdresse">Id de l'adresse de livraison à supprimmer</param>
        /// <returns>Booléen pour confirmer le succès de l'opération</returns>
        public bool Delete(string numeroTiers, int idAdresse)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(numeroTiers, nameof(numeroTiers));

                // Returns true only when Delete throws nothing; a failure surfaces through the
                // wrapper, never as false.
                manager.Gecomaes.AdresseLivraisonManager.Delete(numeroTiers, idAdresse);
                return true;
            });
        }

        /// <summary>
        /// Suppression d'une adresse de livraison en parametre en json
        /// </summary>
        /// <param name="data">numeroTiers, idAdresse in json format</param>
        /// <returns>Booléen pour confirmer le succès de l'opération</returns>
        public bool DeleteV2(string data)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var numeroTiers = JSonHelper.GetObject<string>(jObject, "numeroTiers");
                var idAdresse = JSonHelper.GetObject<int>(jObject, "idAdresse");
                return Delete(numeroTiers, idAdresse);
            }));
        }

        /// <summary>
        ///  Renvoi la liste des adresses de livraison
        /// </summary>
        /// <GetV2Migration>
        /// URL changée && Clean
        /// </GetV2Migration>
        public List<AdresseLivraison> AdresseLivraisonList(int pageNumber = 0, int rowsPerPage = 0)
        {
            // Filtering and sorting are always null on this route; only paging is forwarded.
            return ExecuteFuncInTryCatch((() => GetList(null, null, pageNumber, rowsPerPage)));
        }

        /// <summary>
        /// Méthode qui permet de vérifier l'existence d'un adresse de livraison en fonction de son libellé dans la base Sage
        /// </summary>
        /// <param name="numeroTiers">Numéro du tiers</param>
        /// <param name="intitule">Libellé de l'adresse de livraison</param>
        /// <returns>Adresse de livraison correspondant au libellé en paramètres</returns>
        public AdresseLivraison CheckAdresseLivraison(string numeroTiers, string intitule)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(numeroTiers, nameof(numeroTiers));
                // The intitule is not validated here, so a null or blank label reaches the
                // manager; only the tiers number is checked.
                var sageAdr = manager.Gecomaes.AdresseLivraisonManager.CheckAdresseLivraison(numeroTiers, intitule);
                return LivraisonMapper.Instance.Map(sageAdr);
            });
        }

        /// <summary>
        /// Méthode qui permet de vérifier l'existence d'un adresse de livraison en fonction de son libellé dans la base Sage
        /// </summary>
        /// <param name="data">numeroTiers, intitule in json format</param>
        /// <returns>Adresse de livraison correspondant au libellé en paramètres</returns>
        public AdresseLivraison CheckAdresseLivraisonV2(string data)
        {
            return ExecuteFuncInTryCatch((() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var numeroTiers = JSonHelper.GetObject<string>(jObject, "numeroTiers");
                var intitule = JSonHelper.GetObject<string>(jObject, "intitule");
                return CheckAdresseLivraison(numeroTiers, intitule);
            }));
        }

        #endregion
    }
}
