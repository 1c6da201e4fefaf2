/*
 * Reads and writes general accounts, which are F_COMPTEG rows keyed by CG_Num. Reads load the
 * free-information definitions first and pass them to the repository, then map each row into a
 * CompteGeneral through CompteGeneralHelper. Insert and Update validate with the helper, check
 * existence by CG_Num, map onto an entity, save it and then ask UtilitiesManager to refresh the
 * Sage display for that account. Every call builds a new helper and a new repository, and the
 * repository is bound to the shared Context.
 */
using Veldevo.SageFramework.Bll._100C_V3.Helper.Maestria;
using Veldevo.SageFramework.Bll.I7_70.Helper;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V3.Manager.Maestria
{
    internal class CompteGeneralManager : AbstractSageManagerable, ICompteGeneralManager
    {
        public CompteGeneralManager(ISageManager manager) : base(manager)
        {
        }

        public CompteGeneral GetCompteGeneral(string compte)
        {
            // A null or empty number returns null before any query.
            if (string.IsNullOrEmpty(compte))
                return null;
            CompteGeneralHelper newCompteGeneralHelper = GetNewCompteGeneralHelper();
            F_COMPTEGRepository newF_COMPTEGRepository = GetNewF_COMPTEGRepository();
            List<InfoLibre> list = Manager.InfoLibreManager.GetInfosLibresCompteGeneral().ToList();
            // The free-info definitions go with the query, with no ordering and 0 for page and
            // rows, the same values as GetList's defaults.
            F_COMPTEG efCompte = newF_COMPTEGRepository.GetByCriteria(new CriteriaComparison("CG_Num", ComparisonOperator.Equals, compte), null, 0, 0, list).FirstOrDefault();
            if (efCompte == null)
                return null;
            return newCompteGeneralHelper.Map(efCompte);
        }

        public IList<CompteGeneral> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<CompteGeneral> compteGeneralList = new List<CompteGeneral>();
            CompteGeneralHelper helper = GetNewCompteGeneralHelper();
            F_COMPTEGRepository comptegRepository = GetNewF_COMPTEGRepository();
            // Caller criteria and orders are translated for the CompteGeneral entity type before
            // querying. When the translated criteria are null, the whole table is read with
            // GetAll; otherwise GetByCriteria filters it. Paging values pass through unchanged.
            Criteria parametredCriteria = Mapper.MapCritereParam(criteria, Veldevo.SageFramework.Bll.I7_70.Helper.Common.EntityType.CompteGeneral);
            List<Order> parametredOrders = Mapper.MapOrderParam(orders, Veldevo.SageFramework.Bll.I7_70.Helper.Common.EntityType.CompteGeneral);
            List<InfoLibre> list = Manager.InfoLibreManager.GetInfosLibresCompteGeneral().ToList();
            if (parametredCriteria == null)
                comptegRepository.GetAll(parametredOrders, pageNumber, rowsPerPage, list).ForEach((Action<F_COMPTEG>)(o => compteGeneralList.Add(helper.Map(o))));
            else
                comptegRepository.GetByCriteria(parametredCriteria, parametredOrders, pageNumber, rowsPerPage, list).ForEach((Action<F_COMPTEG>)(o => compteGeneralList.Add(helper.Map(o))));
            return (IList<CompteGeneral>)compteGeneralList;
        }

        public void Insert(CompteGeneral compte, Guid? guidCreateur, bool useSageProcess = true)
        {
            if (compte == null)
                throw new ArgumentNullException();
            // The creator Guid is checked against the Comptabilite application type, and the
            // returned value replaces the argument.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            CompteGeneralHelper helper = GetNewCompteGeneralHelper();
            F_COMPTEGRepository repository = GetNewF_COMPTEGRepository();
            // Validation runs before the existence lookup, so invalid data fails before any query
            // for the number.
            helper.CheckInfosCompteGeneral(compte);
            F_COMPTEG existing = repository.GetByCriteria(new CriteriaComparison("CG_Num", ComparisonOperator.Equals, compte.NumeroCompte)).FirstOrDefault();
            if (existing != null)
                throw new Exception(string.Format("Le compte général '{0}' existe déjà !", compte.NumeroCompte));
            // existing is always null here, so the helper builds a fresh entity from the account,
            // the creator Guid and the useSageProcess flag.
            F_COMPTEG entity = helper.Map(compte, guidCreateur, existing, useSageProcess);
            repository.Insert(entity);
            // The display refresh comes after the insert and uses the entity's CG_Num with
            // OperationType.Insertion.
            Manager.CommonManager.UtilitiesManager.RefreshSageCompteGeneralDisplay(entity.CG_Num, OperationType.Insertion);
        }

        /// <summary>
        /// Met à jour le compte général de même numéro ; l'enregistrement existant garde ses champs de création.
        /// </summary>
        public void Update(CompteGeneral compte)
        {
            if (compte == null)
                throw new ArgumentNullException();
            CompteGeneralHelper helper = GetNewCompteGeneralHelper();
            F_COMPTEGRepository repository = GetNewF_COMPTEGRepository();
            helper.CheckInfosCompteGeneral(compte);
            F_COMPTEG existing = repository.GetByCriteria(new CriteriaComparison("CG_Num", ComparisonOperator.Equals, compte.NumeroCompte)).FirstOrDefault();
            if (existing == null)
                throw new Exception(string.Format("Le compte général '{0}' n'existe pas !", compte.NumeroCompte));
            // The helper maps onto the stored row with no creator Guid and useSageProcess false,
            // and the result is saved; the refresh then reports MiseAJour for the stored number.
            repository.Update(helper.Map(compte, null, existing, false));
            Manager.CommonManager.UtilitiesManager.RefreshSageCompteGeneralDisplay(existing.CG_Num, OperationType.MiseAJour);
        }

        /// <summary>
        /// Supprime le compte général spécifié.
        /// </summary>
        public void Delete(string numeroCompte)
        {
            // Blank and whitespace-only numbers are rejected here, whereas GetCompteGeneral only
            // rejects null or empty.
            if (string.IsNullOrWhiteSpace(numeroCompte))
                throw new ArgumentException("Aucun numéro de compte général fourni !");
            F_COMPTEGRepository repository = GetNewF_COMPTEGRepository();
            F_COMPTEG existing = repository.GetByCriteria(new CriteriaComparison("CG_Num", ComparisonOperator.Equals, numeroCompte)).FirstOrDefault();
            if (existing == null)
                throw new Exception(string.Format("Le compte général '{0}' n'existe pas !", numeroCompte));
            repository.Delete(existing);
        }

        public void UpdateInfosLibres(string numeroCompte, List<InfoLibre> infoLibreList)
        {
            if (string.IsNullOrWhiteSpace(numeroCompte))
                throw new ArgumentException("Aucun numéro de compte général fourni !");
            CompteGeneralHelper helper = GetNewCompteGeneralHelper();
            F_COMPTEGRepository repository = GetNewF_COMPTEGRepository();
            // The check, the value writes and the single Update run in one transaction.
            // CheckInfosLibresUpdate supplies the entity, and each InfoLibre is written by Name in
            // list order before the row is saved once.
            ExecuteInTransaction((Action)(() =>
            {
                F_COMPTEG entity = helper.CheckInfosLibresUpdate(numeroCompte, infoLibreList, repository);
                foreach (InfoLibre info in infoLibreList)
                    entity.SetInfoLibreValue(info.Name, info.Value);
                repository.Update(entity);
            }));
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur) => GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, (IEnumerable<TypeApplicationSage>)new TypeApplicationSage[2]
        {
      TypeApplicationSage.Comptabilite,
      TypeApplicationSage.Comptabilite
        });

        private CompteGeneralHelper GetNewCompteGeneralHelper() => new CompteGeneralHelper(Manager);

        private F_COMPTEGRepository GetNewF_COMPTEGRepository() => new F_COMPTEGRepository(Context);
    }
}
