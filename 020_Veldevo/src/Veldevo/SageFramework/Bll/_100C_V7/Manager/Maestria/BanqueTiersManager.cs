/*
 * Reads, inserts, updates and deletes the bank entries of a third party, stored as F_BANQUET rows
 * keyed by CT_Num and BT_Num, with cbMarq as the Id. Reads go through one raw query that joins
 * each entry to its F_COMPTET row and marks it principal when its BT_Num matches the one stored on
 * F_COMPTET. All the single-entry lookups are built on GetList. Writes run their steps inside
 * ExecuteInTransaction. The principal entry is set only by writing a BT_Num onto F_COMPTET in
 * DefinirBanquePrincipaleTiers.
 */
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V7.Helper.Maestria;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal._100C_V7.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V7.Manager.Maestria
{
    /// <summary>
    /// Gets its repositories and helpers through the factory methods at the end of the class, each
    /// built on the shared Context.
    /// </summary>
    internal class BanqueTiersManager : AbstractSageManagerable, IBanqueTiersManager
    {
        #region Ctor(s)

        public BanqueTiersManager(ISageManager manager) : base(manager)
        {
        }

        #endregion Ctor(s)

        #region IBanqueTiersManager

        /// <summary>
        /// Criteria and orders use entity property names, which are mapped to columns before the
        /// query runs. Paging values go to the repository unchanged.
        /// </summary>
        public IList<BanqueTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The query has no WHERE or ORDER BY of its own; filtering, ordering and paging go to
            // GetData as separate arguments. EstPrincipale is 1 only for the entry whose BT_Num
            // equals F_COMPTET.BT_Num.
            string requete = $@"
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

            Criteria criteriaParam = Mapper.MapCritereParam(criteria, Bll.I7_70.Helper.Common.EntityType.BanqueTiers);
            List<Order> ordersParam = null;

            // A null or empty order list falls back to CT_Num then BT_Num, so each third party's
            // entries come grouped and in index order.
            if (orders == null || orders.Count == 0)
            {
                ordersParam = new List<Order>() { new Order("CT_Num"), new Order("BT_Num") };
            }
            else
            {
                ordersParam = Mapper.MapOrderParam(orders, Bll.I7_70.Helper.Common.EntityType.BanqueTiers);
            }


            DataTable dtb = this.GetNewGenericRepository().GetData(requete, criteriaParam, ordersParam, pageNumber, rowsPerPage);

            List<BanqueTiers> banqueTiers = new List<BanqueTiers>();
            BanqueTiersHelper thirdPartyBanqueTiersHelper = this.GetNewBanqueTiersHelper();
            // Each row becomes one BanqueTiers, so an empty table gives an empty list, not null.
            foreach (DataRow dr in dtb.Rows)
            {
                banqueTiers.Add(thirdPartyBanqueTiersHelper.MapFromDataRow(dr));
            }

            return banqueTiers;
        }

        public IList<BanqueTiers> GetListBanqueTiers(string numeroTiers)
        {
            Criteria criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            // With no order given, the result comes sorted by CT_Num then BT_Num.
            return GetList(criteria);
        }

        public BanqueTiers GetBanqueTiers(string numeroTiers, short index)
        {
            Criteria criteria1 = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            Criteria criteria2 = new CriteriaComparison("Index", ComparisonOperator.Equals, index);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteria1, criteria2);
            // Returns null when no entry has this index for this third party.
            return GetList(criteria).FirstOrDefault();
        }

        public BanqueTiers GetBanqueTiers(int id)
        {
            // Id matches the cbMarq column, so this finds at most the one row carrying that
            // cbMarq.
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, id);
            return GetList(criteria).FirstOrDefault();
        }

        public void Insert(BanqueTiers banqueTiers, Guid? guidCreateur)
        {
            if (banqueTiers == null)
            {
                throw new ArgumentNullException();
            }

            // The creator guid is checked before the transaction starts, so a rejected guid leaves
            // the database untouched.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            BanqueTiersHelper banqueTiersHelper = this.GetNewBanqueTiersHelper();
            F_BANQUETRepository banqueTiersRepository = this.GetNewF_BANQUETRepository();

            this.ExecuteInTransaction(() =>
            {
                // Checking and defaulting happen before Map, so the mapped row is built from the
                // values after they have been initialized.
                banqueTiersHelper.CheckOrInitializeInfosInsert(banqueTiers);

                F_BANQUET fBanqueT = banqueTiersHelper.Map(banqueTiers, guidCreateur);
                // The index comes from GetNextIndex for this third party and overwrites any BT_Num
                // that Map produced.
                fBanqueT.BT_Num = banqueTiersHelper.GetNextIndex(banqueTiers.NumeroTiers);

                banqueTiersRepository.Insert(fBanqueT);

                // The re-read depends on Insert having set cbMarq on fBanqueT. If it finds
                // nothing, the caller's Index and Id are left as they were.
                Criteria criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fBanqueT.cbMarq);
                fBanqueT = banqueTiersRepository.GetByCriteria(criteria).FirstOrDefault();

                if (fBanqueT != null)
                {
                    banqueTiers.Index = fBanqueT.BT_Num;
                    banqueTiers.Id = fBanqueT.cbMarq;
                }

                // Runs after Index is read back, because that index is the value written to
                // F_COMPTET.BT_Num.
                if (banqueTiers.EstPrincipale)
                {
                    this.DefinirBanquePrincipaleTiers(banqueTiers.NumeroTiers, banqueTiers.Index);
                }

                this.Manager.CommonManager.UtilitiesManager.RefreshSageBanqueTiersDisplay(banqueTiers.NumeroTiers, banqueTiers.Index, OperationType.MiseAJour);
            });
        }

        public void Update(BanqueTiers banqueTiers, Guid? guidUtilisateur)
        {
            if (banqueTiers == null) { throw new ArgumentNullException("Aucune banque tiers n'a été fourni pour la mise à jour !"); }

            BanqueTiersHelper banqueTiersHelper = this.GetNewBanqueTiersHelper();
            F_BANQUETRepository fBanqueTRepository = this.GetNewF_BANQUETRepository();

            this.ExecuteInTransaction(() =>
            {
                TrackingHelper trackingHelper = this.GetNewTrackingHelper();
                Boolean isTrackingOn = trackingHelper.IsTrackingOn();
                // The user guid is checked only when tracking is on; otherwise it is passed
                // through unchecked.
                if (isTrackingOn) { guidUtilisateur = CheckGuidCreateur(guidUtilisateur); }

                banqueTiersHelper.CheckOrInitializeInfosUpdate(banqueTiers);

                // The existing row is found by NumeroTiers and Index. The entity's Id is not used
                // to locate it.
                F_BANQUET fBanqueT = GetFBanqueT(fBanqueTRepository, banqueTiers.NumeroTiers, banqueTiers.Index);
                F_BANQUET fBanqueTOriginal = null;
                // The clone must be taken before Map, because Map writes into this same loaded
                // object. The snapshot is the "before" side of the tracking diff.
                if (isTrackingOn) { fBanqueTOriginal = banqueTiersHelper.Clone(fBanqueT); }

                fBanqueT = banqueTiersHelper.Map(banqueTiers, null, fBanqueT);

                TrackingInfo trackingInfo = null;
                if (isTrackingOn) { trackingInfo = banqueTiersHelper.GetTrackingInfoUpdate(fBanqueTOriginal, fBanqueT, guidUtilisateur); }

                fBanqueTRepository.Update(fBanqueT);

                // Only a true flag changes F_COMPTET. Setting EstPrincipale to false does not
                // clear or move the principal.
                if (banqueTiers.EstPrincipale)
                {
                    this.DefinirBanquePrincipaleTiers(banqueTiers.NumeroTiers, banqueTiers.Index);
                }

                trackingHelper.AddTrackingInfo(trackingInfo);

                this.Manager.CommonManager.UtilitiesManager.RefreshSageBanqueTiersDisplay(banqueTiers.NumeroTiers, banqueTiers.Index, OperationType.MiseAJour);
            });
        }

        public void Delete(int idBanqueTiers, Guid? guidUtilisateur, Boolean setFirstBanqueAsPrincipaleSiPrincipaleSupprimee = false)
        {
            // Ids of zero or less are rejected before any lookup.
            if (idBanqueTiers <= 0) { throw new ArgumentException(String.Format("L'identifiant de banque tiers n'est pas défini !")); }

            // Loads the entity through GetList so that EstPrincipale is known for the principal
            // check in DeleteBanqueTiers.
            BanqueTiers banqueTiers = this.GetBanqueTiersThrowArgumentExceptionIfNull(idBanqueTiers);

            DeleteBanqueTiers(banqueTiers, guidUtilisateur, setFirstBanqueAsPrincipaleSiPrincipaleSupprimee);
        }

        public void Delete(string numeroTiers, short index, Guid? guidUtilisateur, Boolean setFirstBanqueAsPrincipaleSiPrincipaleSupprimee = false)
        {
            if (String.IsNullOrWhiteSpace(numeroTiers)) { throw new ArgumentException(String.Format("Le numéro tiers n'est pas défini !")); }
            // Indexes start at 1, so 0 and negative values are rejected.
            if (index < 1) { throw new ArgumentException(String.Format("L'index n'est pas défini !")); }

            BanqueTiers banqueTiers = this.GetBanqueTiersByTiersAndIndexThrowArgumentExceptionIfNull(numeroTiers, index);

            DeleteBanqueTiers(banqueTiers, guidUtilisateur, setFirstBanqueAsPrincipaleSiPrincipaleSupprimee);
        }

        private void DeleteBanqueTiers(BanqueTiers banqueTiers, Guid? guidUtilisateur, Boolean setFirstAsPrincipal = false)
        {
            this.ExecuteInTransaction(() =>
            {
                BanqueTiersHelper banqueTiersHelper = this.GetNewBanqueTiersHelper();
                banqueTiersHelper.CheckForDelete(banqueTiers);

                TrackingHelper trackingHelper = this.GetNewTrackingHelper();
                Boolean isTrackingOn = trackingHelper.IsTrackingOn();
                if (isTrackingOn) { guidUtilisateur = CheckGuidCreateur(guidUtilisateur); }

                F_BANQUETRepository fBanqueTRepository = this.GetNewF_BANQUETRepository();
                // Example: a third party has entries 1, 2 and 3, and 1 is principal. Deleting 1
                // without the flag throws. With the flag, entry 2 becomes principal first. If the
                // principal is the only entry, it is deleted and F_COMPTET.BT_Num is not changed.
                if (banqueTiers.EstPrincipale)
                {
                    // Counts every entry of the third party, including the one being deleted, so a
                    // count above 1 means at least one other entry remains.
                    List<F_BANQUET> fBanqueTs = fBanqueTRepository.GetByWhere($"CT_Num = @CTNum", new List<SqlParameter>() { new SqlParameter("@CTNum", banqueTiers.NumeroTiers) });
                    if (fBanqueTs.Count > 1)
                    {
                        if (!setFirstAsPrincipal)
                        {
                            throw new ArgumentException(String.Format("Il est impossible de supprimer la banque de tiers principale si le tiers possède plusieurs banque tiers !"));
                        }
                        else
                        {
                            // Picks the lowest remaining BT_Num, skipping the entry being deleted.
                            F_BANQUET fBanqueTToSetPRincipale = fBanqueTs.OrderBy(o => o.BT_Num).Where(o => o.BT_Num != banqueTiers.Index).FirstOrDefault();
                            this.DefinirBanquePrincipaleTiers(fBanqueTToSetPRincipale.CT_Num, fBanqueTToSetPRincipale.BT_Num);
                        }
                    }
                }

                // The row is loaded by cbMarq here, unlike Update, which locates it by third party
                // and index.
                F_BANQUET fBanquet = this.GetFBanqueT(fBanqueTRepository, banqueTiers.Id);
                TrackingInfo trackingInfo = null;
                // The tracking record is built from the row before it is deleted.
                if (isTrackingOn) { trackingInfo = banqueTiersHelper.GetTrackingInfoDelete(fBanquet, guidUtilisateur); }

                fBanqueTRepository.Delete(fBanquet);

                if (isTrackingOn) { trackingHelper.AddTrackingInfo(trackingInfo); }
            });
        }

        private void DefinirBanquePrincipaleTiers(string ctNum, short btNum)
        {
            // Values go in as SQL parameters. Only the schema prefix is interpolated into the
            // text.
            string requete = $"UPDATE {Context.SchemaPrefix}F_COMPTET SET BT_Num = @BTNum WHERE CT_Num = @CTNum";
            List<SqlParameter> sqlParameters = new List<SqlParameter>()
            {
                new SqlParameter("@BTNum", btNum),
                new SqlParameter("@CTNum", ctNum),
            };
            ((IGenericRepositoryV1)this.GetNewGenericRepository()).ExecuteQuery(requete, sqlParameters);
        }

        /// <summary>
        /// Uses column names directly, as F_BANQUETRepository expects, rather than the entity names
        /// GetList maps. Returns null if no row matches.
        /// </summary>
        private F_BANQUET GetFBanqueT(F_BANQUETRepository repository, string numeroTiers, short index)
        {
            Criteria critere1 = new CriteriaComparison("CT_Num", ComparisonOperator.Equals, numeroTiers);
            Criteria critere2 = new CriteriaComparison("BT_Num", ComparisonOperator.Equals, index);
            Criteria critere = new CriteriaLogical(LogicalOperator.And, critere1, critere2);
            return repository.GetByCriteria(critere).FirstOrDefault();
        }

        private F_BANQUET GetFBanqueT(F_BANQUETRepository repository, int idBanqueTiers)
        {
            Criteria critere1 = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, idBanqueTiers);
            return repository.GetByCriteria(critere1).FirstOrDefault();
        }

        /// <summary>
        /// Delegates to the user-guid checker with the accounting application type and returns
        /// whatever it gives back.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        /// <summary>
        /// Turns a missing entry into an ArgumentException naming the Id, so callers never get null
        /// back.
        /// </summary>
        private BanqueTiers GetBanqueTiersThrowArgumentExceptionIfNull(int idBanqueTiers)
        {
            BanqueTiers banqueTiers = GetBanqueTiers(idBanqueTiers);
            if (banqueTiers == null)
            {
                throw new ArgumentException(String.Format("La banque tiers {0} n'existe pas !", idBanqueTiers));
            }
            return banqueTiers;
        }

        /// <summary>
        /// Same as the Id variant, with the message naming both the index and the third party.
        /// </summary>
        private BanqueTiers GetBanqueTiersByTiersAndIndexThrowArgumentExceptionIfNull(string numeroTiers, short index)
        {
            BanqueTiers banqueTiers = GetBanqueTiers(numeroTiers, index);
            if (banqueTiers == null)
            {
                throw new ArgumentException(String.Format("La banque tiers {0} du tiers '{1}' n'existe pas !", index, numeroTiers));
            }
            return banqueTiers;
        }

        #endregion IBanqueTiersManager

        #region Private

        /// <summary>
        /// Each factory returns a new instance on every call, all sharing the same Context.
        /// </summary>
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
            return new BanqueTiersHelper(this.Manager);
        }

        private TrackingHelper GetNewTrackingHelper()
        {
            return new TrackingHelper(this.Manager);
        }

        #endregion Private
    }
}
