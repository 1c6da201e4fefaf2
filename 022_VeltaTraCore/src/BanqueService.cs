using Newtonsoft.Json.Linq;
using Veldevo.SageFramework.Common;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using VeltaTra.ServiceContracts.ServiceContract;
using System.Linq;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Model.DataContract;
using VeltaTra.Core.Services;

namespace VeltaTra.Core
{
    /// <summary>
    /// Classe de services BanqueService permettant de gérer les banques.
    /// Implémenation des méthodes de l'interface <see cref="IBanqueService"/>.
    /// </summary>
    public class BanqueService : WSServiceBase, IBanqueService
    {
        /// <summary>
        /// Permet de retourner la banque (<see cref="Banque"/>) dont l'Abrege est le <paramref name="abrege"/>.
        /// </summary>
        /// <param name="abrege">Abrége de la banque recherchée.</param>
        /// <returns>La banque dont l'Abrége est le <paramref name="abrege"/>.</returns>
        /// 
        public Banque BanquesAbrege(string abrege)
        {
            // Delegates to GetByAbrege, which rejects a blank abrege.
            return ExecuteFuncInTryCatch(() =>
            {
                return GetByAbrege(abrege);
            });
        }

        /// <summary>
        /// Permet de retourner toutes les banques (<see cref="Banque"/>) présentes en base.
        /// </summary>
        /// <returns>La liste contenant les banques (<see cref="Banque"/>)</returns>
        /// 
        public List<Banque> Banques(int pageNumber = 0, int rowsPerPage = 0)
        {
            // Lists every bank with no filter or sort. The page values default to 0 and are passed
            // through unchanged.
            return ExecuteFuncInTryCatch(() =>
            {
                return GetList(null, null, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Supprime la banque (<see cref="Banque"/>) dont l'Abrege est le <paramref name="abregeBanque"/>.
        /// </summary>
        /// <param name="abregeBanque">Abrége de la banque (<see cref="Banque"/>) recherchée.</param>
        /// <returns>True si la banque  a été supprimer.</returns>
        /// 
        public bool DeleteByAbrege(string abregeBanque)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(abregeBanque, nameof(abregeBanque));
                manager.Maestria.BanqueManager.Delete(abregeBanque);
                return true;
            });
        }

        /// <summary>
        /// Supprime la banque (<see cref="Banque"/>) dont l'Abrege est transmis dans les données encodées.
        /// </summary>
        /// <param name="data">Données encodées contenant l'abrége de la banque (<see cref="Banque"/>) recherchée.</param>
        /// <returns>True si la banque  a été supprimer.</returns>
        /// 
        public bool DeleteByAbregeV2(string data)
        {
            // Reads the "abregeBanque" key from base64 JSON and delegates to DeleteByAbrege.
            return ExecuteFuncInTryCatch(() =>
            {
                var jsonObj = JSonHelper.GetJObjectFrom64(data);
                var abregeBanque = JSonHelper.GetObject<string>(jsonObj, "abregeBanque");
                return DeleteByAbrege(abregeBanque);
            });
        }

        /// <summary>
        /// Supprimme la banque (<see cref="Banque"/>) dont l'Id est le <paramref name="idBanque"/>.
        /// </summary>
        /// <param name="idBanque">Id de la banque (<see cref="Banque"/>) recherchée.</param>
        /// <returns>True si la banque a été supprimer.</returns>
        /// 
        public bool DeleteById(int idBanque)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (idBanque == 0)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(idBanque));
                manager.Maestria.BanqueManager.Delete(idBanque);
                return true;
            });
        }

        /// <summary>
        /// Obtenir un banque (<see cref="Banque"/>) dont l'Abrege est le <paramref name="abrege"/>.
        /// </summary>
        /// <param name="abrege">Abrége de la banque recherchée.</param>
        /// <returns>La banque (<see cref="Banque"/>) trouvée en base dont l'Abrége est le <paramref name="abrege"/>.</returns>
        /// 
        public Banque GetByAbrege(string abrege)
        {
            // The abrege must be non-blank before the lookup.
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(abrege, nameof(abrege));
                return BanqueMapper.Instance.Map(manager.Maestria.BanqueManager.GetByAbrege(abrege));
            });
        }

        /// <summary>
        /// Obtenir la liste des banques (<see cref="Banque"/>) à partir des parametres <paramref name="criteria"/> et <paramref name="orders"/>.
        /// </summary>
        /// <param name="criteria">Element de filtre.</param>
        /// <param name="orders">Element de tri.</param>
        /// <param name="pageNumber">Numéro de la page.</param>
        /// <param name="rowsPerPage">Nombre d'élements par page.</param>
        /// <returns>La liste des banques (<see cref="Banque"/>) trouvées en base.</returns>
        /// 
        public List<Banque> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return BanqueMapper.Instance.Map(manager.Maestria.BanqueManager.GetList(CommonMapper.Instance.Map(criteria),
                    CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }

        /// <summary>
        /// Obtenir la liste des banques (<see cref="Banque"/>) à partir des données <see cref="JObject"/>.
        /// </summary>
        /// <param name="data">Données encodées.</param>
        /// <returns>La liste des banques (<see cref="Banque"/>) trouvées en base.</returns>
        /// 
        public List<Banque> GetListV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Reads "criteria", "orders", "pageNumber" and "rowsPerPage" from the decoded
                // object.
                var jsonObj = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jsonObj, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(jsonObj, "orders");
                var pageNumber = JSonHelper.GetObject<int>(jsonObj, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(jsonObj, "rowsPerPage");

                return GetList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Permet d'insérer une nouvelle banque en base.<br/>
        /// Plusieurs controles sont effectués en amont de l'insertion afin d'empêcher les incohérences de saisie.
        /// </summary>
        /// <param name="banque">Nouvelle banque à insérer en base.</param>
        /// <param name="useSageProcess">Flag spécifiant l'utilisation du process Sage pour l'insertion.<br/>
        /// Ceci pouvant permettre un get d'attribut par défaut en fonction des parametrage Sage.
        /// </param>
        /// <param name="guidCreateur">Identifiant du créateur lors de l'insertion. <br/>
        /// Si aucun <see cref="Guid"/> n'est spécifié, l'utilisateur est définit à partir de l'instance ouverte.
        /// </param>
        /// <returns>La banque (<see cref="Banque"/>) qui a été insérée en base.</returns>
        public Banque Insert(Banque banque, bool useSageProcess = true, Guid? guidCreateur = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (banque == null)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(banque));

                var dbBanque = BanqueMapper.Instance.Map(banque);
                manager.Maestria.BanqueManager.Insert(dbBanque, guidCreateur);

                // The bank is re-read by its abrege so the caller gets the stored record,
                // including any value set during insertion.
                return BanqueMapper.Instance.Map(manager.Maestria.BanqueManager.GetByAbrege(dbBanque.Abrege));
            });
        }

        /// <summary>
        /// Permet d'insérer une nouvelle banque en base.<br/>
        /// Plusieurs controles sont effectués en amont de l'insertion afin d'empêcher les incohérences de saisie.
        /// </summary>
        /// <param name="data">Données de la nouvelle banque à insérer en base.</param>
        /// <returns>La banque (<see cref="Banque"/>) qui a été insérée en base.</returns>
        public Banque InsertV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // The JSON keys are the parameter names "banque", "useSageProcess" and
                // "guidCreateur".
                var jsonObj = JSonHelper.GetJObjectFrom64(data);
                var banque = JSonHelper.GetObject<Banque>(jsonObj, "banque");
                var useSageProcess = JSonHelper.GetObject<bool>(jsonObj, "useSageProcess");
                var guidCreateur = JSonHelper.GetObject<Guid?>(jsonObj, "guidCreateur");
                return Insert(banque, useSageProcess, guidCreateur);
            });
        }

        /// <summary>
        /// Permet de mettre à jour une banque existante en base.<br/>
        /// Plusieurs controles sont effectués en amont de la mise à jour afin d'empêcher les incohérences de saisie.<br/>
        /// Un <see cref="FaultException{ServiceError}"/> est levé si la banque n'existe pas.
        /// </summary>
        /// <param name="banque">Banque à mettre à jour en base.</param>
        /// <returns>La banque (<see cref="Banque"/>) mis à jour en base.</returns>
        public Banque Update(Banque banque)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (banque == null)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(banque));
                var dbBanque = BanqueMapper.Instance.Map(banque);
                manager.Maestria.BanqueManager.Update(dbBanque);
                // The bank is re-read by its id after the update, so the returned object reflects
                // what was stored.
                return BanqueMapper.Instance.Map(manager.Maestria.BanqueManager.GetById(dbBanque.Id));
            });
        }

        /// <summary>
        /// Permet de mettre à jour une banque existante en base.<br/>
        /// Plusieurs controles sont effectués en amont de la mise à jour afin d'empêcher les incohérences de saisie.<br/>
        /// Un <see cref="FaultException{ServiceError}"/> est levé si la banque n'existe pas.
        /// </summary>
        /// <param name="data">Données de la banque à mettre à jour en base.</param>
        /// <returns>La banque (<see cref="Banque"/>) mis à jour en base.</returns>
        /// 
        public Banque UpdateV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Reads the "banque" key from base64 JSON and delegates to Update.
                var jsonObj = JSonHelper.GetJObjectFrom64(data);
                var banque = JSonHelper.GetObject<Banque>(jsonObj, "banque");
                return Update(banque);
            });
        }

        /// <summary>
        /// Permet de retourner la banque <see cref="Banque"/> dont l'identifiant est le <paramref name="banqueId"/>.
        /// </summary>
        /// <param name="banqueId">Identifiant de la banque recherchée.</param>
        /// <returns>La banque dont l'identifiant est le <paramref name="banqueId"/>.</returns>
        /// 
        public Banque GetById(int banqueId)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (banqueId == 0)
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(banqueId));
                return BanqueMapper.Instance.Map(manager.Maestria.BanqueManager.GetById(banqueId));
            });
        }
    }
}
