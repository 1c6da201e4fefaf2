using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V6.Helper.Maestria;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel.Enum;

namespace Veldevo.SageFramework.Bll._100C_V6.Manager.Maestria
{
    /// <summary>
    /// Reads and writes bank accounts in F_EBANQUE. Update and delete refuse a record in use, and
    /// write a change log entry only when tracking is on.
    /// </summary>
    internal class CompteBancaireManager : AbstractSageManagerable, ICompteBancaireManager
    {
        #region Constructeurs

        public CompteBancaireManager(ISageManager manager)
            : base(manager)
        {
        }

        #endregion

        #region Méthodes

        #region Publiques

        /// <summary>
        /// Retourne la liste des comptes bancaires
        /// </summary>
        /// <param name="criteria">Example d'expression : new CriteriaComparison(@"Abrege", ComparisonOperator.Like, nom)</param>
        /// <param name="orders">Example d'expression : id ASC - GivenName DESC</param>
        /// <param name="pageNumber">Numéro de page</param>
        /// <param name="rowsPerPage">Enregistrements par page</param>
        /// <remarks>100C V5 : Gestion des comptes bancaires</remarks>
        /// <returns></returns>
        public IList<CompteBancaire> GetList(Criteria criteria = null,
            List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<CompteBancaire>();
            // Criteria and orders use entity property names and are mapped to column names first.
            // A null criteria after mapping falls back to GetAll, so nothing is filtered.
            Criteria criteriaParam = Mapper.MapCritereParam(criteria, Veldevo.SageFramework.Bll.I7_70.Helper.Common.EntityType.CompteBancaire);
            List<Order> ordersParam = Mapper.MapOrderParam(orders, Veldevo.SageFramework.Bll.I7_70.Helper.Common.EntityType.CompteBancaire);

            F_EBANQUERepository repository = GetNewF_EBANQUERepository();
            CompteBancaireHelper helper = GetNewCompteBancaireHelper();
            if (criteriaParam == null)
            {
                repository.GetAll(ordersParam, pageNumber, rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            }
            else
            {
                repository.GetByCriteria(criteriaParam, ordersParam, pageNumber, rowsPerPage).ForEach(o => data.Add(helper.Map(o)));
            }
            return data;
        } 

        /// <summary>
        /// Retourne la liste des comptes bancaires par banque
        /// </summary>
        /// <param name="idBanque">Identifiant de la banque</param>
        /// <remarks>100C V5 : Gestion des comptes bancaires</remarks>
        /// <returns></returns>
        public IList<CompteBancaire> GetListByBanque(int idBanque)
        {
            // The "IdBanque" and "Id" names here go through the same mapping in GetList. They must
            // match names the mapper knows, not raw column names.
            var criteria = new CriteriaComparison("IdBanque", ComparisonOperator.Equals, idBanque);
            return GetList(criteria);
        }

        /// <summary>
        /// Renvoi le compte bancaire ayant l'identifiant fourni, ou null s'il n'existe pas
        /// </summary>
        /// <param name="idCompteBancaire"></param>
        /// <remarks>100C V5 : Gestion des comptes bancaires</remarks>
        /// <returns></returns>
        public CompteBancaire GetById(int idCompteBancaire)
        {
            var criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idCompteBancaire);
            return GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Renvoi le compte bancaire ayant l'abrege fourni, ou null s'il n'existe pas
        /// </summary>
        /// <param name="abrege"></param>
        /// <remarks>100C V5 : Gestion des comptes bancaires</remarks>
        /// <returns></returns>
        public CompteBancaire GetByAbrege(string abrege)
        {
            // A null abrege is passed through as-is, and what it matches depends on how the mapper
            // and repository handle null.
            var criteria = new CriteriaComparison("Abrege", ComparisonOperator.Equals, abrege);
            return GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Insère le compte bancaire
        /// </summary>
        /// <param name="compteBancaire"></param>
        /// <param name="guidCreateur">Guid du créateur</param>
        /// <remarks>100C V5 : Gestion des comptes bancaires / Passage du user par guid</remarks>
        public void Insert(CompteBancaire compteBancaire, Guid? guidCreateur)
        {
            if (compteBancaire == null)
            {
                throw new ArgumentException("Aucun compte bancaire à insérer !");
            }
            // The creator guid is always checked on insert, unlike update and delete, which check
            // it only when tracking is on.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            CompteBancaireHelper helper = GetNewCompteBancaireHelper();
            var repository = GetNewF_EBANQUERepository();

            // Checks run in two stages: on the input object first, then on the mapped row with the
            // repository, for checks that need stored data. They run outside the transaction, so a
            // concurrent insert can still slip in between the check and the write.
            helper.CheckInfosInsert(compteBancaire);

            F_EBANQUE fEbanque = helper.MapInsert(compteBancaire, guidCreateur);

            helper.CheckInfoPostMapInsert(fEbanque, repository);

            ExecuteInTransaction(() =>
                {
                    repository.Insert(fEbanque);

                    // The inserted row is read back by cbMarq to get the generated EB_No. If the
                    // read-back finds nothing, compteBancaire.Id keeps its incoming value, and the
                    // display refresh uses that value.
                    Criteria crit = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fEbanque.cbMarq);
                    fEbanque = repository.GetByCriteria(crit).FirstOrDefault();
                    if (fEbanque != null)
                    {
                        compteBancaire.Id = fEbanque.EB_No.GetValueOrDefault();
                    }

                    // The display refresh sits inside the transaction, so a failure here also
                    // undoes the insert.
                    Manager.CommonManager.UtilitiesManager.RefreshSageCompteBancaireDisplay(compteBancaire.Id, OperationType.Insertion);
                });
        }

        /// <summary>
        /// Met a jour le compte bancaire
        /// </summary>
        /// <param name="compteBancaire"></param>
        /// <param name="guidUtilisateur">Guid de l'utilisateur modifiant</param>
        /// <remarks>100C V5 : Gestion des comptes bancaires / Passage du user par guid</remarks>
        public void Update(CompteBancaire compteBancaire, Guid? guidUtilisateur)
        {
            if (compteBancaire == null)
            {
                throw new ArgumentException("Aucun compte bancaire fourni !");
            }
            TrackingHelper trackingHelper = GetNewTrackingHelper();
            bool isTrackingOn = trackingHelper.IsTrackingOn();
            if (isTrackingOn)
            {
                // With tracking off, the user guid is never checked and is not used, so any value,
                // including null, is accepted.
                guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
            }

            var repository = GetNewF_EBANQUERepository();

            // The account must exist before the in-use check. A missing id fails with
            // ArgumentException, while an account in use fails with ApplicationException.
            F_EBANQUE fEbanque = GetF_EBANQUEThrowExceptionIfNull(compteBancaire.Id, repository);

            //Vérifie si le code n'est pas utilisé
            CheckIsInUse(compteBancaire.Id);

            CompteBancaireHelper helper = GetNewCompteBancaireHelper();

            helper.CheckInfosUpdate(compteBancaire);

            F_EBANQUE fEbanqueBefore = null;
            if (isTrackingOn)
            {
                // The row is cloned before MapUpdate because MapUpdate may change and return the
                // same instance. Without the clone, the tracking diff could compare the row with
                // itself.
                fEbanqueBefore = helper.Clone(fEbanque);
            }
            
            fEbanque = helper.MapUpdate(compteBancaire, fEbanque);

            helper.CheckInfoPostMapUpdate(fEbanque, repository);

            TrackingInfo trackingInfo = null;
            if (isTrackingOn)
            {
                // The tracking entry is built before the transaction, so only the database writes
                // and the refresh happen inside it.
                trackingInfo = helper.GetTrackingInfoUpdate(fEbanqueBefore, fEbanque, guidUtilisateur);
            }

            ExecuteInTransaction(() =>
                {
                    // The update and the tracking entry share one transaction. A failed log write
                    // rolls back the update.
                    repository.Update(fEbanque);
                    if (isTrackingOn)
                    {
                        trackingHelper.AddTrackingInfo(trackingInfo);
                    }
                    Manager.CommonManager.UtilitiesManager.RefreshSageCompteBancaireDisplay(compteBancaire.Id, OperationType.MiseAJour);
                });
        }

        /// <summary>
        /// Suppression du compte bancaire
        /// </summary>
        /// <param name="idCompteBancaire">Identifiant du compte bancaire</param>
        /// <param name="guidUtilisateur">Guid de l'utilisateur</param>
        /// <remarks>100C V5 : Gestion des comptes bancaires / Passage du user par guid</remarks>
        public void Delete(int idCompteBancaire, Guid? guidUtilisateur)
        {
            // Zero and negative ids are rejected before any query. Ids must be strictly positive.
            if (idCompteBancaire <= 0)
            {
                throw new ArgumentException(string.Format("L'identifiant du compte bancaire {0} est invalide !", idCompteBancaire));
            }
            TrackingHelper trackingHelper = GetNewTrackingHelper();
            bool isTrackingOn = trackingHelper.IsTrackingOn();
            if (isTrackingOn)
            {
                guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
            }

            var repository = GetNewF_EBANQUERepository();

            F_EBANQUE fEbanque = GetF_EBANQUEThrowExceptionIfNull(idCompteBancaire, repository);

            //Vérifie si le code n'est pas utilisé
            CheckIsInUse(idCompteBancaire);

            CompteBancaireHelper helper = GetNewCompteBancaireHelper();

            // Dependent-record checks run on the loaded row, after the in-use check, so an in-use
            // account is reported as in use rather than as linked.
            helper.CheckRelation(fEbanque);

            TrackingInfo trackingInfo = null;
            if (isTrackingOn)
            {
                // The tracking entry is built from the row read before deletion, because nothing
                // is left to read afterward.
                trackingInfo = helper.GetTrackingInfoDelete(fEbanque, guidUtilisateur);
            }

            IGenericRepositoryV1 genericRepository = GetNewGenericRepository();
            ExecuteInTransaction(() =>
                {
                    // The delete goes through a raw statement, not the F_EBANQUE repository. The
                    // schema prefix from the context is concatenated into the SQL, while the id is
                    // passed as a parameter.
                    genericRepository.ExecuteQuery(
                        "DELETE FROM " + Context.SchemaPrefix + "F_EBANQUE WHERE EB_No = @ebNo",
                        new List<SqlParameter>
                            {
                                new SqlParameter("@ebNo", idCompteBancaire)
                            });
                    // Unlike insert and update, deletion triggers no display refresh.
                    if (isTrackingOn)
                    {
                        trackingHelper.AddTrackingInfo(trackingInfo);
                    }
                });
        }

        #endregion

        #region Privées

        /// <summary>
        /// Renvoi le F_EBANQUE ayant l'identifiant fourni, ou lance une exception si le F_EBANQUE n'existe pas
        /// </summary>
        /// <param name="ebNo">Identifiant</param>
        /// <param name="repository">Instance de repository à utilisé s'il en existe déjà, pour éviter  d'en créer une nouvelle (Optionnel)</param>
        /// <returns>F_EBANQUE ayant l'identifiant fourni</returns>
        /// <remarks>100C V5 : Pas de modification enter V5.0 et V5.1</remarks>
        private F_EBANQUE GetF_EBANQUEThrowExceptionIfNull(int ebNo, F_EBANQUERepository repository = null)
        {
            // Passing the caller's repository keeps the lookup on the same instance. A null
            // repository makes a fresh one.
            if (repository == null)
            {
                repository = GetNewF_EBANQUERepository();
            }
            F_EBANQUE fEbanque = repository.GetByCriteria(new CriteriaComparison("EB_No", ComparisonOperator.Equals, ebNo)).FirstOrDefault();
            if (fEbanque == null)
            {
                throw new ArgumentException(string.Format("Le compte bancaire '{0}' n'existe pas !", ebNo));
            }

            return fEbanque;
        }

        /// <summary>
        /// Test l'existence d'un F_EBANQUE à partir du numéro du compte bancaire
        /// </summary>
        /// <param name="repository">Repository a utilisé</param>
        /// <param name="ebNo">Numéro du compte bancaire à tester</param>
        /// <param name="fEbanque">Objet F_EBANQUE pour retourné le compte bancaire s'il existe</param>
        /// <returns>True si le compte bancaire existe sinon false</returns>
        /// <remarks>100C V5 : Pas de modification enter V5.0 et V5.1</remarks>
        private bool F_EBANQUEExiste(F_EBANQUERepository repository, int ebNo, out F_EBANQUE fEbanque)
        {
            // fEbanque is always assigned, and it is null whenever the result is false.
            fEbanque = repository.GetByCriteria(new CriteriaComparison("EB_No", ComparisonOperator.Equals, ebNo)).FirstOrDefault();
            return fEbanque != null;
        }

        /// <summary>
        /// Vérifi si le compte bancaire correspondant à l'identifiant fourni n'est pas utilisé
        /// </summary>
        /// <param name="idCompteBancaire">Identifiant du compte bancaire</param>
        private void CheckIsInUse(int idCompteBancaire)
        {
            //Vérifie si l'enregistrement n'est pas en cours d'utilisation
            if (Manager.CommonManager.UtilitiesManager.IsCompteBancaireInUse(idCompteBancaire))
            {
                throw new ApplicationException(string.Format("Le compte bancaire '{0}' est en cours d'utilisation !", idCompteBancaire));
            }
        }

        /// <summary>
        /// Vérifi le Guid du créateur
        /// </summary>
        /// <param name="guidCreateur"></param>
        /// <returns></returns>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // The guid is validated against the accounting application, Maestria, and not the
            // sales module. The returned value replaces the caller's guid.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        #endregion

        #region Retour des instances de helpers

        private TrackingHelper GetNewTrackingHelper()
        {
            return new TrackingHelper(Manager);
        }

        private CompteBancaireHelper GetNewCompteBancaireHelper()
        {
            return new CompteBancaireHelper(Manager);
        }

        #endregion

        #region Retour des instances de repository

        private F_EBANQUERepository GetNewF_EBANQUERepository()
        {
            return new F_EBANQUERepository(Context);
        }

        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new Veldevo.SageFramework.Dal.Common.GenericRepository(Context);
        }

        #endregion

        #endregion
    }
}
