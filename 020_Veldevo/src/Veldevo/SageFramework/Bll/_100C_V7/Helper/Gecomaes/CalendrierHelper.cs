/*
 * Reads calendar rows from the F_CALENDRIER table and turns them into Calendrier objects. GetById
 * and GetList each get a fresh repository from GetNewF_CALENDRIERRepository, query it, and pass
 * every returned row through Map. Map copies the identity, week settings, three sets of seven
 * weekday flags and audit dates. It resolves the creator's name through a user cache helper that
 * is created on first use and kept for the life of this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal._100C_V7.Repository;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    internal class CalendrierHelper : AbstractSageManagerable, ICalendrierHelper
    {
        #region Private members
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Fallback that Map uses for both DateCreation and DateModification when the row has no
        /// value.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        private IUserCacheHelper _userCacheHelper;
        #endregion

        #region Constructor
        public CalendrierHelper(ISageManager manager)
            : base(manager)
        {
        }
        #endregion

        #region Private properties
        /// <summary>
        /// Created through GlobalFactory on first access and then reused, so an instance that never
        /// maps a row never builds the helper.
        /// </summary>
        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                return _userCacheHelper ?? (_userCacheHelper = GlobalFactory.Helpers.GetNewUserCacheHelper());
            }
        }
        #endregion

        #region Methodes

        /// <summary>
        /// Returns null for a zero or negative id without querying; otherwise returns the first row
        /// whose CAL_No equals the id, or null when none matches.
        /// </summary>
        public Calendrier GetById(int idCalendrier)
        {
            if (idCalendrier <= 0)
                return null;

            var fCalendrier =
                    GetNewF_CALENDRIERRepository().GetByCriteria(new CriteriaComparison("CAL_No", ComparisonOperator.Equals, idCalendrier))
                                                  .FirstOrDefault();

            return fCalendrier == null ? null : Map(fCalendrier);
        }

        /// <summary>
        /// Translates the caller's criteria and orders into repository terms for
        /// EntityType.Calendrier, then maps each returned row; when nothing matches, the result is
        /// an empty list rather than null.
        /// </summary>
        public List<Calendrier> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var calendriers = new List<Calendrier>();
            var repo = this.GetNewF_CALENDRIERRepository();

            var criteriaMapper = Mapper.MapCritereParam(criteria, EntityType.Calendrier);
            // With no orders given, results are sorted by Id ascending, so unordered callers still
            // get a stable sequence.
            if (orders == null)
                orders = new List<Order> { new Order("Id", OrderType.Asc) };
            var orderMapper = Mapper.MapOrderParam(orders, EntityType.Calendrier);
            // Page number and row count are passed to the repository unchanged.
            repo.GetByCriteria(criteriaMapper, orderMapper, pageNumber, rowsPerPage)
                .ForEach(o => calendriers.Add(Map(o)));

            return calendriers;
        }
        #endregion

        #region Mappage
        /// <summary>
        /// Null database values fall back to defaults instead of failing: a null CAL_No gives Id 0
        /// and a null CAL_Intitule gives an empty string.
        /// </summary>
        private Calendrier Map(F_CALENDRIER fCalendrier)
        {
            var calendrier = new Calendrier();

            calendrier.Id = fCalendrier.CAL_No.GetValueOrDefault();
            calendrier.Intitule = fCalendrier.CAL_Intitule ?? string.Empty;
            // The stored integers are cast straight to the enums, so a null column becomes the
            // enum value 0 and an integer outside the defined members is kept as is.
            calendrier.PremierJourSemaine = (PremierJourSemaine)fCalendrier.CAL_FirstWeekDay.GetValueOrDefault();
            calendrier.PremiereSemaineAnnee = (PremiereSemaineAnnee)fCalendrier.CAL_FirstWeek.GetValueOrDefault();

            // Jours ouvres
            var joursOuvres = new JoursCochable();
            calendrier.JoursOuvres = joursOuvres;
            // A day counts as checked only when its column equals 1; for example, CAL_Ouvre01 = 1
            // sets Lundi to true, while null, 0 or 2 all give false. Columns 01 to 07 map to
            // Monday through Sunday, and the two blocks below follow the same rule.
            joursOuvres.Lundi = fCalendrier.CAL_Ouvre01.GetValueOrDefault() == 1;
            joursOuvres.Mardi = fCalendrier.CAL_Ouvre02.GetValueOrDefault() == 1;
            joursOuvres.Mercredi = fCalendrier.CAL_Ouvre03.GetValueOrDefault() == 1;
            joursOuvres.Jeudi = fCalendrier.CAL_Ouvre04.GetValueOrDefault() == 1;
            joursOuvres.Vendredi = fCalendrier.CAL_Ouvre05.GetValueOrDefault() == 1;
            joursOuvres.Samedi = fCalendrier.CAL_Ouvre06.GetValueOrDefault() == 1;
            joursOuvres.Dimanche = fCalendrier.CAL_Ouvre07.GetValueOrDefault() == 1;

            // Jours de commande
            var joursCommande = new JoursCochable();
            calendrier.JoursCommande = joursCommande;
            joursCommande.Lundi = fCalendrier.CAL_OrderDay01.GetValueOrDefault() == 1;
            joursCommande.Mardi = fCalendrier.CAL_OrderDay02.GetValueOrDefault() == 1;
            joursCommande.Mercredi = fCalendrier.CAL_OrderDay03.GetValueOrDefault() == 1;
            joursCommande.Jeudi = fCalendrier.CAL_OrderDay04.GetValueOrDefault() == 1;
            joursCommande.Vendredi = fCalendrier.CAL_OrderDay05.GetValueOrDefault() == 1;
            joursCommande.Samedi = fCalendrier.CAL_OrderDay06.GetValueOrDefault() == 1;
            joursCommande.Dimanche = fCalendrier.CAL_OrderDay07.GetValueOrDefault() == 1;

            // Jours de livraison
            var joursLivraison = new JoursCochable();
            calendrier.JoursLivraison = joursLivraison;
            joursLivraison.Lundi = fCalendrier.CAL_DeliveryDay01.GetValueOrDefault() == 1;
            joursLivraison.Mardi = fCalendrier.CAL_DeliveryDay02.GetValueOrDefault() == 1;
            joursLivraison.Mercredi = fCalendrier.CAL_DeliveryDay03.GetValueOrDefault() == 1;
            joursLivraison.Jeudi = fCalendrier.CAL_DeliveryDay04.GetValueOrDefault() == 1;
            joursLivraison.Vendredi = fCalendrier.CAL_DeliveryDay05.GetValueOrDefault() == 1;
            joursLivraison.Samedi = fCalendrier.CAL_DeliveryDay06.GetValueOrDefault() == 1;
            joursLivraison.Dimanche = fCalendrier.CAL_DeliveryDay07.GetValueOrDefault() == 1;

            // Infos communes //

            calendrier.Createur = fCalendrier.cbCreateur;
            calendrier.DateCreation = fCalendrier.cbCreation ?? DefaultCbModificationDateValue;
            calendrier.DateModification = fCalendrier.cbModification ?? DefaultCbModificationDateValue;

            // The creator name is looked up from cbCreationUser alone; cbCreateur is copied above
            // without being used for this lookup.
            calendrier.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fCalendrier.cbCreationUser);

            return calendrier;
        }

        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            // The lookup covers both the accounting and the commercial management applications.
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, new[] { TypeApplicationSage.Comptabilite, TypeApplicationSage.GestionCommerciale });
        }
        #endregion

        /// <summary>
        /// Each call builds a new repository on the inherited Context, so every query above uses
        /// its own repository instance.
        /// </summary>
        public F_CALENDRIERRepository GetNewF_CALENDRIERRepository()
        {
            return new F_CALENDRIERRepository(Context);
        }
    }
}
