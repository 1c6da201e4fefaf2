/*
 * Lists, reads, inserts, updates and deletes bank accounts through
 * manager.Maestria.CompteBancaireManager, converting between contract and data-model
 * CompteBancaire with CompteBancaireMapper. An account is addressed by numeric id or by its
 * abrege, or listed by bank id. The core methods get the manager from
 * ExecuteWithSageManagerInTryCatch. ComptesBancaireByBanque, ComptesBancaire and the V2 methods
 * run inside ExecuteFuncInTryCatch and call into them. Insert and Update return the record re-read
 * by Id rather than the object supplied.
 */
namespace VeltaTra.Core
{
    using Helpers;
    using Mappers;
    using Model.DataContract;
    using Newtonsoft.Json.Linq;
    using Veldevo.SageFramework.Common;
    using ServiceContracts.ServiceContract;
    using Services;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class CompteBancaireService : WSServiceBase, ICompteBancaireService
    {
        public List<CompteBancaire> ComptesBancaireByBanque(string idBanque)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // The bank id arrives as text: "7" parses to 7, while "" or "7a" fail TryParse,
                // leave idBanqueInt at 0 and send the parameter name to
                // ThrowInvalidArgumentException.
                int idBanqueInt = 0;
                if(!int.TryParse(idBanque, out idBanqueInt))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string> { nameof(idBanque) });
                }
                // GetListByBanque checks the parsed value again and rejects only 0, so a parsed
                // "-5" goes on as -5.
                return GetListByBanque(idBanqueInt);
            });
        }

        public List<CompteBancaire> ComptesBancaire(int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Unfiltered listing with null criteria and orders, using the caller's paging
                // values.
                return GetList(null, null, pageNumber, rowsPerPage);
            });
        }

        public bool Delete(int idCompteBancaire, Guid? guidUtilisateur = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Only 0 is rejected here, unlike the below-1 check in BanqueTiersService, so
                // negative ids reach the manager.
                if (idCompteBancaire == 0)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(idCompteBancaire));
                }

                manager.Maestria.CompteBancaireManager.Delete(idCompteBancaire, guidUtilisateur);

                // This line runs only after the manager's Delete returns; an exception thrown
                // there skips it.
                return true;
            });
        }

        public List<CompteBancaire> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // CommonMapper converts criteria and orders; the manager's result is turned into a
                // list and mapped back to contract CompteBancaire objects.
                return CompteBancaireMapper.Instance.Map(manager.Maestria.CompteBancaireManager.GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }

        public List<CompteBancaire> GetListByBanque(int idBanque)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
               // The same zero-only guard as Delete applies, whether the id came from
               // ComptesBancaireByBanque or from a direct call.
               if(idBanque == 0)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(idBanque));
                }

                return CompteBancaireMapper.Instance.Map(manager.Maestria.CompteBancaireManager.GetListByBanque(idBanque).ToList());
            });
        }

        public CompteBancaire GetById(int idCompteBancaire)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Id 0 is reported by name; any other value, negative included, is looked up.
                if (idCompteBancaire == 0)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(idCompteBancaire));
                }

                return CompteBancaireMapper.Instance.Map(manager.Maestria.CompteBancaireManager.GetById(idCompteBancaire));
            });
        }

        public CompteBancaire GetByAbrege(string abrege)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null, empty or whitespace abrege is reported before the lookup.
                EnsureNotNullOrWhiteSpace(abrege, nameof(abrege));
                return CompteBancaireMapper.Instance.Map(manager.Maestria.CompteBancaireManager.GetByAbrege(abrege));
            });
        }

        public CompteBancaire Insert(CompteBancaire compteBancaire, Guid? guidCreateur = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (compteBancaire == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(compteBancaire));
                }

                Veldevo.SageFramework.DataModel.CompteBancaire data = CompteBancaireMapper.Instance.Map(compteBancaire);
                manager.Maestria.CompteBancaireManager.Insert(data, guidCreateur);

                // The result is re-read through GetById with data.Id of the mapped object given to
                // Insert.
                return CompteBancaireMapper.Instance.Map(manager.Maestria.CompteBancaireManager.GetById(data.Id));
            });
        }

        public CompteBancaire InsertV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
                // The payload keys "compteBancaire" and "guidCreateur" are read exactly as
                // written.
                CompteBancaire compteBancaire = JSonHelper.GetObject<CompteBancaire>(jObject, "compteBancaire");
                Guid? guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
                return Insert(compteBancaire, guidCreateur);
            });
        }

        /// <summary>
        /// guidUtilisateur has no default here, so direct callers must pass it, null included.
        /// </summary>
        public CompteBancaire Update(CompteBancaire compteBancaire, Guid? guidUtilisateur)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (compteBancaire == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(compteBancaire));
                }

                Veldevo.SageFramework.DataModel.CompteBancaire data = CompteBancaireMapper.Instance.Map(compteBancaire);
                manager.Maestria.CompteBancaireManager.Update(data, guidUtilisateur);

                // The account is re-read by Id, as in Insert.
                return CompteBancaireMapper.Instance.Map(manager.Maestria.CompteBancaireManager.GetById(data.Id));
            });
        }

        public CompteBancaire UpdateV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                JObject jObject = JSonHelper.GetJObjectFrom64(data, false);
                CompteBancaire compteBancaire = JSonHelper.GetObject<CompteBancaire>(jObject, "compteBancaire");
                // The decoded guidUtilisateur fills the required second argument of Update.
                Guid? guidUtilisateur = JSonHelper.GetObject<Guid?>(jObject, "guidUtilisateur");
                return Update(compteBancaire, guidUtilisateur);
            });
        }
    }
}
