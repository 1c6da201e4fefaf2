using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel.Activation;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Core
{
    /// <summary>
    /// WCF service over general ledger accounts. Every public operation runs inside a base-class
    /// wrapper, and the V2 variants accept one base64 JSON string in place of separate parameters.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    [Export(typeof(ICompteGeneralService))]
    public class CompteGeneralService : WSServiceBase, ICompteGeneralService
    {
        /// <summary>
        /// permet de récupérer un compte général à partir de son numéro
        /// </summary>
        /// <param name="compte">numéro de compte</param>
        /// <returns>compte général demandé ou null</returns>
        public Model.DataContract.CompteGeneral GetCompteGeneral(string compte)
        {
            // Validation runs inside the wrapper, so a blank account number is reported the same
            // way as any other failure from the manager.
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(compte, nameof(compte));

                // The mapper receives whatever the manager returns, so a missing account gives the
                // result documented as null instead of an error raised here.
                return CompteGeneralMapper.Instance.Map(manager.Maestria.CompteGeneralManager.GetCompteGeneral(compte));
            });
        }

        /// <summary>
        /// permet de récupérer un compte général à partir de son numéro
        /// </summary>
        /// <param name="compte">numéro de compte</param>
        /// <returns>compte général demandé ou null</returns>
        public Model.DataContract.CompteGeneral CompteGenerauxCompte(string compte)
        {
            // Alias of GetCompteGeneral that only adds another try/catch layer. Validation and the
            // manager call stay in GetCompteGeneral.
            return ExecuteFuncInTryCatch(() =>
            {
                return GetCompteGeneral(compte);
            });
        }

        /// <summary>
        /// permet de récupérer la liste des comptes généraux
        /// </summary>
        /// <param name="criteria">critères de recherche</param>
        /// <param name="orders">critères de tri</param>
        /// <param name="pageNumber">no de la page à renvoyer</param>
        /// <param name="rowsPerPage">nombre de lignes/page</param>
        /// <returns>liste des comptes généraux</returns>
        public List<Model.DataContract.CompteGeneral> GetList(Model.DataContract.Criteria criteria = null, List<Model.DataContract.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // pageNumber and rowsPerPage go to the manager unchanged. The defaults of 0 carry
                // whatever meaning the manager gives them, and no range check happens here.
                return CompteGeneralMapper.Instance.Map(manager.Maestria.CompteGeneralManager.GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }

        /// <summary>
        /// permet de récupérer la liste des comptes généraux
        /// </summary>
        /// <returns>liste des comptes généraux</returns>
        public List<Model.DataContract.CompteGeneral> GetListV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // The second argument is true here and false in the insert and update V2 methods.
                // The list read passes its flag differently from the calls that need a payload.
                JObject parameters = JSonHelper.GetJObjectFrom64(data, true);

                Model.DataContract.Criteria criteria = JSonHelper.GetObject<Model.DataContract.Criteria>(parameters, "criteria");
                List<Model.DataContract.Order> orders = JSonHelper.GetObject<List<Model.DataContract.Order>>(parameters, "orders");
                // Missing keys read as int come back as whatever GetObject yields for that key,
                // and the value is passed to GetList without any check.
                int pageNumber = JSonHelper.GetObject<int>(parameters, "pageNumber");
                int rowsPerPage = JSonHelper.GetObject<int>(parameters, "rowsPerPage");

                return GetList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// permet de récupérer la liste des comptes généraux
        /// </summary>
        /// <param name="pageNumber">no de la page à renvoyer</param>
        /// <param name="rowsPerPage">nombre de lignes/page</param>
        /// <returns>liste des comptes généraux</returns>
        public List<Model.DataContract.CompteGeneral> CompteGeneraux(int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // No criteria and no ordering, so only the paging values limit the result.
                return GetList(null, null, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// permet d'insérer un compte général dans la base
        /// </summary>
        /// <param name="compte">compte à insérer</param>
        /// <param name="useSageProcess">non pris en compte, le process standard est toujours utilisé</param>
        /// <param name="guidCreateur">guid du client</param>
        /// <returns>le compte inséré s'il a pû l'être, sinon une exception est levée</returns>
        public Model.DataContract.CompteGeneral Insert(Model.DataContract.CompteGeneral compte, bool useSageProcess = true, Guid? guidCreateur = null)
        {
            // useSageProcess is accepted but never read here. The manager insert always gets true
            // as its third argument, which matches the documented note that the standard process
            // is always used.
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (compte == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(compte), null, null);
                }

                CompteGeneral compteGeneral = CompteGeneralMapper.Instance.Map(compte);
                // The mapped entity is inserted, and then the account is read back by the caller's
                // NumeroCompte, so the returned data reflects what was stored and not the input
                // object.
                manager.Maestria.CompteGeneralManager.Insert(compteGeneral, guidCreateur, true);

                // recharger l'objet pour avoir les valeurs à jour
                return CompteGeneralMapper.Instance.Map(manager.Maestria.CompteGeneralManager.GetCompteGeneral(compte.NumeroCompte));
            });
        }

        /// <summary>
        /// permet d'insérer un compte général dans la base
        /// </summary>
        /// <param name="data">compte à insérer encodé en 64 bits sous forme de json</param>
        /// <returns>le compte inséré s'il a pû l'être, sinon une exception est levée</returns>
        public Model.DataContract.CompteGeneral InsertV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                JObject parameters = JSonHelper.GetJObjectFrom64(data, false);

                Model.DataContract.CompteGeneral compte = JSonHelper.GetObject<Model.DataContract.CompteGeneral>(parameters, "compte");
                // Read for signature compatibility only; Insert ignores it.
                bool useSageProcess = JSonHelper.GetObject<bool>(parameters, "useSageProcess");
                Guid? guidCreateur = JSonHelper.GetObject<Guid?>(parameters, "guidCreateur");

                return Insert(compte, useSageProcess, guidCreateur);
            });
        }

        /// <summary>
        /// permet de mettre à jour les informations libres d'un compte général
        /// </summary>
        /// <param name="numeroCompte">numero du compte</param>
        /// <param name="infoLibreList">liste des informations libres pour le compte général</param>
        /// <returns>true si la mise à jour a pû se faire, sinon une exception est levée</returns>
        public bool UpdateInfosLibres(string numeroCompte, List<Model.DataContract.InfoLibre> infoLibreList)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Both checks report one invalid-argument error naming both parameters, so the
                // caller cannot tell which one failed. An empty list passes and is handed to the
                // manager.
                if ((string.IsNullOrWhiteSpace(numeroCompte)) || (infoLibreList == null))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(numeroCompte), nameof(infoLibreList) });
                }

                manager.Maestria.CompteGeneralManager.UpdateInfosLibres(numeroCompte, InfoLibreMapper.Instance.Map(infoLibreList));

                // Always true when no exception is raised. Failures surface only through the
                // wrapper.
                return true;
            });
        }

        /// <summary>
        /// permet de mettre à jour les informations libres d'un compte général
        /// </summary>
        /// <param name="data">données nécessaires à l'exécution, sous forme de json encodé en 64 bits</param>
        /// <returns>true si la mise à jour a pû se faire, sinon une exception est levée</returns>
        public bool UpdateInfosLibresV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // A false flag is passed here, as for inserts, unlike the list read.
                JObject parameters = JSonHelper.GetJObjectFrom64(data, false);

                string numeroCompte = JSonHelper.GetObject<string>(parameters, "numeroCompte");
                List<Model.DataContract.InfoLibre> infoLibreList = JSonHelper.GetObject<List<Model.DataContract.InfoLibre>>(parameters, "infoLibreList");

                return UpdateInfosLibres(numeroCompte, infoLibreList);
            });
        }

        /// <summary>
        /// permet de mettre à jour un compte général
        /// </summary>
        /// <param name="compte">compte à mettre à jour</param>
        /// <returns>le compte mis à jour, rechargé depuis la base</returns>
        public Model.DataContract.CompteGeneral Update(Model.DataContract.CompteGeneral compte)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (compte == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(compte), null, null);
                }

                manager.Maestria.CompteGeneralManager.Update(CompteGeneralMapper.Instance.Map(compte));

                // recharger l'objet pour avoir les valeurs à jour
                return CompteGeneralMapper.Instance.Map(manager.Maestria.CompteGeneralManager.GetCompteGeneral(compte.NumeroCompte));
            });
        }

        public Model.DataContract.CompteGeneral UpdateV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                JObject parameters = JSonHelper.GetJObjectFrom64(data, false);

                Model.DataContract.CompteGeneral compte = JSonHelper.GetObject<Model.DataContract.CompteGeneral>(parameters, "compte");

                return Update(compte);
            });
        }

        /// <summary>
        /// permet de supprimer un compte général
        /// </summary>
        /// <param name="numeroCompte">numéro du compte à supprimer</param>
        /// <returns>true si la suppression a pû se faire, sinon une exception est levée</returns>
        public bool Delete(string numeroCompte)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                EnsureNotNullOrWhiteSpace(numeroCompte, nameof(numeroCompte));

                manager.Maestria.CompteGeneralManager.Delete(numeroCompte);

                return true;
            });
        }

        public bool DeleteV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                JObject parameters = JSonHelper.GetJObjectFrom64(data, false);

                string numeroCompte = JSonHelper.GetObject<string>(parameters, "numeroCompte");

                return Delete(numeroCompte);
            });
        }
    }
}
