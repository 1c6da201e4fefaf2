/*
 * Manages banks. Reads always go through an older manager obtained from FactoryBll. Insert, Update
 * and both Delete overloads read Config.UseOM on each call: when it is set, they run checkers and
 * an actor inside ExecuteOnHelperHolder, and otherwise they hand the call to the older manager. On
 * the helper-holder path, every write validates or completes the entity before acting, so an
 * exception from a checker stops the write before anything is written.
 */
using Veldevo.SageFramework.Bll.Factory;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using SageFramework2.Common;

namespace SageFramework2.Managers
{
    internal class BanqueManager : AbstractSageManagerable, IBanqueManager
    {
        #region Private Fields

        /// <summary>
        /// This property is evaluated on every access: each use builds a new FactoryBll around the
        /// shared Manager and asks it for a manager, so nothing is cached between calls.
        /// </summary>
        private IBanqueManager banqueManagerV1 { get { return new FactoryBll(Manager).GetBanqueManager(true); } }

        #endregion Private Fields

        #region Constructors

        public BanqueManager(ISageManager manager) : base(manager, null) { }

        #endregion Constructors

        #region Public Methods

        public IList<Banque> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return banqueManagerV1.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public Banque GetByAbrege(string abrege)
        {
            return banqueManagerV1.GetByAbrege(abrege);
        }

        public Banque GetById(int banqueId)
        {
            return banqueManagerV1.GetById(banqueId);
        }

        /// <summary>
        /// A null bank is rejected before the flag is read, so both paths share that check. On the
        /// helper-holder path, the creator guid is resolved first, then the bank is checked or
        /// completed, and only then is it inserted with the resolved guid.
        /// </summary>
        public void Insert(Banque banque, Guid? guidCreateur)
        {
            if (banque == null)
            {
                throw new ArgumentNullException("banque");
            }

            if (Config.UseOM)
            {
                ExecuteOnHelperHolder((helperHolder) =>
                {
                    Guid? guidCreateurId = CheckGuidCreateur(guidCreateur, helperHolder);

                    helperHolder.BanqueInsertChecker.CheckOrInitialize(banque);
                    helperHolder.BanqueInsertor.InsertBanque(banque, guidCreateurId);
                });
            }
            else
            {
                banqueManagerV1.Insert(banque, guidCreateur);
            }
        }

        /// <summary>
        /// A null bank throws on either path. On the helper-holder path, the update checker must
        /// pass or complete the entity before the updator runs.
        /// </summary>
        public void Update(Banque banque)
        {
            if (banque == null)
            {
                throw new ArgumentNullException("banque");
            }

            if (Config.UseOM)
            {
                ExecuteOnHelperHolder((helperHolder) =>
                {
                    helperHolder.BanqueUpdateChecker.CheckOrInitialize(banque);
                    helperHolder.BanqueUpdator.UpdateBanque(banque);
                });
            }
            else
            {
                banqueManagerV1.Update(banque);
            }
        }

        /// <summary>
        /// The id has to be strictly positive only on the helper-holder path, and that test runs
        /// inside the lambda. For example, 0 throws ArgumentException there, while the older path
        /// receives 0 unchanged.
        /// </summary>
        public void Delete(int idBanque)
        {
            if (Config.UseOM)
            {
                ExecuteOnHelperHolder((helperHolder) =>
                {
                    if (idBanque <= 0)
                    {
                        throw new ArgumentException("L'identifiant de la banque est invalide !");
                    }

                    // The existence lookup comes before the deletor, so an unknown id fails here
                    // and the deletor is never reached.
                    helperHolder.ExistenceChecker.GetBanqueThrowExceptionIfNotExists(idBanque);
                    helperHolder.BanqueDeletor.DeleteBanque(idBanque);
                });
            }
            else
            {
                banqueManagerV1.Delete(idBanque);
            }
        }

        /// <summary>
        /// A null, empty or whitespace abrege is refused only when UseOM is set; the older path
        /// receives it unchecked.
        /// </summary>
        public void Delete(string abregeBanque)
        {
            if (Config.UseOM)
            {
                if (string.IsNullOrWhiteSpace(abregeBanque))
                {
                    throw new ArgumentNullException("abregeBanque");
                }

                ExecuteOnHelperHolder((helperHolder) =>
                {
                    // The bank is resolved by abrege, and the deletor is then given the Id of the
                    // row found, so the deletor always works on an identifier rather than on the
                    // short name.
                    Banque banque = helperHolder.ExistenceChecker.GetBanqueThrowExceptionIfNotExists(abregeBanque);
                    helperHolder.BanqueDeletor.DeleteBanque(banque.Id);
                });
            }
            else
            {
                banqueManagerV1.Delete(abregeBanque);
            }
        }

        #endregion Public Methods
    }
}
