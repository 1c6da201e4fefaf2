/*
 * Reads, creates, modifies and deletes general accounts by translating between the CompteGeneral
 * data model and the F_COMPTEG record. Each public method builds its own CompteGeneralHelper for
 * checks and mapping, and its own F_COMPTEGRepository on the shared Context, so no state survives
 * between calls. Reads first load the free-information definitions from InfoLibreManager and pass
 * them to the repository query. Writes first look the account up by its exact number: Insert
 * refuses a number that already exists, while Update and Delete refuse one that is missing. Insert
 * and Update then ask the utilities manager to refresh the account display, and UpdateInfosLibres
 * runs inside ExecuteInTransaction.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Maestria
{
    internal class CompteGeneralManager : AbstractSageManagerable, ICompteGeneralManager
    {
        public CompteGeneralManager(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// A null or empty number returns null without touching the repository. Otherwise the
        /// method takes the first record that the Like operator matches on CG_Num and maps it, or
        /// returns null when nothing matches.
        /// </summary>
        public CompteGeneral GetCompteGeneral(string compte)
        {
            if (string.IsNullOrEmpty(compte))
            {
                return null;
            }
            CompteGeneral cpt = null;

            CompteGeneralHelper mapper = GetNewCompteGeneralHelper();
            F_COMPTEGRepository repository = GetNewF_COMPTEGRepository();

            List<InfoLibre> infosLibres = Manager.InfoLibreManager.GetInfosLibresCompteGeneral().ToList();

            F_COMPTEG dto = repository.GetByCriteria(new CriteriaComparison("CG_Num", ComparisonOperator.Like, compte), null, 0, 0, infosLibres).FirstOrDefault();
            if (dto != null)
            {
                cpt = mapper.Map(dto);
            }
            return cpt;
        }

        /// <summary>
        /// Caller criteria and orders go through Mapper.MapCritereParam and MapOrderParam for the
        /// CompteGeneral entity before they reach the repository. When the mapped criteria come
        /// back null, GetAll is used instead of GetByCriteria, with the same orders, paging values
        /// and free-information definitions. The result is an empty list, never null, when nothing
        /// is found.
        /// </summary>
        public IList<CompteGeneral> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0,
            int rowsPerPage = 0)
        {
            List<CompteGeneral> comptes = new List<CompteGeneral>();

            CompteGeneralHelper mapper = GetNewCompteGeneralHelper();
            F_COMPTEGRepository f_COMPTEGRepository = GetNewF_COMPTEGRepository();

            Criteria locCriteria = Mapper.MapCritereParam(criteria, EntityType.CompteGeneral);
            List<Order> locOrders = Mapper.MapOrderParam(orders, EntityType.CompteGeneral);
            List<InfoLibre> infosLibres = Manager.InfoLibreManager.GetInfosLibresCompteGeneral().ToList();

            if (locCriteria == null)
            {
                f_COMPTEGRepository.GetAll(locOrders, pageNumber, rowsPerPage, infosLibres).ForEach(o => { comptes.Add(mapper.Map(o)); });
            }
            else
            {
                f_COMPTEGRepository.GetByCriteria(locCriteria, locOrders, pageNumber, rowsPerPage, infosLibres).ForEach(
                    o => { comptes.Add(mapper.Map(o)); });
            }

            return comptes;
        }
        
        /// <summary>
        /// The steps run in a fixed order: check the creator guid, check the account data, reject a
        /// duplicate by exact number, then map, insert and refresh the display using the inserted
        /// record's CG_Num. useSageProcess is passed to the mapper unchanged.
        /// </summary>
        public void Insert(CompteGeneral compte, Guid? guidCreateur, bool useSageProcess = true)
        {
            if (compte == null)
            {
                throw new ArgumentNullException();
            }

            // contrôle du paramètre guidCreateur
            guidCreateur =  CheckGuidCreateur(guidCreateur);

            // récupération des helpers nécessaires
            CompteGeneralHelper mapper = GetNewCompteGeneralHelper();
            F_COMPTEGRepository repository = GetNewF_COMPTEGRepository();

            // Vérification des données du compte
            mapper.CheckInfosCompteGeneral(compte);

            // recherche si le compteg existe déjà
            F_COMPTEG dto = repository.GetByCriteria( new CriteriaComparison("CG_Num", ComparisonOperator.Equals, compte.NumeroCompte), null, 0, 0).FirstOrDefault();
            if (dto != null) {
                throw new Exception(string.Format("Le compte général '{0}' existe déjà !", compte.NumeroCompte));
            }

            // Transformation de l'objet DataModel en DTO
            dto = mapper.Map(compte, guidCreateur, null, useSageProcess);
            
            // Insertion du compteg
            repository.Insert(dto);
            Manager.CommonManager.UtilitiesManager.RefreshSageCompteGeneralDisplay(dto.CG_Num, DataModel.Enum.OperationType.Insertion);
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
            // Unlike Insert, no creator guid is given and the last mapper argument is false. The
            // stored record found above is passed in, so the mapper builds on it.
            repository.Update(helper.Map(compte, null, existing, false));
            // The refresh uses the number read from the stored record, not the one the caller
            // supplied.
            Manager.CommonManager.UtilitiesManager.RefreshSageCompteGeneralDisplay(existing.CG_Num, DataModel.Enum.OperationType.MiseAJour);
        }

        /// <summary>
        /// Supprime le compte général spécifié.
        /// </summary>
        public void Delete(string numeroCompte)
        {
            // Null, empty or whitespace numbers raise ArgumentException, and a missing account
            // raises Exception before repository.Delete is reached. No display refresh follows the
            // delete.
            if (string.IsNullOrWhiteSpace(numeroCompte))
                throw new ArgumentException("Aucun numéro de compte général fourni !");
            F_COMPTEGRepository repository = GetNewF_COMPTEGRepository();
            F_COMPTEG existing = repository.GetByCriteria(new CriteriaComparison("CG_Num", ComparisonOperator.Equals, numeroCompte)).FirstOrDefault();
            if (existing == null)
                throw new Exception(string.Format("Le compte général '{0}' n'existe pas !", numeroCompte));
            repository.Delete(existing);
        }

        /// <summary>
        /// Only a blank number is rejected before the transaction starts. Inside it,
        /// CheckInfosLibresUpdate returns the record to change, each entry of the list is written
        /// onto that record by name, and a single Update saves them all.
        /// </summary>
        public void UpdateInfosLibres(string numeroCompte, List<InfoLibre> infoLibreList)
        {
            if (string.IsNullOrWhiteSpace(numeroCompte))
            {
                throw new ArgumentException("Aucun numéro de compte général fourni !");
            }
            // récupération des helpers nécessaires
            CompteGeneralHelper mapper = GetNewCompteGeneralHelper();
            F_COMPTEGRepository repository = GetNewF_COMPTEGRepository();

            ExecuteInTransaction(() =>
            {
                // Vérification des données du compte
                F_COMPTEG dto = mapper.CheckInfosLibresUpdate(numeroCompte, infoLibreList, repository);

                foreach (InfoLibre infoLibre in infoLibreList) {
                    dto.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                // Mise à jour du compteg
                repository.Update(dto);
            });
        }
        #region Méthodes privées
        /// <summary>
        /// Resolves the creator guid for the accounting application type through the global
        /// checker. Only Insert uses it.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }
        private CompteGeneralHelper GetNewCompteGeneralHelper()
        {
            return new CompteGeneralHelper(Manager);
        }
        /// <summary>
        /// Each call returns a new repository on the shared Context.
        /// </summary>
        private F_COMPTEGRepository GetNewF_COMPTEGRepository()
        {
            return new F_COMPTEGRepository(Context);
        }
        #endregion
    }
}
