/*
 * Reads and writes a third party's bank records in the Sage F_BANQUET table. It also keeps the
 * party's main bank in step; that choice is stored as BT_Num on the party's F_COMPTET row. All
 * reads go through GetList, which joins both tables to derive EstPrincipale, and every
 * single-record lookup is a filtered call to it. Insert, Update and the delete path each run their
 * writes inside one ExecuteInTransaction call. When the record is flagged as main, they rewrite
 * F_COMPTET.BT_Num through DefinirBanquePrincipaleTiers. Update and delete check the user guid and
 * record tracking only when tracking is on, while Insert always checks the creator guid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Maestria;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Maestria
{
    internal class BanqueTiersManager : AbstractSageManagerable, IBanqueTiersManager
    {
        public BanqueTiersManager(ISageManager manager) : base(manager)
        {
        }

        #region InterfaceImplementation

        /// <summary>
        /// Pages and filters the joined query below, then turns each DataRow into a BanqueTiers
        /// through BanqueTiersHelper. With pageNumber and rowsPerPage at 0, GetData receives them
        /// unchanged.
        /// </summary>
        public IList<BanqueTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // EstPrincipale is 1 only for the bank whose bt_num matches the party's
            // F_COMPTET.bt_num. For example, if the party stores 2 and has banks 1, 2 and 3, only
            // bank 2 comes back flagged. The INNER JOIN drops any bank row whose CT_Num has no
            // F_COMPTET row.
            string table = $@"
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
            // Translates criteria written against BanqueTiers property names into criteria on the
            // query's columns.
            Criteria critere = Mapper.MapCritereParam(criteria, EntityType.BanqueTiers);

            List<Order> o = null;
            // With no order given, rows sort by party number and then bank index, so results are
            // stable across pages.
            if (orders == null || orders.Count == 0)
            {
                o = new List<Order>
                {
                    new Order("CT_Num", OrderType.Asc),
                    new Order("BT_Num", OrderType.Asc)
                };
            }
            else
            {
                o = Mapper.MapOrderParam(orders, EntityType.BanqueTiers);
            }
            
            DataTable dataTable = GetNewGenericRepository().GetData(table, critere, o, pageNumber, rowsPerPage);

            List<BanqueTiers> data = new List<BanqueTiers>();

            BanqueTiersHelper helper = GetNewBanqueTiersHelper();
            foreach (DataRow row in dataTable.Rows)
            {
                data.Add(helper.MapFromDataRow(row));
            }

            return data;
        }

        /// <summary>
        /// All banks of one party, in the default CT_Num then BT_Num order.
        /// </summary>
        public IList<BanqueTiers> GetListBanqueTiers(string numeroTiers)
        {
            Criteria critere = new CriteriaComparison(nameof(BanqueTiers.NumeroTiers), ComparisonOperator.Equals, numeroTiers);
            return GetList(critere);
        }

        /// <summary>
        /// A bank is identified within its party by the pair (NumeroTiers, Index); returns null
        /// when no row matches.
        /// </summary>
        public BanqueTiers GetBanqueTiers(string numeroTiers, short index)
        {
            var critere0 = new CriteriaComparison(nameof(BanqueTiers.NumeroTiers), ComparisonOperator.Equals, numeroTiers);
            var critere1 = new CriteriaComparison(nameof(BanqueTiers.Index), ComparisonOperator.Equals, index);
            var critere = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critere0, critere1 });
            return GetList(critere).FirstOrDefault();
        }

        /// <summary>
        /// Looks a bank up by Id, which Insert fills from the row's cbMarq; returns null when none
        /// matches.
        /// </summary>
        public BanqueTiers GetBanqueTiers(int id)
        {
            var critere = new CriteriaComparison(nameof(BanqueTiers.Id), ComparisonOperator.Equals, id);
            return GetList(critere).FirstOrDefault();
        }

        public void Insert(BanqueTiers banqueTiers, Guid? guidCreateur)
        {
            if (banqueTiers == null)
            {
                throw new ArgumentNullException();
            }
            
            // Unlike Update and delete, the creator guid is checked whether or not tracking is on.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            var helper = GetNewBanqueTiersHelper();
            var banqueTiersRepository = GetNewF_BANQUETRepository();

            ExecuteInTransaction(() =>
            {
                // Validation and defaulting run inside the transaction, before mapping, so the
                // mapped row carries the initialized values.
                helper.CheckOrInitializeInfosInsert(banqueTiers);
                var fbanqueTiers = helper.Map(banqueTiers, guidCreateur);
                // The new BT_Num is computed inside the same transaction as the insert that uses
                // it.
                fbanqueTiers.BT_Num = helper.GetNextIndex(banqueTiers.NumeroTiers);
                banqueTiersRepository.Insert(fbanqueTiers);

                // Reloads the inserted row by the cbMarq left on the mapped object after Insert,
                // then copies the stored BT_Num and cbMarq back onto the caller's object as Index
                // and Id.
                var critere = new CriteriaComparison(nameof(F_BANQUET.cbMarq), ComparisonOperator.Equals, fbanqueTiers.cbMarq);
                fbanqueTiers = banqueTiersRepository.GetByCriteria(critere).FirstOrDefault();
                if (fbanqueTiers != null)
                {
                    banqueTiers.Index = fbanqueTiers.BT_Num;
                    banqueTiers.Id = fbanqueTiers.cbMarq;
                }

                // Marking the bank as main means pointing the party's F_COMPTET.BT_Num at it. This
                // must come after the reload, because Index now holds the stored value.
                if (banqueTiers.EstPrincipale)
                {
                    DefinirBanquePrincipaleTiers(banqueTiers.NumeroTiers, banqueTiers.Index);
                }

                Manager.CommonManager.UtilitiesManager.RefreshSageBanqueTiersDisplay(banqueTiers.NumeroTiers, banqueTiers.Index, OperationType.Insertion);
            });
        }

        /// <summary>
        /// Locates the existing row by (NumeroTiers, Index), so the caller's Index must name an
        /// existing bank.
        /// </summary>
        public void Update(BanqueTiers banqueTiers, Guid? guidUtilisateur)
        {
            if (banqueTiers == null)
            {
                throw new ArgumentNullException($@"Aucune banque tiers n'a été fourni pour la mise à jour !");
            }
            
            var helper = GetNewBanqueTiersHelper();
            var fBanqueTRepository = GetNewF_BANQUETRepository();

            ExecuteInTransaction(() =>
            {
                var trackingHelper = GetNewTrackingHelper();
                // Tracking state decides both whether the user guid is checked and whether a
                // before-image is kept.
                var isTrackingOn = trackingHelper.IsTrackingOn();

                if (isTrackingOn)
                {
                    guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
                }

                helper.CheckOrInitializeInfosUpdate(banqueTiers);
                var fBanqueT = GetFBanqueT(fBanqueTRepository, banqueTiers.NumeroTiers, banqueTiers.Index);
                F_BANQUET clonedfBanqueT = null;

                // The clone is taken before Map overwrites fBanqueT, so GetTrackingInfoUpdate can
                // compare old and new values.
                if (isTrackingOn)
                {
                    clonedfBanqueT = helper.Clone(fBanqueT);
                }
                
                // Passes the loaded row as the target, so the mapper writes onto the existing
                // record rather than a new one.
                fBanqueT = helper.Map(banqueTiers, null, fBanqueT);

                TrackingInfo trackingInfo = null;
                if (isTrackingOn)
                {
                    trackingInfo = helper.GetTrackingInfoUpdate(clonedfBanqueT, fBanqueT, guidUtilisateur);
                }
                
                fBanqueTRepository.Update(fBanqueT);

                // Only a true EstPrincipale changes the main bank; passing false does not move the
                // main bank away from this record.
                if (banqueTiers.EstPrincipale)
                {
                    DefinirBanquePrincipaleTiers(banqueTiers.NumeroTiers, banqueTiers.Index);
                }

                trackingHelper.AddTrackingInfo(trackingInfo);

                // The display is refreshed with OperationType.Insertion here, not Update.
                Manager.CommonManager.UtilitiesManager.RefreshSageBanqueTiersDisplay(banqueTiers.NumeroTiers, banqueTiers.Index, OperationType.Insertion);
            });
        }

        /// <summary>
        /// Ids of zero or below are rejected before any lookup. Otherwise the record is loaded by
        /// Id, which throws if it does not exist, so DeleteBanqueTiers gets a BanqueTiers with
        /// EstPrincipale already computed.
        /// </summary>
        public void Delete(int idBanqueTiers, Guid? guidUtilisateur, bool setFirstBanqueAsPrincipaleSiPrincipaleSupprimee = false)
        {
            if (idBanqueTiers <= 0)
            {
                throw new ArgumentException($@"L'identifiant de banque tiers n'est pas défini !");
            }

            var banqueTiers = GetBanqueTiersThrowArgumentExceptionIfNull(idBanqueTiers);
            DeleteBanqueTiers(banqueTiers, guidUtilisateur, setFirstBanqueAsPrincipaleSiPrincipaleSupprimee);
        }

        public void Delete(string numeroTiers, short index, Guid? guidUtilisateur, bool setFirstBanqueAsPrincipaleSiPrincipaleSupprimee = false)
        {
            if (string.IsNullOrWhiteSpace(numeroTiers))
            {
                throw new ArgumentException($@"Le numéro tiers n'est pas défini !");
            }

            // Bank indexes start at 1, so 0 or a negative value is rejected as undefined.
            if (index < 1)
            {
                throw new ArgumentException($@"L'index n'est pas défini !");
            }

            var banqueTiers = GetBanqueTiersByTiersAndIndexThrowArgumentExceptionIfNull(numeroTiers, index);
            DeleteBanqueTiers(banqueTiers, guidUtilisateur, setFirstBanqueAsPrincipaleSiPrincipaleSupprimee);
        }
        
        #endregion InterfaceImplementation

        #region PrivateMethod

        /// <summary>
        /// Deletes one bank in a single transaction, first handing the main-bank role to another
        /// bank when the deleted one holds it and the party has others.
        /// </summary>
        private void DeleteBanqueTiers(BanqueTiers banqueTiers, Guid? guidUtilisateur, bool setFirstAsPrincipal = false)
        {
            ExecuteInTransaction(() =>
            {
                var helper = GetNewBanqueTiersHelper();

                // CheckForDelete runs inside the transaction, before any guid check or write.
                helper.CheckForDelete(banqueTiers);

                var trackingHelper = GetNewTrackingHelper();
                var isTrackingOn = trackingHelper.IsTrackingOn();

                if (isTrackingOn)
                {
                    guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
                }

                var repository = GetNewF_BANQUETRepository();

                // EstPrincipale comes from the GetList join, so this reflects the party's current
                // main bank.
                if (banqueTiers.EstPrincipale)
                {
                    var lstBanqueTiers = repository.GetByWhere($@"CT_Num = @CTNum", new List<SqlParameter>{new SqlParameter(@"@CTNum", banqueTiers.NumeroTiers)});
                    // A sole bank that is main is deleted without touching F_COMPTET.BT_Num. With
                    // more banks and setFirstAsPrincipal false, the delete is refused.
                    if (lstBanqueTiers.Count > 1)
                    {
                        if (!setFirstAsPrincipal)
                        {
                            throw new ArgumentException($"Il est impossible de supprimer la banque de tiers principale si le tiers possède plusieurs banque tiers !");
                        }

                        // Picks the lowest BT_Num other than the one being deleted. For example,
                        // deleting main bank 1 from banks 1, 2 and 3 makes bank 2 the main one.
                        // Since the list has more than one row, one always remains.
                        var firstBanqueTiers = lstBanqueTiers.OrderBy(o => o.BT_Num).Where(o => !(o.BT_Num == banqueTiers.Index)).FirstOrDefault();
                        DefinirBanquePrincipaleTiers(firstBanqueTiers.CT_Num, firstBanqueTiers.BT_Num);
                    }
                }

                // Loads the raw row by cbMarq (the BanqueTiers Id) so the tracking snapshot
                // reflects the stored values before deletion.
                var fBanqueT = GetFBanqueT(repository, banqueTiers.Id);
                TrackingInfo trackingInfo = null;
                if (isTrackingOn)
                {
                    trackingInfo = helper.GetTrackingInfoDelete(fBanqueT, guidUtilisateur);
                }

                repository.Delete(fBanqueT);

                if (isTrackingOn)
                {
                    trackingHelper.AddTrackingInfo(trackingInfo);
                }
            });
        }

        /// <summary>
        /// Sets which bank is main by writing its index onto the party's F_COMPTET row, using
        /// parameterised SQL. The cast exposes ExecuteQuery, which is reached through
        /// IGenericRepositoryV1.
        /// </summary>
        private void DefinirBanquePrincipaleTiers(string ctNum, short btNum)
        {
            ((IGenericRepositoryV1)GetNewGenericRepository()).ExecuteQuery(
                $"UPDATE {Context.SchemaPrefix}F_COMPTET SET BT_Num = @BTNum WHERE CT_Num = @CTNum",
                new List<SqlParameter>
                {
                    new SqlParameter($@"@BTNum", btNum),
                    new SqlParameter($@"@CTNum", ctNum)
                });
        }

        /// <summary>
        /// Raw row lookup by party number and bank index; returns null when none matches.
        /// </summary>
        private F_BANQUET GetFBanqueT(F_BANQUETRepository repository, string numeroTiers, short index)
        {
            var critere0 = new CriteriaComparison(nameof(F_BANQUET.CT_Num), ComparisonOperator.Equals, numeroTiers);
            var critere1 = new CriteriaComparison(nameof(F_BANQUET.BT_Num), ComparisonOperator.Equals, index);
            var critere = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critere0, critere1 });
            return repository.GetByCriteria(critere).FirstOrDefault();
        }

        /// <summary>
        /// Raw row lookup by cbMarq; returns null when none matches.
        /// </summary>
        private F_BANQUET GetFBanqueT(F_BANQUETRepository repository, int idBanqueTiers)
        {
            Criteria criteria = new CriteriaComparison(nameof(F_BANQUET.cbMarq), ComparisonOperator.Equals, idBanqueTiers);
            return repository.GetByCriteria(criteria).FirstOrDefault();
        }
        
        /// <summary>
        /// Validates the user guid for the accounting application and returns the value the checker
        /// hands back, which callers use in place of the one passed in.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            var checker = GlobalFactory.Checkers.GetNewGuidUserChecker();
            return checker.CheckUserGuid(guidCreateur, TypeApplicationSage.Comptabilite);
        }

        /// <summary>
        /// Turns a missing bank into an ArgumentException naming the Id, so delete callers get an
        /// error instead of null.
        /// </summary>
        private BanqueTiers GetBanqueTiersThrowArgumentExceptionIfNull(int idBanqueTiers)
        {
            BanqueTiers banqueTiers = GetBanqueTiers(idBanqueTiers);

            if (banqueTiers == null)
            {
                throw new ArgumentException($@"La banque tiers {idBanqueTiers} n'existe pas !");
            }

            return banqueTiers;
        }

        /// <summary>
        /// Turns a missing bank into an ArgumentException naming the index and party number.
        /// </summary>
        private BanqueTiers GetBanqueTiersByTiersAndIndexThrowArgumentExceptionIfNull(string numeroTiers, short index)
        {
            BanqueTiers banqueTiers = GetBanqueTiers(numeroTiers, index);

            if (banqueTiers == null)
            {
                throw new ArgumentException($@"La banque tiers {index} du tiers '{numeroTiers}' n'existe pas !");
            }

            return banqueTiers;
        }

        #endregion PrivateMethod

        #region FactoryMethod

        /// <summary>
        /// Each factory call builds a new instance over the shared Context or Manager, so nothing
        /// is cached between calls.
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
            return new BanqueTiersHelper(Manager);
        }

        private TrackingHelper GetNewTrackingHelper()
        {
            return new TrackingHelper(Manager);
        }

        #endregion FactoryMethod
    }
}
