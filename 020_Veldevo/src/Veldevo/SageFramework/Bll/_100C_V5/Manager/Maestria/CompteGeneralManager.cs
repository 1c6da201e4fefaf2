using Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using EntityType = Veldevo.SageFramework.Bll.I7_70.Helper.Common.EntityType;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Maestria
{
    /// <summary>
    /// Gestion des comptes généraux. <para/>
    /// Propose des méthodes pour ajouter, modifier ou supprimer un compte général. <para/>
    /// Cette classe passe par les objets Sage pour toutes les opérations standards. <para/>
    /// 
    /// </summary>
    internal class CompteGeneralManager : AbstractSageManagerable, ICompteGeneralManager
    {
        /// <summary>
        /// Initialise un nouvel accès à la gestion des comptes généraux
        /// </summary>
        /// <param name="manager"></param>
        public CompteGeneralManager(ISageManager manager) : base(manager)
        {

        }

        /// <summary>
        /// Retourne une comptegénérale à partir de son compte
        /// </summary>
        /// <param name="compte"></param>
        /// <returns></returns>
        public CompteGeneral GetCompteGeneral(string compte)
        {
            // A null or empty number returns null before any query is built, so an empty pattern
            // never reaches the Like comparison.
            if (string.IsNullOrEmpty(compte)) return null;

            // Récupération du Helper
            var helper = GetNewCompteGeneralHelper();

            var repository = GetNewF_COMPTEGRepository();
            List<InfoLibre> infoLibreDynamique = Manager.InfoLibreManager.GetInfosLibresCompteGeneral().ToList();
            // Like is used, not IsEqual, so a pattern can match several accounts and only the
            // first row in repository order is mapped. The free-field definitions are passed so
            // the custom fields load with the row.
            var par = repository.GetByCriteria(new CriteriaComparison("CG_Num", ComparisonOperator.Like, compte), null, 0, 0, infoLibreDynamique).FirstOrDefault();

            if (par is null) { return null; }

            return helper.Map(par);
        }
        public IList<CompteGeneral> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<CompteGeneral> data = new List<CompteGeneral>();

            // Récupération du Helper
            var helper = GetNewCompteGeneralHelper();
            var repository = GetNewF_COMPTEGRepository();

            // Caller criteria and orders use business field names. They are mapped to the account
            // table's column names before they reach the repository.
            Criteria newCriteria = Mapper.MapCritereParam(criteria, EntityType.CompteGeneral);
            List<Order> newOrders = Mapper.MapOrderParam(orders, EntityType.CompteGeneral);
            List<InfoLibre> infoLibreDynamique = Manager.InfoLibreManager.GetInfosLibresCompteGeneral().ToList();

            // A null mapped criteria means "no filter", so every account is read, still paged and
            // ordered. A pageNumber and rowsPerPage of 0 are passed through unchanged to the
            // repository.
            if (newCriteria == null)
            {
                repository
                    .GetAll(newOrders, pageNumber, rowsPerPage, infoLibreDynamique)
                    .ForEach(o => data.Add(helper.Map(o)));
            }
            else
            {
                repository
                    .GetByCriteria(newCriteria, newOrders, pageNumber, rowsPerPage, infoLibreDynamique)
                    .ForEach(o => data.Add(helper.Map(o)));
            }

            return data;
        }
        /// <summary>
        /// Insert a new general count from the given data
        /// </summary>
        /// <param name="compte"></param>
        /// <param name="guidCreateur"></param>
        public void Insert(CompteGeneral compte, Guid? guidCreateur, bool useSageProcess = true)
        {
            if (compte == null) throw new ArgumentNullException();

            // The creator guid is checked against users of the Maestria or accounting
            // applications, and the returned value replaces the one given.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            // Récupération du Helper
            var helper = GetNewCompteGeneralHelper();

            var repository = GetNewF_COMPTEGRepository();
            // The data are validated before the duplicate lookup, so an invalid account fails
            // without any query.
            helper.CheckInfosCompteGeneral(compte);

            // The duplicate check uses IsEqual, unlike the Like lookup in GetCompteGeneral, so
            // only an exact number blocks the insert.
            var par = repository.GetByCriteria(new CriteriaComparison("CG_Num", ComparisonOperator.Equals, compte.NumeroCompte)).FirstOrDefault();

            if (par != null)
            {
                throw new Exception(string.Format("Le compte général '{0}' existe déjà !", compte.NumeroCompte));
            }

            // par is always null here, so the helper builds a new row rather than updating an
            // existing one.
            par = helper.Map(compte, guidCreateur, par, useSageProcess);
            repository.Insert(par);

            // Rafraichissement barre des tâches Sage
            Manager.CommonManager.UtilitiesManager.RefreshSageCompteGeneralDisplay(par.CG_Num, OperationType.Insertion);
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
        /// Met à jour les informations compteGene dans un objet Sage uniquement pour les champs libres.<para/>
        /// Elles doivent préalablement exister dans le dossier Sage pour être modifiées
        /// </summary>
        /// <param name="numeroCompte"></param>
        /// <param name="infoLibreList"></param>
        /// <exception cref="ArgumentException"></exception>
        public void UpdateInfosLibres(string numeroCompte, List<InfoLibre> infoLibreList)
        {
            // Unlike GetCompteGeneral, a whitespace-only number is rejected here, and it throws
            // instead of returning null.
            if (string.IsNullOrWhiteSpace(numeroCompte))
            {
                throw new ArgumentException("Aucun numéro de compte général fourni !");
            }

            var helper = GetNewCompteGeneralHelper();
            var repository = GetNewF_COMPTEGRepository();

            // The check, the value changes and the update share one transaction, so a failure
            // leaves no partial free-field change.
            ExecuteInTransaction(() =>
            {
                // The helper returns the existing row to change, and it is expected to reject
                // unknown accounts or free fields before any value is set.
                F_COMPTEG par = helper.CheckInfosLibresUpdate(numeroCompte, infoLibreList, repository);

                // Mise à jour des données Sage
                foreach (InfoLibre info in infoLibreList)
                {
                    par.SetInfoLibreValue(info.Name, info.Value);
                }

                repository.Update(par);
            });
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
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
    }
}
