using Veldevo.SageFramework.Bll._100C.Helper;
using Veldevo.SageFramework.Bll._100C.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using EntityType = Veldevo.SageFramework.Bll.I7_70.Helper.Common.EntityType;

namespace Veldevo.SageFramework.Bll._100C.Manager.Maestria
{
    internal class CompteGeneralManager : AbstractSageManagerable, ICompteGeneralManager
    {
        public CompteGeneralManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Récupère un compte général à partir du numéro de sa chaine de caractère        
        /// </summary>
        /// <param name="compte">Numéro de compte</param>
        /// <returns>Renvoi null si le numéro de compte n'est pas renseigné</returns>
        public CompteGeneral GetCompteGeneral(string compte)
        {
            // Null or empty returns null instead of throwing, unlike Insert and UpdateInfosLibres.
            if (String.IsNullOrEmpty(compte)) return null;

            CompteGeneralHelper helperCompteGeneral = GetNewCompteGeneralHelper();
            F_COMPTEGRepository repoCompteGeneral = GetNewF_COMPTEGRepository();

            // The extra field list is passed so the repository can read those columns with the
            // account.
            List<InfoLibre> liste = Manager.InfoLibreManager.GetInfosLibresCompteGeneral().ToList();

            // Uses Like, not Equal, so a number with wildcards may match another account; only the
            // first match is returned.
            F_COMPTEG fCompteG = repoCompteGeneral.GetByCriteria(new CriteriaComparison("CG_Num", ComparisonOperator.Like, compte), null, 0, 0, liste).FirstOrDefault();
            if (fCompteG == null)
                return null;

            return helperCompteGeneral.Map(fCompteG);
        }

        /// <summary>
        /// Récupérer une liste de comptes général à partir des critères, des regroupements ou de l'ordre
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public IList<CompteGeneral> GetList(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0)
        {
            List<CompteGeneral> data = new List<CompteGeneral>();

            CompteGeneralHelper helper = GetNewCompteGeneralHelper();
            F_COMPTEGRepository repo = GetNewF_COMPTEGRepository();

            // Caller criteria and orders are mapped to column names first; a null mapped criteria
            // falls back to GetAll.
            Criteria criteriaParam = Mapper.MapCritereParam(criteria, EntityType.CompteGeneral);
            List<Order> ordersParam = Mapper.MapOrderParam(orders, EntityType.CompteGeneral);
            List<InfoLibre> liste = Manager.InfoLibreManager.GetInfosLibresCompteGeneral().ToList();

            if (criteriaParam == null)
            {
                repo.GetAll(ordersParam, pageNumber, rowsPerPage, liste).ForEach(o => { data.Add(helper.Map(o)); });
            }
            else
            {
                repo.GetByCriteria(criteriaParam, ordersParam, pageNumber, rowsPerPage, liste).ForEach(o => { data.Add(helper.Map(o)); });
            }

            return data;
        }

        /// <summary>
        /// Insérer un compte général dans SAGE
        /// </summary>
        /// <param name="compte">Compte à insérer</param>
        /// <param name="guidCreateur">Guid de l'utilisateur qui fait l'insertion. Si des headers web contiennent le brouilleur c-à-d les informations sur l'utilisateur, ils seront pris en compte. </param>
        /// <param name="useSageProcess">Préciser si l'insertion doit utiliser les process sage ?</param>
        public void Insert(CompteGeneral compte, Guid? guidCreateur, bool useSageProcess = true)
        {
            // Checks run in order: null, creator guid, field checks, then a duplicate by exact
            // number, all before any write.
            if (compte == null)
                throw new ArgumentNullException();

            guidCreateur = CheckGuidCreateur(guidCreateur);

            CompteGeneralHelper helperCompteGeneral = GetNewCompteGeneralHelper();
            F_COMPTEGRepository repoCompteGeneral = GetNewF_COMPTEGRepository();

            helperCompteGeneral.CheckInfosCompteGeneral(compte);
            // Equal is used here so a near number does not count as a duplicate.
            F_COMPTEG fCompteG = repoCompteGeneral.GetByCriteria(new CriteriaComparison("CG_Num", ComparisonOperator.Equals, compte.NumeroCompte), null, 0, 0, null).FirstOrDefault();
            if (fCompteG != null)
                throw new Exception($"Le compte général '{compte.NumeroCompte}' existe déjà !");

            // fCompteG is always null at this point, so Map builds a new record.
            fCompteG = helperCompteGeneral.Map(compte, guidCreateur, fCompteG, useSageProcess);
            repoCompteGeneral.Insert(fCompteG);

            // The refresh runs only after a successful insert.
            Manager.CommonManager.UtilitiesManager.RefreshSageCompteGeneralDisplay(fCompteG.CG_Num, OperationType.Insertion);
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
            repository.Update(helper.Map(compte, null, existing, false));
            Manager.CommonManager.UtilitiesManager.RefreshSageCompteGeneralDisplay(existing.CG_Num, OperationType.MiseAJour);
        }

        /// <summary>
        /// Supprime le compte général spécifié.
        /// </summary>
        public void Delete(string numeroCompte)
        {
            if (string.IsNullOrWhiteSpace(numeroCompte))
                throw new ArgumentException("Aucun numéro de compte général fourni !");
            F_COMPTEGRepository repository = GetNewF_COMPTEGRepository();
            F_COMPTEG existing = repository.GetByCriteria(new CriteriaComparison("CG_Num", ComparisonOperator.Equals, numeroCompte)).FirstOrDefault();
            if (existing == null)
                throw new Exception(string.Format("Le compte général '{0}' n'existe pas !", numeroCompte));
            repository.Delete(existing);
        }

        /// <summary>
        /// Met à jour les infos libre du compte général
        /// </summary>
        /// <param name="numeroCompte">Numéro du compte général</param>
        /// <param name="infoLibreList">Liste des infos libres à mettre à jour</param>
        public void UpdateInfosLibres(string numeroCompte, List<InfoLibre> infoLibreList)
        {
            // Whitespace-only numbers are rejected here, whereas GetCompteGeneral accepts them.
            if (string.IsNullOrWhiteSpace(numeroCompte))
            {
                throw new ArgumentException("Aucun numéro de compte général fourni !");
            }

            CompteGeneralHelper helper = GetNewCompteGeneralHelper();
            F_COMPTEGRepository repository = GetNewF_COMPTEGRepository();

            // The read, check and update share one transaction so a failure leaves no partial
            // update.
            ExecuteInTransaction(() =>
            {
                F_COMPTEG fCompteG = helper.CheckInfosLibresUpdate(numeroCompte, infoLibreList, repository);

                foreach (InfoLibre infolibre in infoLibreList)
                {
                    fCompteG.SetInfoLibreValue(infolibre.Name, infolibre.Value);
                }

                repository.Update(fCompteG);
            });
        }

        #region Utilities
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // Insert accepts OL and Basic creators, while the review register accepts only OL.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, new[] { TypeApplicationSage.Comptabilite, TypeApplicationSage.Comptabilite });
        }

        private CompteGeneralHelper GetNewCompteGeneralHelper()
        {
            return new CompteGeneralHelper(Manager);
        }

        private F_COMPTEGRepository GetNewF_COMPTEGRepository()
        {
            return new F_COMPTEGRepository(Context);
        }
        #endregion
    }
}
