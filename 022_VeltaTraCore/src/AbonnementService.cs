/*
 * Exposes subscription (Abonnement) operations as service calls that translate data-contract
 * objects to and from the Gecomaes AbonnementManager. Each typed method runs inside a
 * WSServiceBase wrapper that hands a manager to its lambda. The method maps its arguments with
 * AbonnementMapper or CommonMapper, calls one AbonnementManager method, then maps the result back.
 * The string-taking variants (the V2 methods and those taking a string id or type) run in a
 * wrapper that supplies no manager. They parse or decode their input and then call the matching
 * typed method, so the manager is obtained inside that nested call. The class holds no fields, and
 * both mappers are reached through their static Instance members.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Core
{
    /// <summary>
    /// Keeps no state of its own, so calls are independent and may be made in any order; every
    /// public method runs its body through one of the inherited execution wrappers.
    /// </summary>
    public class AbonnementService : WSServiceBase, IAbonnementService
    {
        /// <summary>
        /// Passes null criteria and null orders to the same manager method that GetAbonnementList
        /// uses. This gives an unfiltered, unordered list; pageNumber and rowsPerPage are forwarded
        /// unchanged, including their default of 0.
        /// </summary>
        public IList<Model.DataContract.Abonnement> AbonnementList(int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch((manager) =>
            {
                var mapper = AbonnementMapper.Instance;

                return mapper.Map(manager.Gecomaes.AbonnementManager.GetAbonnementList(null, null, pageNumber, rowsPerPage));
            });
        }

        /// <summary>
        /// String-id entry point; it performs no manager work of its own and defers to
        /// GetConditionReglementByIdAbonnement after parsing.
        /// </summary>
        public IList<Model.DataContract.ConditionReglement> ConditionReglementByIdAbonnement(string idAbonnement)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // int.TryParse turns text such as "12" into 12; text such as "abc", "" or null
                // fails and is reported through the invalid-argument helper with the parameter
                // name.
                if (!int.TryParse(idAbonnement, out var abonnementId))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(idAbonnement) });
                }
                // The parsed id then meets the zero check in GetConditionReglementByIdAbonnement,
                // so "0" parses here but is rejected there.
                return GetConditionReglementByIdAbonnement(abonnementId);
            });
        }

        /// <summary>
        /// Performs no id validation here; the id goes straight to the manager and its result is
        /// mapped back.
        /// </summary>
        public Model.DataContract.Abonnement GetAbonnementById(int idAbonnement)
        {
            return ExecuteWithSageManagerInTryCatch((manager) =>
            {
                var mapper = AbonnementMapper.Instance;

                return mapper.Map(manager.Gecomaes.AbonnementManager.GetAbonnementById(idAbonnement));
            });
        }

        /// <summary>
        /// Criteria and orders both default to null and are converted with CommonMapper, not
        /// AbonnementMapper, before reaching the manager.
        /// </summary>
        public IList<Model.DataContract.Abonnement> GetAbonnementList(Model.DataContract.Criteria criteria = null, List<Model.DataContract.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch((manager) =>
            {
                var mapper = AbonnementMapper.Instance;
                var commonMapper = CommonMapper.Instance;

                return mapper.Map(manager.Gecomaes.AbonnementManager.GetAbonnementList(commonMapper.Map(criteria), commonMapper.Map(orders), pageNumber, rowsPerPage));
            });
        }

        public IList<Model.DataContract.Abonnement> GetAbonnementListV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Decodes the request into a JSON object; this call passes true as the second
                // argument, while every other V2 method in this class passes false.
                var jsonRequestObject = JSonHelper.GetJObjectFrom64(data, true);

                // Reads the four values under the keys "criteria", "orders", "pageNumber" and
                // "rowsPerPage", so the client's JSON must use exactly these names.
                Model.DataContract.Criteria criteria = JSonHelper.GetObject<Model.DataContract.Criteria>(jsonRequestObject, "criteria");
                List<Model.DataContract.Order> orders = JSonHelper.GetObject<List<Model.DataContract.Order>>(jsonRequestObject, "orders");
                Int32 pageNumber = JSonHelper.GetObject<Int32>(jsonRequestObject, "pageNumber");
                Int32 rowsPerPage = JSonHelper.GetObject<Int32>(jsonRequestObject, "rowsPerPage");

                // Delegates to the typed method, so the manager is acquired inside that call and
                // the outer wrapper only covers the decoding.
                return GetAbonnementList(criteria, orders, pageNumber, rowsPerPage);
            });
        }
        /// <summary>
        /// Unlike GetConditionReglementByIdAbonnement, this method does not reject an id of 0; the
        /// value goes to the manager as given.
        /// </summary>
        public Model.DataContract.AbonnementEntete GetEnteteByIdAbonnement(int idAbonnement)
        {
            return ExecuteWithSageManagerInTryCatch((manager) =>
            {
                var mapper = AbonnementMapper.Instance;

                return mapper.Map(manager.Gecomaes.AbonnementManager.GetEnteteByIdAbonnement(idAbonnement));
            });
        }

        public Model.DataContract.AbonnementEntete EnteteAbonnementByIdAbonnement(string idAbonnement)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Uses the same parsing rule as the other string-id methods: "12" becomes 12, and
                // non-numeric text goes to the invalid-argument helper.
                if (!int.TryParse(idAbonnement, out var abonnementId))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(idAbonnement) });
                }
                return GetEnteteByIdAbonnement(abonnementId);
            });
        }

        /// <summary>
        /// Returns the period history for one subscription as a mapped list of AbonnementPeriode
        /// contracts; the id is not range-checked here.
        /// </summary>
        public IList<Model.DataContract.AbonnementPeriode> GetHistoriqueByIdAbonnement(int idAbonnement)
        {
            return ExecuteWithSageManagerInTryCatch((manager) =>
            {
                var mapper = AbonnementMapper.Instance;

                return mapper.Map(manager.Gecomaes.AbonnementManager.GetHistoriqueByIdAbonnement(idAbonnement));
            });
        }

        public IList<Model.DataContract.AbonnementPeriode> HistoriqueByIdAbonnement(string idAbonnement)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // A parse failure is reported under the name idAbonnement, which is the string
                // parameter's name, not the parsed local.
                if (!int.TryParse(idAbonnement, out var abonnementId))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(idAbonnement) });
                }
                return GetHistoriqueByIdAbonnement(abonnementId);
            });
        }

        /// <summary>
        /// Fetches the lines of one subscription and maps each one to an AbonnementLigne contract.
        /// </summary>
        public IList<Model.DataContract.AbonnementLigne> GetListAbonnementLigneByIdAbonnement(int idAbonnement)
        {
            return ExecuteWithSageManagerInTryCatch((manager) =>
            {
                var mapper = AbonnementMapper.Instance;

                return mapper.Map(manager.Gecomaes.AbonnementManager.GetListAbonnementLigneByIdAbonnement(idAbonnement));
            });
        }

        public IList<Model.DataContract.AbonnementLigne> ListAbonnementLigneByIdAbonnement(string idAbonnement)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                if (!int.TryParse(idAbonnement, out var abonnementId))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(idAbonnement) });
                }
                return GetListAbonnementLigneByIdAbonnement(abonnementId);
            });
        }

        /// <summary>
        /// The data-contract enum value is first mapped to the manager's own type through
        /// AbonnementMapper, and the returned model list is then mapped back through the same
        /// mapper.
        /// </summary>
        public IList<Model.DataContract.Abonnement> GetModeleAbonnementListByTypeTiers(Model.DataContract.AbonnementTypeTiers abonnementTypeTiers)
        {
            return ExecuteWithSageManagerInTryCatch((manager) =>
            {
                var mapper = AbonnementMapper.Instance;

                return mapper.Map(manager.Gecomaes.AbonnementManager.GetModeleAbonnementListByTypeTiers(AbonnementMapper.Instance.Map(abonnementTypeTiers)));
            });
        }

        /// <summary>
        /// Takes no input and returns the mapped list of termination reasons straight from the
        /// manager.
        /// </summary>
        public IList<Model.DataContract.MotifResiliation> GetMotifResiliationList()
        {
            return ExecuteWithSageManagerInTryCatch((manager) =>
            {
                var mapper = AbonnementMapper.Instance;

                return mapper.Map(manager.Gecomaes.AbonnementManager.GetMotifResiliationList());
            });
        }

        /// <summary>
        /// Requires abonnement, entete and ligneList; guidCreateur and paramInsert are optional and
        /// are passed on without checks. The int that the manager's Insert returns is handed back
        /// unchanged.
        /// </summary>
        public int Insert(Model.DataContract.Abonnement abonnement, Model.DataContract.AbonnementEntete entete, List<Model.DataContract.AbonnementLigne> ligneList, Guid? guidCreateur = default(Guid?), Model.DataContract.ParametresInsertAbonnement paramInsert = null)
        {
            return ExecuteWithSageManagerInTryCatch((manager) =>
            {
                // The null check sits inside the lambda, so it runs after the wrapper has supplied
                // the manager; one helper call reports all three parameter names whichever one is
                // null.
                if (abonnement == null || entete == null || ligneList == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(abonnement), nameof(entete), nameof(ligneList));
                }

                var mapper = AbonnementMapper.Instance;
                // ToList materializes the mapped line sequence before it is handed over, and
                // paramInsert is mapped even when it is null.
                return manager.Gecomaes.AbonnementManager.Insert(mapper.Map(abonnement), mapper.Map(entete), mapper.Map(ligneList).ToList(), guidCreateur, mapper.Map(paramInsert));
            });
        }

        public int InsertV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Reads "abonnement", "entete", "ligneList", "guidCreateur" and "paramInsert" from
                // the decoded request, then defers to Insert, whose null check covers the first
                // three.
                var jsonRequestObject = JSonHelper.GetJObjectFrom64(data, false);

                Model.DataContract.Abonnement abonnement = JSonHelper.GetObject<Model.DataContract.Abonnement>(jsonRequestObject, "abonnement");
                Model.DataContract.AbonnementEntete entete = JSonHelper.GetObject<Model.DataContract.AbonnementEntete>(jsonRequestObject, "entete");
                List<Model.DataContract.AbonnementLigne> ligneList = JSonHelper.GetObject<List<Model.DataContract.AbonnementLigne>>(jsonRequestObject, "ligneList");
                Guid? guidCreateur = JSonHelper.GetObject<Guid?>(jsonRequestObject, "guidCreateur");
                Model.DataContract.ParametresInsertAbonnement paramInsert = JSonHelper.GetObject<Model.DataContract.ParametresInsertAbonnement>(jsonRequestObject, "paramInsert");

                return Insert(abonnement, entete, ligneList, guidCreateur, paramInsert);
            });
        }
        /// <summary>
        /// Only abonnement is null-checked; paramUpdate is mapped and forwarded even when left at
        /// its default of null. The manager's returned subscription is mapped back to a contract.
        /// </summary>
        public Model.DataContract.Abonnement Update(Model.DataContract.Abonnement abonnement, Model.DataContract.ParametresUpdateAbonnement paramUpdate = null)
        {
            return ExecuteWithSageManagerInTryCatch((manager) =>
            {
                if (abonnement == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(abonnement));
                }

                var mapper = AbonnementMapper.Instance;
                return mapper.Map(manager.Gecomaes.AbonnementManager.Update(mapper.Map(abonnement), mapper.Map(paramUpdate)));
            });
        }

        /// <summary>
        /// Decodes the "abonnement" and "paramUpdate" keys and forwards them to Update, where
        /// validation happens.
        /// </summary>
        public Model.DataContract.Abonnement UpdateV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jsonRequestObject = JSonHelper.GetJObjectFrom64(data, false);

                Model.DataContract.Abonnement abonnement = JSonHelper.GetObject<Model.DataContract.Abonnement>(jsonRequestObject, "abonnement");
                Model.DataContract.ParametresUpdateAbonnement paramUpdate = JSonHelper.GetObject<Model.DataContract.ParametresUpdateAbonnement>(jsonRequestObject, "paramUpdate");

                return Update(abonnement, paramUpdate);
            });
        }

        /// <summary>
        /// Rejects a null header; guidUtilisateur is optional and is passed to the manager as is.
        /// The updated header the manager returns is mapped back.
        /// </summary>
        public Model.DataContract.AbonnementEntete UpdateEnteteAbonnement(Model.DataContract.AbonnementEntete entete, Guid? guidUtilisateur = default(Guid?))
        {
            return ExecuteWithSageManagerInTryCatch((manager) =>
            {
                if (entete == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(entete));
                }
                var mapper = AbonnementMapper.Instance;

                return mapper.Map(manager.Gecomaes.AbonnementManager.UpdateEnteteAbonnement(mapper.Map(entete), guidUtilisateur));
            });
        }

        public Model.DataContract.AbonnementEntete UpdateEnteteAbonnementV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Reads "entete" and "guidUtilisateur" from the request before delegating to
                // UpdateEnteteAbonnement.
                var jsonRequestObject = JSonHelper.GetJObjectFrom64(data, false);

                Model.DataContract.AbonnementEntete entete = JSonHelper.GetObject<Model.DataContract.AbonnementEntete>(jsonRequestObject, "entete");
                Guid? guidUtilisateur = JSonHelper.GetObject<Guid?>(jsonRequestObject, "guidUtilisateur");

                return UpdateEnteteAbonnement(entete, guidUtilisateur);
            });
        }

        /// <summary>
        /// Only a null list is rejected, so an empty list reaches the manager, unlike InsertLignes,
        /// which also refuses an empty list. paramUpdate is mapped without a null check.
        /// </summary>
        public void UpdateLignesAbonnement(List<Model.DataContract.AbonnementLigne> lignes, Model.DataContract.ParametresUpdateLignesAbonnement paramUpdate, Guid? guidUtilisateur = default(Guid?))
        {
            ExecuteActionWithSageManagerInTryCatch((manager) =>
            {
                if (lignes == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(lignes));
                }
                var mapper = AbonnementMapper.Instance;
                manager.Gecomaes.AbonnementManager.UpdateLignesAbonnement(mapper.Map(lignes).ToList(), mapper.Map(paramUpdate), guidUtilisateur);
            });
        }

        public void UpdateLignesAbonnementV2(string data)
        {
            // Uses the action wrapper without a manager because the work, and the manager, belong
            // to the UpdateLignesAbonnement call below.
            ExecuteActionInTrycatch(() =>
            {
                var jsonRequestObject = JSonHelper.GetJObjectFrom64(data, false);

                List<Model.DataContract.AbonnementLigne> lignes = JSonHelper.GetObject<List<Model.DataContract.AbonnementLigne>>(jsonRequestObject, "lignes");
                Model.DataContract.ParametresUpdateLignesAbonnement paramUpdate = JSonHelper.GetObject<Model.DataContract.ParametresUpdateLignesAbonnement>(jsonRequestObject, "paramUpdate");
                Guid? guidUtilisateur = JSonHelper.GetObject<Guid?>(jsonRequestObject, "guidUtilisateur");

                UpdateLignesAbonnement(lignes, paramUpdate, guidUtilisateur);
            });
        }
        /// <summary>
        /// Sends the line ids to the manager as plain ints with no mapping step; only a null list
        /// is rejected, and an empty one is passed through.
        /// </summary>
        public void DeleteLignesAbonnement(List<int> ligneAbonnementIds, Guid? guidUtilisateur = default(Guid?))
        {
            ExecuteActionWithSageManagerInTryCatch((manager) =>
            {
                if (ligneAbonnementIds == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(ligneAbonnementIds));
                }
                manager.Gecomaes.AbonnementManager.DeleteLignesAbonnement(ligneAbonnementIds, guidUtilisateur);
            });
        }

        /// <summary>
        /// Parses the text into the data-contract enum and then calls
        /// GetModeleAbonnementListByTypeTiers.
        /// </summary>
        public IList<Model.DataContract.Abonnement> ModelesAbonnementByTypeTiers(string abonnementTypeTiers)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Enum.TryParse matches member names case-sensitively and also accepts numeric
                // text, so a string holding a number parses without a name lookup.
                if (!Enum.TryParse<Model.DataContract.AbonnementTypeTiers>(abonnementTypeTiers, out var abonnementTypeTiersParsed))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(abonnementTypeTiers) });
                }
                return GetModeleAbonnementListByTypeTiers(abonnementTypeTiersParsed);
            });
        }
        /// <summary>
        /// Validates both arguments before calling the manager. For example, idAbonnement 0 fails
        /// first, and idAbonnement 7 with an empty list fails on the second check.
        /// </summary>
        public IList<Model.DataContract.ConditionReglement> DefinirConditionReglement(int idAbonnement, List<Model.DataContract.ConditionReglement> listConditionReglement)
        {
            return ExecuteWithSageManagerInTryCatch((manager) =>
            {
                if (idAbonnement == 0)
                {
                    // The ArgumentException(string) constructor takes a message, so the parameter
                    // name becomes the exception message and ParamName stays unset; this throw
                    // differs from the ExceptionHelper calls used above.
                    throw new ArgumentException(nameof(idAbonnement));
                }

                // A null or empty list is refused here, so the manager always receives at least
                // one condition.
                if (listConditionReglement == null || listConditionReglement.Count == 0)
                {
                    throw new ArgumentException(nameof(listConditionReglement));
                }

                // The conditions go in through CommonMapper and the manager's result comes back
                // through AbonnementMapper.
                return Mappers.AbonnementMapper.Instance.Map(manager.Gecomaes.AbonnementManager.DefinirConditionReglement(idAbonnement, Mappers.CommonMapper.Instance.Map(listConditionReglement)));
            });
        }

        public IList<Model.DataContract.ConditionReglement> DefinirConditionReglementV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jsonRequestObject = JSonHelper.GetJObjectFrom64(data, false);

                // Reads "idAbonnement" and "listConditionReglement" from the request; the zero and
                // empty checks are left to DefinirConditionReglement.
                int idAbonnement = JSonHelper.GetObject<int>(jsonRequestObject, "idAbonnement");
                List<Model.DataContract.ConditionReglement> listConditionReglement = JSonHelper.GetObject<List<Model.DataContract.ConditionReglement>>(jsonRequestObject, "listConditionReglement");
                return DefinirConditionReglement(idAbonnement, listConditionReglement);
            });
        }

        public IList<Model.DataContract.ConditionReglement> GetConditionReglementByIdAbonnement(int idAbonnement)
        {
            return ExecuteWithSageManagerInTryCatch((manager) =>
            {
                // Only zero is rejected; any other int, negative ones included, is passed to the
                // manager.
                if (idAbonnement == 0)
                {
                    throw new ArgumentException(nameof(idAbonnement));
                }

                return Mappers.AbonnementMapper.Instance.Map(manager.Gecomaes.AbonnementManager.GetConditionReglementByAbonnementId(idAbonnement));
            });
        }
        /// <summary>
        /// Requires a nonzero id and a non-empty period list. The periods are mapped as a whole and
        /// handed to the manager's DefinirHistorique, with no result returned.
        /// </summary>
        public void DefinirHistorique(int idAbonnement, List<Model.DataContract.AbonnementPeriode> periodes)
        {
            ExecuteActionWithSageManagerInTryCatch((manager) =>
            {
                if (idAbonnement == 0)
                {
                    throw new ArgumentException(nameof(idAbonnement));
                }
                if (periodes == null || periodes.Count == 0)
                {
                    throw new ArgumentException(nameof(periodes));
                }
                manager.Gecomaes.AbonnementManager.DefinirHistorique(idAbonnement, Mappers.AbonnementMapper.Instance.Map(periodes));
            });
        }

        public void DefinirHistoriqueV2(string data)
        {
            ExecuteActionInTrycatch(() =>
            {
                // Decodes the "idAbonnement" and "periodes" keys and defers all validation to
                // DefinirHistorique.
                var jsonRequestObject = JSonHelper.GetJObjectFrom64(data, false);

                int idAbonnement = JSonHelper.GetObject<int>(jsonRequestObject, "idAbonnement");
                List<Model.DataContract.AbonnementPeriode> periodes = JSonHelper.GetObject<List<Model.DataContract.AbonnementPeriode>>(jsonRequestObject, "periodes");

                DefinirHistorique(idAbonnement, periodes);
            });
        }

        /// <summary>
        /// Refuses a null or empty id list, so the manager is called only with at least one period
        /// id; the ids pass through unmapped.
        /// </summary>
        public void DeleteAbonnementsPeriodes(List<int> idPeriodeAbonnementList)
        {
            ExecuteActionWithSageManagerInTryCatch((manager) =>
            {
                if (idPeriodeAbonnementList == null || idPeriodeAbonnementList.Count == 0)
                {
                    throw new ArgumentException(nameof(idPeriodeAbonnementList));
                }

                manager.Gecomaes.AbonnementManager.DeleteAbonnementsPeriodes(idPeriodeAbonnementList);
            });
        }

        /// <summary>
        /// Requires a non-empty list, whereas Insert accepts any non-null one; guidCreateur may be
        /// null and is not checked.
        /// </summary>
        public void InsertLignes(List<Model.DataContract.AbonnementLigne> lignes, Guid? guidCreateur)
        {
            ExecuteActionWithSageManagerInTryCatch((manager) =>
            {
                if (lignes == null || lignes.Count == 0)
                {
                    throw new ArgumentException(nameof(lignes));
                }

                // The mapped lines are materialized with ToList before being handed to the
                // manager.
                manager.Gecomaes.AbonnementManager.InsertLignes(Mappers.AbonnementMapper.Instance.Map(lignes).ToList(), guidCreateur);
            });
        }

        public void InsertLignesV2(string data)
        {
            ExecuteActionInTrycatch(() =>
            {
                // Reads "lignes" and "guidCreateur" from the request, then calls InsertLignes,
                // which supplies the manager and applies the empty-list check.
                var jsonRequestObject = JSonHelper.GetJObjectFrom64(data, false);

                List<Model.DataContract.AbonnementLigne> lignes = JSonHelper.GetObject<List<Model.DataContract.AbonnementLigne>>(jsonRequestObject, "lignes");
                Guid? guidCreateur = JSonHelper.GetObject<Guid?>(jsonRequestObject, "guidCreateur");
                InsertLignes(lignes, guidCreateur);
            });
        }
    }
}
