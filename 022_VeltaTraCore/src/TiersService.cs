namespace VeltaTra.Core
{
    using System.Collections.Generic;
    using System.Linq;
    using VeltaTra.Core.Helpers;
    using VeltaTra.Core.Mappers;
    using VeltaTra.Core.Services;
    using VeltaTra.Model.DataContract;

    public class TiersService : WSServiceBase, VeltaTra.ServiceContracts.ServiceContract.ITiersService
    {

        #region Public Methods
        /// <summary>
        /// Retourne un objet <see cref="Tiers"/>
        /// </summary>
        /// <param name="numeroTiers">Numéro PK</param>
        /// <returns>Tiers</returns>
        public Tiers GetTiers(string numeroTiers)
        {
            // The argument check runs inside the wrapper lambda, so a blank number is reported
            // through the same error handling as a failed lookup, not thrown straight at the
            // caller.
            return ExecuteWithSageManagerInTryCatch
                (manager =>
                 {
                     // Nothing reaches the manager when the number is null, empty or only
                     // whitespace.
                     EnsureNotNullOrWhiteSpace(numeroTiers, "numeroTiers");
                     var result = manager.CommonManager.TiersManager.GetTiers(numeroTiers);
                     return TiersMapper.Instance.Map(result);
                 });
        }

        /// <summary>
        /// Retourne la liste des objets <see cref="Tiers"/>
        /// </summary>
        /// <param name="criteria">Critère de filtrage(Field,Operator,Value)</param>
        /// <param name="orders">Liste de triage. (FieldName,OrderByType(Asc | Desc))</param>
        /// <param name="pageNumber">Numéro de la page</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste de Tiers</returns>
        public List<Tiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // ToList forces the query to run while the manager given to the lambda is still in
            // use. Mapping a lazy sequence later could enumerate it after the wrapper has finished
            // with the manager. Null criteria and orders are passed through the mapper unchanged
            // in form. pageNumber and rowsPerPage default to 0, and how 0 is read is left to the
            // manager.
            return ExecuteWithSageManagerInTryCatch(manager =>
                                                                TiersMapper.Instance.Map(manager.CommonManager.TiersManager.GetList(CommonMapper.Instance.Map(criteria),
                                                                                                                                    CommonMapper.Instance.Map(orders),
                                                                                                                                    pageNumber,
                                                                                                                                    rowsPerPage).ToList())
                                                    );
        }

        /// <summary>
        /// JSON entry point for GetList. The payload is base64 text holding an object with the keys
        /// "criteria", "orders", "pageNumber" and "rowsPerPage".
        /// </summary>
        public List<Tiers> GetListV2(string data)
        {
            // This outer wrapper takes no manager. The manager is opened only by the inner GetList
            // call, so decoding errors are caught without opening one.
            return ExecuteFuncInTryCatch(() =>
            {
                // List and count entry points pass true here, while single-object and write entry
                // points pass false. Keep a new entry point consistent with its siblings.
                var objectJson = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(objectJson, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(objectJson, "orders");
                var pageNumber = JSonHelper.GetObject<int>(objectJson, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(objectJson, "rowsPerPage");
                // The decoded values go through the plain method, so both entry points share one
                // code path and one error handling.
                return this.GetList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Retourne la liste des objets <see cref="Client"/>
        /// </summary>
        /// <param name="criteria">Critère de filtrage(Field,Operator,Value)</param>
        /// <param name="orders">Liste de triage. (FieldName,OrderByType(Asc | Desc))</param>
        /// <param name="pageNumber">Numéro de la page</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste de Client</returns>
        public List<Client> GetListClient(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Same shape as GetList, but for clients only. The ToList call has the same purpose.
            return ExecuteWithSageManagerInTryCatch(manager =>
                                                                TiersMapper.Instance.Map(manager.CommonManager.TiersManager.GetListClient(CommonMapper.Instance.Map(criteria),
                                                                                                                                          CommonMapper.Instance.Map(orders),
                                                                                                                                          pageNumber,
                                                                                                                                          rowsPerPage).ToList())
                                                    );
        }

        /// <summary>
        /// JSON entry point for GetListClient. It uses the same keys as GetListV2.
        /// </summary>
        public List<Client> GetListClientV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(objectJson, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(objectJson, "orders");
                var pageNumber = JSonHelper.GetObject<int>(objectJson, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(objectJson, "rowsPerPage");
                return this.GetListClient(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Retourne la liste des objets <see cref="Fournisseur"/>
        /// </summary>
        /// <param name="criteria">Critère de filtrage(Field,Operator,Value)</param>
        /// <param name="orders">Liste de triage. (FieldName,OrderByType(Asc | Desc))</param>
        /// <param name="pageNumber">Numéro de la page</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste de Fournisseur</returns>
        public List<Fournisseur> GetListFournisseur(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Supplier variant of GetList. The ToList call has the same purpose.
            return ExecuteWithSageManagerInTryCatch(manager =>
                                                                TiersMapper.Instance.Map(manager.CommonManager.TiersManager.GetListFournisseur(CommonMapper.Instance.Map(criteria),
                                                                                                                                               CommonMapper.Instance.Map(orders),
                                                                                                                                               pageNumber,
                                                                                                                                               rowsPerPage).ToList())
                                                    );
        }

        /// <summary>
        /// JSON entry point for GetListFournisseur. It uses the same keys as GetListV2.
        /// </summary>
        public List<Fournisseur> GetListFournisseurV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(objectJson, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(objectJson, "orders");
                var pageNumber = JSonHelper.GetObject<int>(objectJson, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(objectJson, "rowsPerPage");
                return this.GetListFournisseur(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Retourne la liste des objets <see cref="Salarie"/>
        /// </summary>
        /// <param name="criteria">Critère de filtrage(Field,Operator,Value)</param>
        /// <param name="orders">Liste de triage. (FieldName,OrderByType(Asc | Desc))</param>
        /// <param name="pageNumber">Numéro de la page</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste de Salarie</returns>
        public List<Salarie> GetListSalarie(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Employee variant of GetList. The ToList call has the same purpose.
            return ExecuteWithSageManagerInTryCatch(manager =>
                                                                TiersMapper.Instance.Map(manager.CommonManager.TiersManager.GetListSalarie(CommonMapper.Instance.Map(criteria),
                                                                                                                                           CommonMapper.Instance.Map(orders),
                                                                                                                                           pageNumber,
                                                                                                                                           rowsPerPage).ToList())
                                                    );
        }

        /// <summary>
        /// JSON entry point for GetListSalarie. It uses the same keys as GetListV2.
        /// </summary>
        public List<Salarie> GetListSalarieV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(objectJson, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(objectJson, "orders");
                var pageNumber = JSonHelper.GetObject<int>(objectJson, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(objectJson, "rowsPerPage");
                return this.GetListSalarie(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Retourne la liste des objets <see cref="AutresTiers"/>
        /// </summary>
        /// <param name="criteria">Critère de filtrage(Field,Operator,Value)</param>
        /// <param name="orders">Liste de triage. (FieldName,OrderByType(Asc | Desc))</param>
        /// <param name="pageNumber">Numéro de la page</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste des autres tiers</returns>
        public List<AutresTiers> GetListAutresTiers(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Variant of GetList for other partners. The ToList call has the same purpose.
            return ExecuteWithSageManagerInTryCatch(manager =>
                                                                TiersMapper.Instance.Map(manager.CommonManager.TiersManager.GetListAutresTiers(CommonMapper.Instance.Map(criteria),
                                                                                                                                               CommonMapper.Instance.Map(orders),
                                                                                                                                               pageNumber,
                                                                                                                                               rowsPerPage).ToList())
                                                    );
        }
        /// <summary>
        /// JSON entry point for GetListAutresTiers. It uses the same keys as GetListV2.
        /// </summary>
        public List<AutresTiers> GetListAutresTiersV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(objectJson, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(objectJson, "orders");
                var pageNumber = JSonHelper.GetObject<int>(objectJson, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(objectJson, "rowsPerPage");
                return this.GetListAutresTiers(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Définir la condition réglement d'un Tiers
        /// </summary>
        /// <param name="numeroTiers">Numero du tiers</param>
        /// <param name="listConditionReglement">Liste des RGLTTIERS</param>
        /// <param name="guidCreateur">Guid createur(Renseigner le guid créateur dans la collection tracante)</param>
        /// <returns>Collection des conditions de réglement</returns>
        public IList<ReglementTiers> DefinirConditionReglement(string numeroTiers, List<ConditionReglement> listConditionReglement, System.Guid? guidCreateur = null)
        {
            // numeroTiers is not checked for blank values here, unlike GetTiers and Delete. Any
            // validation is left to the manager. guidCreateur may be null.
            return ExecuteWithSageManagerInTryCatch(manager => TiersMapper.Instance.Map(manager.CommonManager.TiersManager.DefinirConditionReglement(numeroTiers, CommonMapper.Instance.Map(listConditionReglement), guidCreateur)));
        }

        /// <summary>
        /// Define condition réglements.
        /// </summary>
        /// <param name="data">data64 encode- Object type{
        ///     string numeroTiers,
        ///     List<ConditionReglement> listConditionReglement,
        ///     System.Guid? guidCreateur = null
        /// }</param>
        public IList<ReglementTiers> DefinirConditionReglementV2(string data)
        {
            // The payload keys are "numeroTiers", "listConditionReglement" and "guidCreateur". A
            // missing "guidCreateur" key is handed on as whatever the helper returns for it.
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, false);
                var numeroTiers = JSonHelper.GetObject<string>(objectJson, "numeroTiers");
                var listConditionReglement = JSonHelper.GetObject<List<ConditionReglement>>(objectJson, "listConditionReglement");
                var guidCreateur = JSonHelper.GetObject<System.Guid?>(objectJson, "guidCreateur");
                return this.DefinirConditionReglement(numeroTiers, listConditionReglement, guidCreateur);
            });
        }

        /// <summary>
        /// Retourne la liste des condtions de réglements d'un Tiers
        /// </summary>
        /// <param name="numeroTiers">Numéro de tiers</param>
        /// <returns>Collection de conditions réglements</returns>
        public IList<ReglementTiers> GetConditionReglementByNumeroTiers(string numeroTiers)
        {
            // numeroTiers is not checked here. A blank value goes straight to the manager.
            return ExecuteWithSageManagerInTryCatch(manager => TiersMapper.Instance.Map(manager.CommonManager.TiersManager.GetConditionReglementByNumeroTiers(numeroTiers)));
        }

        /// <summary>
        /// Retourne la liste des condtions de réglements d'un Tiers
        /// </summary>
        /// <param name="data">data64 encode - Object type { string numeroTiers }</param>
        /// <returns>data64 encode - Collection de conditions réglements</returns>
        public IList<ReglementTiers> GetConditionReglementByNumeroTiersV2(string data)
        {
            // The only payload key read is "numeroTiers".
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, false);
                var numeroTiers = JSonHelper.GetObject<string>(objectJson, "numeroTiers");
                return this.GetConditionReglementByNumeroTiers(numeroTiers);
            });
        }

        

        /// <summary>
        /// Retourne la métode de Réglement d'un Tiers
        /// </summary>
        /// <param name="numeroTiers">Numéro de tiers</param>
        /// <returns>Collection de conditions réglements</returns>
        public IList<ReglementTiers> ConditionReglementByNumeroTiers(string numeroTiers) => GetConditionReglementByNumeroTiers(numeroTiers);

        /// <summary>
        /// Appliquer un modéle de réglement à un Tiers
        /// </summary>
        /// <param name="numeroTiers">Numero Tiers</param>
        /// <param name="idModeleReglement">Id Modéle Réglement</param>
        /// <param name="guidCreateur">Guid createur(Renseigner le guid créateur dans la collection tracante)</param>
        public void AppliquerModeleReglement(string numeroTiers, int idModeleReglement, System.Guid? guidCreateur = null)
        {
            // This wrapper returns nothing. Success is signalled only by the absence of a fault.
            ExecuteActionWithSageManagerInTryCatch(manager => manager.CommonManager.TiersManager.AppliquerModeleReglement(numeroTiers, idModeleReglement, guidCreateur));
        }

        /// <summary>
        /// Appliquer un modéle de réglement à un Tiers
        /// </summary>
        /// <param name="data">data64 encode- Object type{
        ///     string numeroTiers,
        ///     int idModeleReglement,
        ///     System.Guid? guidCreateur = null
        /// }</param>
        public void AppliquerModeleReglementV2(string data)
        {
            // The action wrapper is used here because AppliquerModeleReglement returns void. The
            // keys are "numeroTiers", "idModeleReglement" and "guidCreateur".
            ExecuteActionInTrycatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, false);
                var numeroTiers = JSonHelper.GetObject<string>(objectJson, "numeroTiers");
                var idModeleReglement = JSonHelper.GetObject<int>(objectJson, "idModeleReglement");
                var guidCreateur = JSonHelper.GetObject<System.Guid?>(objectJson, "guidCreateur");
                this.AppliquerModeleReglement(numeroTiers, idModeleReglement, guidCreateur);
            });
        }

        /// <summary>
        /// Retourner le nombre de réponses pour un critère donné.
        /// </summary>
        /// <param name="criteria">Critère de filtrage(Field,Operator,Value,LogicOperator)</param>
        /// <returns>Retourner le nombre de réponses pour un critère donné après filtre.</returns>
        public int GetCount(Criteria criteria = null)
        {
            // A null criteria object is passed on through the mapper, so the count covers whatever
            // the manager counts without a filter.
            return ExecuteWithSageManagerInTryCatch(manager => manager.CommonManager.TiersManager.GetCount(CommonMapper.Instance.Map(criteria)));
        }

        /// <summary>
        /// Retourner le nombre de réponses pour un critère donné.
        /// </summary>
        /// <param name="data">data64 encode- Object type{Critère de filtrage(Field,Operator,Value,LogicOperator)}</param>
        /// <returns>Retourner le nombre de réponses pour un critère donné après filtre.</returns>
        public int GetCountV2(string data)
        {
            // The only payload key read is "criteria". Like the list entry points, this one passes
            // true to the decoder.
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(objectJson, "criteria");
                return this.GetCount(criteria);
            });
        }

        /// <summary>
        /// Créer un tiers
        /// </summary>
        /// <param name="tiers">Objet <see cref="Tiers"/></param>
        /// <param name="guidCreateur">Guid createur(Renseigner le guid créateur dans la collection tracante)</param>/// <returns>Retourne le tiers crée</returns>
        public Tiers Insert(Tiers tiers, System.Guid? guidCreateur = null)
        {
            // The new partner is inserted and then read back by its number. The caller gets the
            // stored state, including any values the manager filled in, rather than the object
            // sent in.
            return ExecuteWithSageManagerInTryCatch(manager =>
                                                    {
                                                        // The null check is done inside the lambda so the
                                                        // argument error goes through the shared error
                                                        // handling.
                                                        if (tiers == null)
                                                            ExceptionHelper.Instance.ThrowArgumentException("tiers");
                                                        // The data-contract object is mapped to the
                                                        // manager's model. The read-back below uses the
                                                        // number on this mapped object.
                                                        var result = TiersMapper.Instance.Map(tiers);

                                                        // If the insert throws, the read-back never runs and
                                                        // the wrapper handles the error.
                                                        manager.CommonManager.TiersManager.Insert(result, guidCreateur);
                                                        // This relies on result.NumeroTiers holding the key
                                                        // of the inserted row once Insert returns.
                                                        return TiersMapper.Instance.Map(manager.CommonManager.TiersManager.GetTiers(result.NumeroTiers));
                                                    }
                                                    );
        }

        /// <summary>
        /// Créer un tiers
        /// </summary>
        /// <param name="data">data64 encode- Object type{
        ///     Tiers tiers,
        ///     System.Guid? guidCreateur = null
        /// }</param>
        /// <returns>Retourne le tiers crée</returns>
        public Tiers InsertV2(string data)
        {
            // The payload keys are "tiers" and "guidCreateur". A missing "tiers" key reaches
            // Insert as whatever the helper returns, and Insert rejects a null one.
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, false);
                var tiers = JSonHelper.GetObject<Tiers>(objectJson, "tiers");
                var guidCreateur = JSonHelper.GetObject<System.Guid?>(objectJson, "guidCreateur");
                return this.Insert(tiers, guidCreateur);
            });
        }

        /// <summary>
        /// Modifier un tiers
        /// </summary>
        /// <param name="tiers">Objet <see cref="Tiers"/></param>
        /// <returns>Retourne les informations du tiers.</returns>
        public Tiers Update(Tiers tiers)
        {
            // Update follows the same pattern as Insert: write first, then read back by number so
            // the response shows the stored record.
            return ExecuteWithSageManagerInTryCatch(manager =>
                                                    {
                                                        if (tiers == null)
                                                            ExceptionHelper.Instance.ThrowArgumentException("tiers");

                                                        var result = TiersMapper.Instance.Map(tiers);
                                                        // The mapped object must carry the number of an
                                                        // existing partner. The read-back on the next line
                                                        // uses that same number.
                                                        manager.CommonManager.TiersManager.Update(result);
                                                        return TiersMapper.Instance.Map(manager.CommonManager.TiersManager.GetTiers(result.NumeroTiers));
                                                    }
                                                    );
        }

        /// <summary>
        /// Modifier un tiers
        /// </summary>
        /// <param name="data">data64 encode- Object type{
        ///     Tier tiers
        /// }</param>
        /// <returns>Retourne les informations du tiers.</returns>
        public Tiers UpdateV2(string data)
        {
            // The only payload key read is "tiers".
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, false);
                var tiers = JSonHelper.GetObject<Tiers>(objectJson, "tiers");
                return this.Update(tiers);
            });
        }

        /// <summary>
        /// Supprimer un tiers.
        /// </summary>
        /// <param name="numeroTiers">Numéro tiers</param>
        /// <returns>Retourne bool pour approuver le bon déroulement de la requête</returns>
        public bool Delete(string numeroTiers)
        {
            // This always returns true when it returns normally. A failed delete surfaces as an
            // exception handled by the wrapper, never as false.
            return ExecuteWithSageManagerInTryCatch(manager =>
                                                    {
                                                        // A blank number is rejected before any delete is
                                                        // attempted.
                                                        EnsureNotNullOrWhiteSpace(numeroTiers, "numeroTiers");
                                                        manager.CommonManager.TiersManager.Delete(numeroTiers);
                                                        return true;
                                                    }
                                                    );
        }

        /// <summary>
        /// Supprimer un tiers.
        /// </summary>
        /// <param name="data">data64 encode- Object type{
        ///     string numeroTiers
        /// }</param>
        /// <returns>Retourne bool pour approuver le bon déroulement de la requête</returns>
        public bool DeleteV2(string data)
        {
            // The only payload key read is "numeroTiers".
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, false);
                var numeroTiers = JSonHelper.GetObject<string>(objectJson, "numeroTiers");
                return this.Delete(numeroTiers);
            });
        }

        /// <summary>
        /// Retourne un objet <see cref="Client"/>
        /// </summary>
        /// <param name="ctnum">Numéro tiers</param>
        /// <returns>Tiers</returns>
        public Client Clients(string ctnum)
        {
            // The lookup is limited to the client type. The cast then fails with
            // InvalidCastException if the mapper returns a different subtype of Tiers.
            return ExecuteWithSageManagerInTryCatch(manager =>
                                                    {
                                                        EnsureNotNullOrWhiteSpace(ctnum, "ctnum");
                                                        return (VeltaTra.Model.DataContract.Client)TiersMapper.Instance.Map(
                                                                manager.CommonManager.TiersManager.GetTiersByType(ctnum, Veldevo.SageFramework.DataModel.TypeTiers.Client));
                                                    });
        }

        /// <summary>
        /// Retourne un objet <see cref="Fournisseur"/>
        /// </summary>
        /// <param name="ctnum">Numéro tiers</param>
        /// <returns>Tiers</returns>
        public Fournisseur Fournisseurs(string ctnum)
        {
            // The lookup is limited to the supplier type. The cast assumes the mapper returns
            // Fournisseur for that type.
            return ExecuteWithSageManagerInTryCatch(manager =>
                                                    {
                                                        EnsureNotNullOrWhiteSpace(ctnum, "ctnum");
                                                        return (VeltaTra.Model.DataContract.Fournisseur)TiersMapper.Instance.Map(
                                                                manager.CommonManager.TiersManager.GetTiersByType(ctnum, Veldevo.SageFramework.DataModel.TypeTiers.Fournisseur));
                                                    });
        }

        /// <summary>
        /// Retourne un objet <see cref="Salarie"/>
        /// </summary>
        /// <param name="ctnum">Numéro tiers</param>
        /// <returns>Tiers</returns>
        public Salarie Salaries(string ctnum)
        {
            // The lookup is limited to the employee type. The cast assumes the mapper returns
            // Salarie for that type.
            return ExecuteWithSageManagerInTryCatch(manager =>
                                                    {
                                                        EnsureNotNullOrWhiteSpace(ctnum, "ctnum");
                                                        return (VeltaTra.Model.DataContract.Salarie)TiersMapper.Instance.Map(
                                                                manager.CommonManager.TiersManager.GetTiersByType(ctnum, Veldevo.SageFramework.DataModel.TypeTiers.Salarie));
                                                    });
        }

        /// <summary>
        /// Retourne un objet <see cref="AutresTiers"/>
        /// </summary>
        /// <param name="ctnum">Numéro tiers</param>
        /// <returns>Tiers</returns>
        public AutresTiers AutreTiers(string ctnum)
        {
            // The lookup uses TypeTiers.Autre. The cast assumes the mapper returns AutresTiers for
            // that type.
            return ExecuteWithSageManagerInTryCatch(manager =>
                                                    {
                                                        EnsureNotNullOrWhiteSpace(ctnum, "ctnum");
                                                        return (VeltaTra.Model.DataContract.AutresTiers)TiersMapper.Instance.Map(
                                                                manager.CommonManager.TiersManager.GetTiersByType(ctnum, Veldevo.SageFramework.DataModel.TypeTiers.Autre));
                                                    });
        }

        /// <summary>
        /// Retourne la liste des objets <see cref="Client"/>
        /// </summary>        
        /// <param name="pageNumber">Numéro de la page</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste de Client</returns>
        public List<Client> ClientsList(int pageNumber = 0, int rowsPerPage = 0) => GetListClient(null, null, pageNumber, rowsPerPage);

        /// <summary>
        /// Retourne la liste des objets <see cref="Fournisseur"/>
        /// </summary>        
        /// <param name="pageNumber">Numéro de la page</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste de Fournisseur</returns>
        public List<Fournisseur> FournisseursList(int pageNumber = 0, int rowsPerPage = 0) => GetListFournisseur(null, null, pageNumber, rowsPerPage);

        /// <summary>
        /// Retourne la liste des objets <see cref="Salarie"/>
        /// </summary>
        /// <param name="pageNumber">Numéro de la page</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste de Salarie</returns>
        public List<Salarie> SalariesList(int pageNumber = 0, int rowsPerPage = 0) => GetListSalarie(null, null, pageNumber, rowsPerPage);

        /// <summary>
        /// Retourne la liste des objets <see cref="AutresTiers"/>
        /// </summary>
        /// <param name="pageNumber">Numéro de la page</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste des autres tiers</returns>
        public List<AutresTiers> AutresTiersList(int pageNumber = 0, int rowsPerPage = 0) => GetListAutresTiers(null, null, pageNumber, rowsPerPage);

        /// <summary>
        /// Retourne la liste des <see cref="RoutageReceptionFactureElectronique"/>
        /// </summary>
        /// <param name="criteria">Critère de filtrage(Field,Operator,Value)</param>
        /// <param name="orders">Liste de triage. (FieldName,OrderByType(Asc | Desc))</param>
        /// <param name="pageNumber">Numéro de la page</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste des RoutageReceptionFactureElectronique</returns>
        public List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // There is no ToList here, so the manager's return value is mapped as it is. Null
            // criteria and orders are allowed, as in GetList.
            return ExecuteWithSageManagerInTryCatch(manager => 
                RoutageReceptionFactureElectroniqueMapper.Instance.Map(manager.CommonManager.RoutageReceptionFactureElectroniqueManager.GetRoutageReceptionFactureElectroniqueListe(CommonMapper.Instance.Map(criteria),
                                                                                                                             CommonMapper.Instance.Map(orders),
                                                                                                                             pageNumber, rowsPerPage))
            );
        }

        /// <summary>
        /// JSON entry point for the e-invoice routing list. The payload keys are "criteria",
        /// "orders", "pageNumber" and "rowsPerPage".
        /// </summary>
        public List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueListV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, true);

                var criteria = JSonHelper.GetObject<Criteria>(objectJson, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(objectJson, "orders");
                var pageNumber = JSonHelper.GetObject<int>(objectJson, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(objectJson, "rowsPerPage");

                return this.GetRoutageReceptionFactureElectroniqueList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Retourne la liste des <see cref="RoutageReceptionFactureElectronique"/> pour un tiers donné
        /// </summary>
        /// <param name="numeroTiers">Numero du tiers</param>
        /// <returns>Liste des RoutageReceptionFactureElectronique</returns>
        public List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueListDuNumeroTiers(string numeroTiers)
        {
            // A blank number is rejected before the manager is asked for this partner's routings.
            return ExecuteWithSageManagerInTryCatch(manager =>
                {
                    EnsureNotNullOrWhiteSpace(numeroTiers, "numeroTiers");
                    return RoutageReceptionFactureElectroniqueMapper.Instance.Map(manager.CommonManager.RoutageReceptionFactureElectroniqueManager.GetRoutageReceptionFactureElectroniqueListeDuTiers(numeroTiers));

                });
        }
        /// <summary>
        /// JSON entry point for the per-partner routing list. The only payload key read is
        /// "numeroTiers".
        /// </summary>
        public List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueListDuNumeroTiersV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, false);

                var numeroTiers = JSonHelper.GetObject<string>(objectJson, "numeroTiers");
                return this.GetRoutageReceptionFactureElectroniqueListDuNumeroTiers(numeroTiers);
            });
        }

        /// <summary>
        /// Conservé uniquement par soucis de compatibilité avec la version précédente de l'API.
        /// </summary>
        /// <remarks>Utiliser la méthode <see cref="GetRoutageReceptionFactureElectroniqueListDuNumeroTiers(string)"/></remarks>
        public List<RoutageReceptionFactureElectronique> RoutageReceptionFactureElectroniqueListDuNumeroTiers(string numeroTiers) => GetRoutageReceptionFactureElectroniqueListDuNumeroTiers(numeroTiers);

        /// <summary>
        /// Insert une nouvelle collection de RoutageReceptionFactureElectronique dans un tiers identifié par son "Numero"
        /// </summary>
        /// <param name="data">Conteneur des données à insérer</param>
        /// <returns>La collection de RoutageReceptionFacturElectronuique insérés</returns>
        public List<RoutageReceptionFactureElectronique> InsertRoutageReceptionFactureElectroniqueCollectionAuTiersNumero(RoutageReceptionFactureElectroniqueInsertToNumTiersCollectionData data)
        {
            // The partner number, the routing collection and guidCreateur all come from one
            // container. Only the container itself is checked for null.
            return ExecuteWithSageManagerInTryCatch(manager =>
                                                    {
                                                        if (data == null)
                                                            ExceptionHelper.Instance.ThrowArgumentException("data");
                                                        var mapper = RoutageReceptionFactureElectroniqueMapper.Instance;
                                                        // The returned collection is what the manager
                                                        // reports as inserted. It is mapped back, not the
                                                        // input.
                                                        var result = manager.CommonManager.RoutageReceptionFactureElectroniqueManager.Insert(data.NumeroTiers, mapper.Map(data.RoutageReceptionFactureElectroniqueCollection),data.GuidCreateur);
                                                        return mapper.Map(result);
                                                    });
        }

        /// <summary>
        /// The container is read from the payload key "data" inside the decoded object.
        /// </summary>
        public List<RoutageReceptionFactureElectronique> InsertRoutageReceptionFactureElectroniqueCollectionAuTiersNumeroV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, false);
                var routagerecfacCollectionData = JSonHelper.GetObject<RoutageReceptionFactureElectroniqueInsertToNumTiersCollectionData>(objectJson, "data");

                return this.InsertRoutageReceptionFactureElectroniqueCollectionAuTiersNumero(routagerecfacCollectionData);

            });
        }

        /// <summary>
        /// Remplace et insert une nouvelle collection de RoutageReceptionFactureElectronique dans un tiers identifié par son "Numero"
        /// </summary>
        /// <param name="data">Conteneur des données à insérer</param>
        /// <returns>La collection de RoutageReceptionFacturElectronuique insérés</returns>
        public List<RoutageReceptionFactureElectronique> ReplaceRoutageReceptionFactureElectroniqueCollectionAuTiersNumero(RoutageReceptionFactureElectroniqueInsertToNumTiersCollectionData data)
        {
            // Replace differs from Insert by calling ReplaceRoutageReceptionDuTiers. The partner's
            // existing routings are handed to the manager to be replaced by the given collection.
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (data == null)
                    ExceptionHelper.Instance.ThrowArgumentException("data");
                var mapper = RoutageReceptionFactureElectroniqueMapper.Instance;
                var result = manager.CommonManager.RoutageReceptionFactureElectroniqueManager.ReplaceRoutageReceptionDuTiers(data.NumeroTiers, mapper.Map(data.RoutageReceptionFactureElectroniqueCollection),data.GuidCreateur);
                return mapper.Map(result);
            });
        }

        /// <summary>
        /// This reads the same "data" container type as the insert-by-number entry point.
        /// </summary>
        public List<RoutageReceptionFactureElectronique> ReplaceRoutageReceptionFactureElectroniqueCollectionAuTiersNumeroV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, false);
                var routagerecfacCollectionData = JSonHelper.GetObject<RoutageReceptionFactureElectroniqueInsertToNumTiersCollectionData>(objectJson, "data");

                return this.ReplaceRoutageReceptionFactureElectroniqueCollectionAuTiersNumero(routagerecfacCollectionData);

            });
        }

        /// <summary>
        /// Insert une nouvelle collection de RoutageReceptionFactureElectronique dans un tiers identifié par son "Numero"
        /// </summary>
        /// <param name="data">Conteneur des données à insérer</param>
        /// <returns>La collection de RoutageReceptionFacturElectronuique insérés</returns>
        public List<RoutageReceptionFactureElectronique> InsertRoutageReceptionFactureElectroniqueCollection(RoutageReceptionFactureElectroniqueInsertLightWithNumeroTiersCollectionData data)
        {
            // The container here has no separate partner number, so each item must identify its
            // own partner. Only the container is checked for null.
            return ExecuteWithSageManagerInTryCatch(manager =>
                                                    {
                                                        if (data == null)
                                                            ExceptionHelper.Instance.ThrowArgumentException("data");
                                                        var mapper = RoutageReceptionFactureElectroniqueMapper.Instance;
                                                        var result = manager.CommonManager.RoutageReceptionFactureElectroniqueManager.Insert(mapper.Map(data.RoutageReceptionFactureElectroniqueCollection), data.GuidCreateur);
                                                        return mapper.Map(result);
                                                    });
        }

        /// <summary>
        /// The "data" key is read as the light container type, not the one used by the
        /// insert-by-number entry point.
        /// </summary>
        public List<RoutageReceptionFactureElectronique> InsertRoutageReceptionFactureElectroniqueCollectionV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, false);
                var routagerecfacCollectionData = JSonHelper.GetObject<RoutageReceptionFactureElectroniqueInsertLightWithNumeroTiersCollectionData>(objectJson, "data");
                return this.InsertRoutageReceptionFactureElectroniqueCollection(routagerecfacCollectionData);

            });
        }

        /// <summary>
        /// Mettre a jour une nouvelle collection de RoutageReceptionFactureElectronique
        /// </summary>
        /// <param name="data">Conteneur des données à insérer</param>
        /// <returns>La collection de RoutageReceptionFacturElectronuique mise a jour</returns>
        public List<RoutageReceptionFactureElectronique> UpdateRoutageReceptionFactureElectroniqueCollection(RoutageReceptionFactureElectroniqueUpdateCollectionData data)
        {
            // No creator guid is passed on update. Only the collection goes to the manager.
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (data == null)
                    ExceptionHelper.Instance.ThrowArgumentException("data");
                var mapper = RoutageReceptionFactureElectroniqueMapper.Instance;
                var result = manager.CommonManager.RoutageReceptionFactureElectroniqueManager.Update(mapper.Map(data.RoutageReceptionFactureElectroniqueCollection));
                return mapper.Map(result);
            });
        }

        /// <summary>
        /// The "data" key is read as the update container type.
        /// </summary>
        public List<RoutageReceptionFactureElectronique> UpdateRoutageReceptionFactureElectroniqueCollectionV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var objectJson = JSonHelper.GetJObjectFrom64(data, false);
                var routagerecfacCollectionData = JSonHelper.GetObject<RoutageReceptionFactureElectroniqueUpdateCollectionData>(objectJson, "data");
                return this.UpdateRoutageReceptionFactureElectroniqueCollection(routagerecfacCollectionData);

            });
        }
        #endregion Public Methods

        /// <summary>
        /// Retourne la liste des objets <see cref="ParametresTiers"/>
        /// </summary>
        /// <returns>Retourne la liste des paramètres des Tiers</returns>        
        public List<ParametresTiers> ListParametresTiers() => GetListParametresTiers();

        /// <summary>
        /// This takes no filter or paging arguments, so the full list of partner settings is
        /// returned in one response.
        /// </summary>
        public List<ParametresTiers> GetListParametresTiers()
            => ExecuteWithSageManagerInTryCatch(manager =>
                                                    TiersMapper.Instance.Map(manager.CommonManager.TiersManager.GetListParametresTiers()));
        /// <summary>
        /// numCompteGeneral is passed on without any blank check. The enum result from the
        /// manager is mapped back to the contract enum by name.
        /// </summary>
        public TypeTiers GetTypeTiersByNumCompteGeneral(string numCompteGeneral)
            => ExecuteWithSageManagerInTryCatch(manager => TiersMapper.Instance.Map(manager.CommonManager.TiersManager.GetTypeTiersByNumCompteGeneral(numCompteGeneral)));
    }
}
