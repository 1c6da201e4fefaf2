/*
 * Loads calendar records (F_CALENDRIER rows) and turns each one into a Calendrier model. GetById
 * looks up a single row by CAL_No. GetList first translates generic criteria and orders through
 * Mapper for EntityType.Calendrier, then reads one page. Both paths go through the private Map,
 * which fills defaults for null columns and converts the seven CAL_Ouvre columns into a
 * JoursCochable. Every query builds a fresh repository on the inherited Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class CalendrierHelper : AbstractSageManagerable, global::SageFramework.Common.Interfaces.ICalendrierHelper
    {
        #region Fields

        /// <summary>
        /// Backing field for UserCacheHelper. It stays null until that property is first read.
        /// </summary>
        private IUserCacheHelper _userCacheHelper;

        /// <summary>
        /// Set to SqlSmallDateTime.MinValue. Map uses it when cbModification is null, and it is
        /// always used for DateCreation.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        #endregion

        #region Constructor

        public CalendrierHelper(ISageManager manager) : base(manager) { }

        #endregion

        #region Properties

        /// <summary>
        /// The helper is created through GlobalFactory on first access and then reused for the life
        /// of this CalendrierHelper.
        /// </summary>
        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GlobalFactory.Helpers.GetNewUserCacheHelper();
                }

                return _userCacheHelper;
            }
        }
        #endregion

        #region Public Method

        public Calendrier GetById(int idCalendrier)
        {
            // Zero and negative ids return null without touching the database.
            if (idCalendrier <= 0)
            {
                return null;
            }

            // A missing row gives null. If several rows share the number, the first one the
            // repository returns is used.
            var fCalendrier = GetNewF_CALENDRIERRepository().GetByCriteria(new CriteriaComparison("CAL_No", ComparisonOperator.Equals, idCalendrier)).FirstOrDefault();

            if (fCalendrier == null)
            {
                return null;
            }

            return Map(fCalendrier);
        }

        public List<Calendrier> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<Calendrier>();
            F_CALENDRIERRepository calendrierRepository = GetNewF_CALENDRIERRepository();

            var criteriaResult = Mapper.MapCritereParam(criteria, EntityType.Calendrier);
            // A default ascending sort on "Id" is applied only when orders is null. An empty list
            // is passed on as it is, with no sort added.
            if (orders == null)
            {
                orders = new List<Order>
                {
                    new Order("Id", OrderType.Asc)
                };
            }

            // Mapper translates model-level names such as "Id" into the repository's order form.
            var ordersResult = Mapper.MapOrderParam(orders, EntityType.Calendrier);

            // pageNumber and rowsPerPage are passed to the repository unchanged, including their
            // default of 0.
            calendrierRepository.GetByCriteria(criteriaResult, ordersResult, pageNumber, rowsPerPage).ForEach(o => data.Add(Map(o)));

            return data;
        }

        #endregion

        #region Pravite Method

        private Calendrier Map(F_CALENDRIER fCalendrier)
        {
            // The JoursCochable is created before the initializer so the calendar holds this same
            // instance while the day flags are set after it.
            var JoursOuvres = new JoursCochable();

            // A null number becomes 0 and a null label becomes empty. FirstWeekDay and FirstWeek
            // are cast straight to their enums, so a null becomes enum value 0 and an out-of-range
            // number is not checked.
            var calendrier = new Calendrier
            {
                Id = fCalendrier.CAL_No ?? 0,
                Intitule = fCalendrier.CAL_Intitule ?? string.Empty,
                PremierJourSemaine = (PremierJourSemaine)(fCalendrier.CAL_FirstWeekDay ?? 0),
                PremiereSemaineAnnee = (PremiereSemaineAnnee)(fCalendrier.CAL_FirstWeek ?? 0),

                JoursOuvres = JoursOuvres,

                Createur = fCalendrier.cbCreateur,
                DateModification = fCalendrier.cbModification ?? DefaultCbModificationDateValue,
                UtilisateurCreateur = null,
                DateCreation = DefaultCbModificationDateValue,
            };

            // A day counts as worked only when its column equals exactly 1. Any other value gives
            // false.
            JoursOuvres.Lundi = fCalendrier.CAL_Ouvre01 == 1;
            JoursOuvres.Mardi = fCalendrier.CAL_Ouvre02 == 1;
            JoursOuvres.Mercredi = fCalendrier.CAL_Ouvre03 == 1;
            JoursOuvres.Jeudi = fCalendrier.CAL_Ouvre04 == 1;
            JoursOuvres.Vendredi = fCalendrier.CAL_Ouvre05 == 1;
            JoursOuvres.Samedi = fCalendrier.CAL_Ouvre06 == 1;
            JoursOuvres.Dimanche = fCalendrier.CAL_Ouvre07 == 1;

            return calendrier;
        }

        /// <summary>
        /// Resolves the creator's user name through the user cache, limited to the
        /// GestionCommerciale application.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, new[] { TypeApplicationSage.GestionCommerciale });
        }

        #endregion

        #region Bach Repository

        /// <summary>
        /// Each call returns a new repository that shares the manager's Context.
        /// </summary>
        public F_CALENDRIERRepository GetNewF_CALENDRIERRepository()
        {
            return new F_CALENDRIERRepository(Context);
        }

        #endregion
    }
}
