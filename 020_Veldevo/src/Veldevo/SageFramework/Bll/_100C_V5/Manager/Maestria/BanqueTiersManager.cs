/*
 * Reads and writes a tiers' bank records (F_BANQUET rows) in a Sage database. Every read goes
 * through GetList, which joins each bank to its F_COMPTET tiers row to derive EstPrincipale and
 * maps each resulting DataRow through BanqueTiersHelper. Insert, Update and DeleteBanqueTiers each
 * run their database work in one ExecuteInTransaction block. A bank becomes principal by writing
 * its BT_Num into F_COMPTET.BT_Num through DefinirBanquePrincipaleTiers, because the principal
 * flag is stored on the tiers and not on the bank row. Update and delete build before/after
 * tracking info only when tracking is on. Repositories and helpers are created fresh on each call
 * from Context and Manager.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TrackingHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.TrackingHelper;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Maestria
{
    internal class BanqueTiersManager : AbstractSageManagerable, IBanqueTiersManager
    {
        public BanqueTiersManager(ISageManager manager) : base(manager) { }

        public IList<BanqueTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // EstPrincipale is derived, not stored: if the tiers' F_COMPTET.BT_Num is 2 and it has
            // banks 1, 2 and 3, the rows come back flagged 0, 1 and 0. Because of the inner join,
            // a bank row with no matching tiers is not returned.
            string querySelect =
                $@"
SELECT 
	bt.*,
	CASE WHEN ct.bt_num = bt.bt_num 
		THEN 1 
		ELSE 0 
	END AS EstPrincipale
FROM 
	{Context.SchemaPrefix}F_BANQUET bt 
	INNER JOIN {Context.SchemaPrefix}F_COMPTET ct ON ct.ct_num = bt.ct_num
	
";

            // Callers filter on BanqueTiers property names such as NumeroTiers, Index or Id, which
            // Mapper converts for EntityType.BanqueTiers before they reach GetData.
            Criteria criteriaFinal = Mapper.MapCritereParam(criteria, EntityType.BanqueTiers);
            List<Order> ordersFinal = null;
            // With no orders given, results are sorted by tiers and then bank number, so paging
            // stays stable. These default names are passed as they are, while orders from the
            // caller go through Mapper.
            if (orders == null || orders.Count == 0)
            {
                ordersFinal = new List<Order>() { new Order("CT_Num"), new Order("BT_Num") };
            }
            else
            {
                ordersFinal = Mapper.MapOrderParam(orders, EntityType.BanqueTiers);
            }

            DataTable dt = this.GetNewGenericRepository().GetData(querySelect, criteriaFinal, ordersFinal, pageNumber, rowsPerPage);

            List<BanqueTiers> collection = new List<BanqueTiers>();
            BanqueTiersHelper helper = GetNewBanqueTiersHelper();
            foreach (DataRow row in dt.Rows)
            {
                collection.Add(helper.MapFromDataRow(row));
            }
            return collection;
        }

        /// <summary>
        /// Returns every bank of one tiers, or an empty list if the tiers has none.
        /// </summary>
        public IList<BanqueTiers> GetListBanqueTiers(string numeroTiers)
        {
            Criteria criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            return GetList(criteria);
        }

        /// <summary>
        /// Index is the bank's BT_Num within the tiers, so the pair identifies at most one bank.
        /// FirstOrDefault returns null when there is no match.
        /// </summary>
        public BanqueTiers GetBanqueTiers(string numeroTiers, short index)
        {
            Criteria criteriaNumTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            Criteria criteriaIndex = new CriteriaComparison("Index", ComparisonOperator.Equals, index);
            Criteria criteriaCombined = new CriteriaLogical(LogicalOperator.And, criteriaNumTiers, criteriaIndex);

            return GetList(criteriaCombined).FirstOrDefault();
        }

        /// <summary>
        /// Id is the row's cbMarq, as set by Insert and used by DeleteBanqueTiers.
        /// </summary>
        public BanqueTiers GetBanqueTiers(int id)
        {
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            return GetList(criteria).FirstOrDefault();
        }

        public void Insert(BanqueTiers banqueTiers, Guid? guidCreateur)
        {
            if (banqueTiers == null)
                throw new ArgumentNullException();

            // The user guid is checked before the transaction starts, so an invalid user fails
            // before any database work.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            BanqueTiersHelper helper = GetNewBanqueTiersHelper();
            F_BANQUETRepository banqueTiersRepository = GetNewF_BANQUETRepository();

            ExecuteInTransaction(() =>
            {
                helper.CheckOrInitializeInfosInsert(banqueTiers);

                F_BANQUET banqueTiersDto = helper.Map(banqueTiers, guidCreateur, null);
                // The BT_Num is computed for the tiers inside the transaction and replaces
                // whatever Map put on the DTO.
                banqueTiersDto.BT_Num = helper.GetNextIndex(banqueTiers.NumeroTiers);
                banqueTiersRepository.Insert(banqueTiersDto);

                // The row is read back by the cbMarq the DTO carries after Insert, and Index and
                // Id are copied back onto the caller's object. If nothing is found, both keep
                // their earlier values.
                Criteria c = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, banqueTiersDto.cbMarq);
                banqueTiersDto = banqueTiersRepository.GetByCriteria(c).FirstOrDefault();
                if (banqueTiersDto != null)
                {
                    banqueTiers.Index = banqueTiersDto.BT_Num;
                    banqueTiers.Id = banqueTiersDto.cbMarq;
                }

                // This runs after the insert so that F_COMPTET points at the BT_Num just assigned.
                if (banqueTiers.EstPrincipale)
                    DefinirBanquePrincipaleTiers(banqueTiers.NumeroTiers, banqueTiers.Index);

                Manager.CommonManager.UtilitiesManager.RefreshSageBanqueTiersDisplay(banqueTiers.NumeroTiers, banqueTiers.Index, OperationType.Insertion);
            });
        }

        public void Update(BanqueTiers banqueTiers, Guid? guidUtilisateur)
        {
            if (banqueTiers == null)
                throw new ArgumentNullException("Aucune banque tiers n'a été fourni pour la mise à jour !");

            BanqueTiersHelper helper = GetNewBanqueTiersHelper();
            F_BANQUETRepository fBanqueTRepository = GetNewF_BANQUETRepository();

            ExecuteInTransaction(() =>
            {
                // The user guid is checked only when tracking is on, so with tracking off any
                // guid, including null, is accepted.
                TrackingHelper trackingHelper = GetNewTrackingHelper();
                bool isTrackingOn = trackingHelper.IsTrackingOn();
                if (isTrackingOn)
                    guidUtilisateur = CheckGuidCreateur(guidUtilisateur);

                helper.CheckOrInitializeInfosUpdate(banqueTiers);

                // The existing row is looked up by tiers number and BT_Num, not by Id.
                F_BANQUET fBanqueT = GetFBanqueT(fBanqueTRepository, banqueTiers.NumeroTiers, banqueTiers.Index);

                F_BANQUET fBanqueTInBefore = null;
                // The clone is taken before Map writes the new values into fBanqueT, because the
                // tracking diff compares this earlier copy with the mapped row.
                if (isTrackingOn)
                    fBanqueTInBefore = helper.Clone(fBanqueT);

                fBanqueT = helper.Map(banqueTiers, null, fBanqueT);

                TrackingInfo trackingInfo = null;
                if (isTrackingOn)
                    trackingInfo = helper.GetTrackingInfoUpdate(fBanqueTInBefore, fBanqueT, guidUtilisateur);

                fBanqueTRepository.Update(fBanqueT);

                // Only true has an effect. Clearing EstPrincipale does not reset F_COMPTET.BT_Num,
                // so the bank stays principal.
                if (banqueTiers.EstPrincipale)
                    DefinirBanquePrincipaleTiers(banqueTiers.NumeroTiers, banqueTiers.Index);

                trackingHelper.AddTrackingInfo(trackingInfo);

                Manager.CommonManager.UtilitiesManager.RefreshSageBanqueTiersDisplay(banqueTiers.NumeroTiers, banqueTiers.Index, OperationType.Insertion);
            });
        }

        /// <summary>
        /// Ids of zero or below are rejected before any lookup. The bank is loaded through GetList
        /// so that EstPrincipale is known to DeleteBanqueTiers.
        /// </summary>
        public void Delete(int idBanqueTiers, Guid? guidUtilisateur, bool setFirstBanqueAsPrincipaleSiPrincipaleSupprimee = false)
        {
            if (idBanqueTiers <= 0)
                throw new ArgumentException($"L'identifiant de banque tiers n'est pas défini !");

            BanqueTiers banqueTiers = GetBanqueTiersThrowArgumentExceptionIfNull(idBanqueTiers);
            DeleteBanqueTiers(banqueTiers, guidUtilisateur, setFirstBanqueAsPrincipaleSiPrincipaleSupprimee);
        }

        public void Delete(string numeroTiers, short index, Guid? guidUtilisateur, bool setFirstBanqueAsPrincipaleSiPrincipaleSupprimee = false)
        {
            if (String.IsNullOrWhiteSpace(numeroTiers))
                throw new ArgumentException($"Le numéro tiers n'est pas défini !");

            // Indexes below 1 are rejected, so 0 counts as not set.
            if (index < 1)
                throw new ArgumentException($"L'index n'est pas défini !");

            BanqueTiers banqueTiers = GetBanqueTiersByTiersAndIndexThrowArgumentExceptionIfNull(numeroTiers, index);
            DeleteBanqueTiers(banqueTiers, guidUtilisateur, setFirstBanqueAsPrincipaleSiPrincipaleSupprimee);
        }

        private void DeleteBanqueTiers(BanqueTiers banqueTiers, Guid? guidUtilisateur, bool setFirstAsPrincipal = false)
        {
            // The principal bank is reassigned before the row is deleted, so F_COMPTET never
            // points at a bank that was just removed while a replacement exists.
            ExecuteInTransaction(() =>
            {
                BanqueTiersHelper helper = GetNewBanqueTiersHelper();
                helper.CheckForDelete(banqueTiers);

                TrackingHelper trackingHelper = GetNewTrackingHelper();
                bool isTrackingOn = trackingHelper.IsTrackingOn();
                if (isTrackingOn)
                    guidUtilisateur = CheckGuidCreateur(guidUtilisateur);

                F_BANQUETRepository fBanqueTRepository = GetNewF_BANQUETRepository();

                if (banqueTiers.EstPrincipale)
                {
                    // This list includes the bank being deleted. A tiers whose only bank is the
                    // principal has a count of 1, so the delete goes ahead and F_COMPTET.BT_Num is
                    // left unchanged.
                    List<F_BANQUET> listeF_BanqueT = fBanqueTRepository.GetByWhere(
                        "CT_Num = @CTNum", 
                        new List<System.Data.SqlClient.SqlParameter>() { 
                            new System.Data.SqlClient.SqlParameter("@CTNum", banqueTiers.NumeroTiers)
                        }
                    );

                    if (listeF_BanqueT.Count > 1)
                    {
                        if (!setFirstAsPrincipal)
                            throw new ArgumentException($"Il est impossible de supprimer la banque de tiers principale si le tiers possède plusieurs banque tiers !");

                        // The lowest BT_Num other than the deleted one is chosen. For example,
                        // deleting principal 1 out of banks 1, 2 and 3 makes 2 the principal.
                        F_BANQUET fBanqueTIsPrincipalMiseAuNouveau = listeF_BanqueT.OrderBy(o => o.BT_Num).Where(o => o.BT_Num != banqueTiers.Index).FirstOrDefault();
                        DefinirBanquePrincipaleTiers(fBanqueTIsPrincipalMiseAuNouveau.CT_Num, fBanqueTIsPrincipalMiseAuNouveau.BT_Num);
                    }
                }

                // The row is fetched by cbMarq, and the tracking info is built from it before it
                // is deleted.
                F_BANQUET fBanqueT = GetFBanqueT(fBanqueTRepository, banqueTiers.Id);

                TrackingInfo trackingInfo = null;

                if (isTrackingOn)
                    trackingInfo = helper.GetTrackingInfoDelete(fBanqueT, guidUtilisateur);

                fBanqueTRepository.Delete(fBanqueT);

                if (isTrackingOn)
                {
                    trackingHelper.AddTrackingInfo(trackingInfo);
                }
            });
        }

        /// <summary>
        /// Principal status lives on the tiers row. The cast exposes ExecuteQuery, which runs this
        /// parameterised update.
        /// </summary>
        private void DefinirBanquePrincipaleTiers(string ctNum, short btNum)
        {
            ((IGenericRepositoryV1)GetNewGenericRepository()).ExecuteQuery(
                $"UPDATE {Context.SchemaPrefix}F_COMPTET SET BT_Num = @BTNum WHERE CT_Num = @CTNum", 
                new List<System.Data.SqlClient.SqlParameter>(){
                    new System.Data.SqlClient.SqlParameter("@BTNum", btNum),
                    new System.Data.SqlClient.SqlParameter("@CTNum", ctNum)
                }
            );
        }

        /// <summary>
        /// Filters on raw column names without Mapper. Returns null when no row matches.
        /// </summary>
        private F_BANQUET GetFBanqueT(F_BANQUETRepository repository, string numeroTiers, short index)
        {
            Criteria criteriaNumTiers = new CriteriaComparison("CT_Num", ComparisonOperator.Equals, numeroTiers);
            Criteria criteriaIndex = new CriteriaComparison("BT_Num", ComparisonOperator.Equals, index);
            Criteria criteriaCombined = new CriteriaLogical(LogicalOperator.And, criteriaNumTiers, criteriaIndex);

            return repository.GetByCriteria(criteriaCombined).FirstOrDefault();
        }

        private F_BANQUET GetFBanqueT(F_BANQUETRepository repository, int idBanqueTiers)
        {
            Criteria criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, idBanqueTiers);
            return repository.GetByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Validates the guid for the Comptabilite application and returns the value the checker
        /// gives back, which the callers then use in place of their own.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        /// <summary>
        /// Turns a missing bank into an ArgumentException that names the id.
        /// </summary>
        private BanqueTiers GetBanqueTiersThrowArgumentExceptionIfNull(int idBanqueTiers)
        {
            BanqueTiers banqueTiers = GetBanqueTiers(idBanqueTiers);
            if (banqueTiers == null)
                throw new ArgumentException($"La banque tiers {idBanqueTiers} n'existe pas !");

            return banqueTiers;
        }

        private BanqueTiers GetBanqueTiersByTiersAndIndexThrowArgumentExceptionIfNull(string numeroTiers, short index)
        {
            BanqueTiers banqueTiers = GetBanqueTiers(numeroTiers, index);
            if (banqueTiers == null)
                throw new ArgumentException($"La banque tiers {index} du tiers '{numeroTiers}' n'existe pas !");

            return banqueTiers;
        }

        private GenericRepository GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        private F_BANQUETRepository GetNewF_BANQUETRepository()
        {
            return new F_BANQUETRepository(Context);
        }

        private BanqueTiersHelper GetNewBanqueTiersHelper()
        {
            return new BanqueTiersHelper(Manager);
        }

        private TrackingHelper GetNewTrackingHelper()
        {
            return new TrackingHelper(Manager);
        }

    }
}
