using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using I7_70 = Veldevo.SageFramework.Bll.I7_70.Helper.Common;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    /// <summary>
    /// Gestion du calendrier (partie Gecomaes)
    /// </summary>
    internal class CalendrierHelper : AbstractSageManagerable, global::SageFramework.Common.Interfaces.ICalendrierHelper
    {
        /// <summary>
        /// Helper de cache des utilisateurs
        /// </summary>
        private IUserCacheHelper _userCacheHelper;

        /// <summary>
        /// Propriété renvoyant la valeur
        /// minimum correcte en base de données pour le champ "cbModification"
        /// </summary>
        private readonly DateTime MinDateValue = Dal.Common.SqlDateTime.MinValue;

        /// <summary>
        /// Propriété renvoyant la valeur
        /// minimum correcte en base de données pour le champ "cbModification"
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = Dal.Common.SqlDateTime.MinValue;

        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        /// <param name="manager">Gestionnaire parent</param>
        public CalendrierHelper(SageFramework.Common.ISageManager manager) : base(manager)
        {

        }

        /// <summary>
        /// Helper de cache des utilisateurs
        /// </summary>
        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                if (_userCacheHelper == null)
                    _userCacheHelper = GlobalFactory.Helpers.GetNewUserCacheHelper();
                return _userCacheHelper;
            }
        }

        /// <summary>
        /// Recherche du calendrier d'id "idCalendrier".
        /// </summary>
        /// <param name="idCalendrier">Identifiant du calendrier recherché</param>
        /// <returns>Le calendrier trouvé. Null si non trouvé</returns>
        public Calendrier GetById(int idCalendrier)
        {
            // Ids of zero or below return null without querying, so callers get the same result as
            // for an unknown id.
            if (idCalendrier <= 0)
                return null;
            // The criteria matches on CAL_No only. If several rows share the number, the first
            // returned row wins; if none does, the result is null.
            var fCalendrier = GetNewF_CALENDRIERRepository().GetByCriteria(new CriteriaComparison("CAL_No", ComparisonOperator.Equals, idCalendrier)).FirstOrDefault();
            if (fCalendrier == null)
                return null;
            return Map(fCalendrier);
        }

        /// <summary>
        /// Recherche de la liste des calendriers correspondants aux paramètres passés.
        /// </summary>
        /// <param name="criteria">Criteres de recherche</param>
        /// <param name="orders">Liste des paramètres de tri</param>
        /// <param name="pageNumber">Numéro de la page désiré</param>
        /// <param name="rowsPerPage">Nombre d'entités par page</param>
        /// <returns>Liste des calendriers correspondant aux paramètres</returns>
        public List<Calendrier> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The result is built fresh on each call, so an empty query result gives an empty
            // list, never null.
            var data = new List<Calendrier>();
            var repository = GetNewF_CALENDRIERRepository();
            // The criteria are translated from business field names to the database columns of the
            // calendar entity before the repository sees them.
            var criterias = Mapper.MapCritereParam(criteria, I7_70.Helper.Common.EntityType.Calendrier);
            // Without an explicit order, results are sorted by Id ascending. This keeps pages
            // stable when pageNumber and rowsPerPage are used.
            if (orders == null)
                orders = new List<Order> { new Order("Id", OrderType.Asc) };
            var orders100C = Mapper.MapOrderParam(orders, I7_70.Helper.Common.EntityType.Calendrier);
            // pageNumber and rowsPerPage default to 0 and are passed through unchanged. How 0 is
            // handled is left to the repository.
            var fCalendriers = repository.GetByCriteria(criterias, orders100C, pageNumber, rowsPerPage);
            fCalendriers.ForEach(o => data.Add(Map(o)));
            return data;
        }

        /// <summary>
        /// Récupère les données d'un calendrier pour le mapper en donnée métier Calendrier
        /// </summary>
        /// <param name="fCalendrier">données métier calendrier</param>
        /// <returns></returns>
        private Calendrier Map(F_CALENDRIER fCalendrier)
        {
            // Null columns map to neutral values: 0 for ids and enums, an empty string for the
            // label, false for working days, and the SQL minimum date for timestamps.
            var calendrier = new Calendrier()
            {
                Id = fCalendrier.CAL_No ?? 0,
                Intitule = fCalendrier.CAL_Intitule ?? string.Empty,
                PremierJourSemaine = (PremierJourSemaine)(fCalendrier.CAL_FirstWeekDay ?? 0),
                PremiereSemaineAnnee = (PremiereSemaineAnnee)(fCalendrier.CAL_FirstWeek ?? 0),
                JoursOuvres = new JoursCochable
                {
                    Lundi = (fCalendrier.CAL_Ouvre01 ?? 0) == 1,
                    Mardi = (fCalendrier.CAL_Ouvre02 ?? 0) == 1,
                    Mercredi = (fCalendrier.CAL_Ouvre03 ?? 0) == 1,
                    Jeudi = (fCalendrier.CAL_Ouvre04 ?? 0) == 1,
                    Vendredi = (fCalendrier.CAL_Ouvre05 ?? 0) == 1,
                    Samedi = (fCalendrier.CAL_Ouvre06 ?? 0) == 1,
                    Dimanche = (fCalendrier.CAL_Ouvre07 ?? 0) == 1,
                },
                Createur = fCalendrier.cbCreateur,
                DateCreation = (fCalendrier.cbCreation != null) ? (DateTime)fCalendrier.cbCreation : DefaultCbModificationDateValue,
                DateModification = (fCalendrier.cbModification != null) ? (DateTime)fCalendrier.cbModification : DefaultCbModificationDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser((Guid?)fCalendrier.cbCreationUser)            };

            return calendrier;
        }

        /// <summary>
        /// Récupère le nom de l'utilisateur correspondant à la valeur "cbCreationUser" passée en paramètre.
        /// </summary>
        /// <param name="cbCreationUser">GUID de l'utilisateur recherché</param>
        /// <returns>Le nom de l'utilisateur</returns>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            // A new array is allocated on each call, so the application filter cannot be altered
            // by the cache helper between records.
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, new[] { TypeApplicationSage.GestionCommerciale });
        }

        /// <summary>
        /// Création d'un F_CALENDRIERRepository
        /// </summary>
        /// <returns>Le F_CALENDRIERRepository. Null si erreur à la création du F_CALENDRIERRepository</returns>
        public F_CALENDRIERRepository GetNewF_CALENDRIERRepository()
        {
            // Each call returns a new repository bound to the current Context, so all queries
            // share that context's connection and transaction scope.
            return new F_CALENDRIERRepository(Context);
        }
    }
}
