/*
 * Reads calendars from the F_CALENDRIER table and turns each row into a Calendrier business
 * object. Writing is refused. The base AbstractMapper runs queries through GetByCriteria. It uses
 * GetNewRepository for data access, the field dictionary to pair business property paths with
 * columns, and MapToBusinessObject to build each result. GetAll and GetById are thin wrappers over
 * that query path, while the insert, map-to-row and creation-data hooks throw
 * ApplicationException.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V7;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL._100C_V7
{
    internal class CalendrierMapper : AbstractMapper<Calendrier, F_CALENDRIER, F_CALENDRIERRepository>, ICalendrierMapper
    {
        public CalendrierMapper(IHelperHolder helperHolder) : base(helperHolder, null)
        {
        }

        public List<Calendrier> GetAll()
        {
            // Calling GetByCriteria with no criteria asks the base query for every calendar row,
            // each mapped through MapToBusinessObject.
            return GetByCriteria();
        }

        public Calendrier GetById(int idCalendrier)
        {
            // The criterion names the business property Id, which CompleteStandardFieldDico pairs
            // with the CAL_No column.
            Criteria criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idCalendrier);
            List<Calendrier> calendriers = GetByCriteria(criteria);
            // Guards against a null list so that case gives null rather than an exception; with
            // zero matches FirstOrDefault also returns null.
            if (calendriers == null)
            {
                return null;
            }
            return calendriers.FirstOrDefault();
        }

        /// <summary>
        /// Each key is a business property path, dotted for the nested JoursCochable groups, and
        /// each value is its column. Dictionary.Add throws on a duplicate key, so a name added
        /// twice here, or one already present in the passed dictionary, makes this fail.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateCreation", "cbCreation");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("Id", "CAL_No");
            dicoToComplete.Add("Intitule", "CAL_Intitule");
            dicoToComplete.Add("PremiereSemaineAnnee", "CAL_FirstWeek");
            dicoToComplete.Add("PremierJourSemaine", "CAL_FirstWeekDay");

            // Column suffixes 01 to 07 run from Monday to Sunday in all three day groups, and
            // MapToBusinessObject reads them in the same order.
            dicoToComplete.Add("JoursOuvres.Lundi", "CAL_Ouvre01");
            dicoToComplete.Add("JoursOuvres.Mardi", "CAL_Ouvre02");
            dicoToComplete.Add("JoursOuvres.Mercredi", "CAL_Ouvre03");
            dicoToComplete.Add("JoursOuvres.Jeudi", "CAL_Ouvre04");
            dicoToComplete.Add("JoursOuvres.Vendredi", "CAL_Ouvre05");
            dicoToComplete.Add("JoursOuvres.Samedi", "CAL_Ouvre06");
            dicoToComplete.Add("JoursOuvres.Dimanche", "CAL_Ouvre07");

            dicoToComplete.Add("JoursCommande.Lundi", "CAL_OrderDay01");
            dicoToComplete.Add("JoursCommande.Mardi", "CAL_OrderDay02");
            dicoToComplete.Add("JoursCommande.Mercredi", "CAL_OrderDay03");
            dicoToComplete.Add("JoursCommande.Jeudi", "CAL_OrderDay04");
            dicoToComplete.Add("JoursCommande.Vendredi", "CAL_OrderDay05");
            dicoToComplete.Add("JoursCommande.Samedi", "CAL_OrderDay06");
            dicoToComplete.Add("JoursCommande.Dimanche", "CAL_OrderDay07");

            dicoToComplete.Add("JoursLivraison.Lundi", "CAL_DeliveryDay01");
            dicoToComplete.Add("JoursLivraison.Mardi", "CAL_DeliveryDay02");
            dicoToComplete.Add("JoursLivraison.Mercredi", "CAL_DeliveryDay03");
            dicoToComplete.Add("JoursLivraison.Jeudi", "CAL_DeliveryDay04");
            dicoToComplete.Add("JoursLivraison.Vendredi", "CAL_DeliveryDay05");
            dicoToComplete.Add("JoursLivraison.Samedi", "CAL_DeliveryDay06");
            dicoToComplete.Add("JoursLivraison.Dimanche", "CAL_DeliveryDay07");
        }

        /// <summary>
        /// Returning null here and from GetInfoLibreList means this mapper supplies no row for
        /// update and no free-field list.
        /// </summary>
        protected override F_CALENDRIER GetDbObjectWithoutFreeFieldsForUpdate(Calendrier blObject)
        {
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Insert, MapToDbObject and ManageCreationData all throw ApplicationException, so this
        /// mapper cannot create or change calendars.
        /// </summary>
        protected override F_CALENDRIER CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("Il n'est pas possible d'insérer des calendriers !");
        }

        protected override F_CALENDRIERRepository GetNewRepository()
        {
            return (new F_CALENDRIERRepository(Context));
        }

        protected override Calendrier MapToBusinessObject(F_CALENDRIER dbobject)
        {
            Calendrier calendrier = new Calendrier();
            // Null columns fall back to defaults: 0 for Id, an empty title, and enum value 0 for
            // both week settings. A stored number outside an enum's defined values still casts
            // without error and yields an undefined enum value.
            calendrier.Id = dbobject.CAL_No ?? 0;
            calendrier.Intitule = dbobject.CAL_Intitule ?? string.Empty;
            calendrier.PremierJourSemaine = (PremierJourSemaine)(dbobject.CAL_FirstWeekDay ?? 0);
            calendrier.PremiereSemaineAnnee = (PremiereSemaineAnnee)(dbobject.CAL_FirstWeek ?? 0);

            var joursOuvres = new JoursCochable();
            calendrier.JoursOuvres = joursOuvres;
            // A day counts as checked only when its column equals 1; null, 0 or any other number
            // such as 2 reads as false.
            joursOuvres.Lundi = (dbobject.CAL_Ouvre01 ?? 0) == 1;
            joursOuvres.Mardi = (dbobject.CAL_Ouvre02 ?? 0) == 1;
            joursOuvres.Mercredi = (dbobject.CAL_Ouvre03 ?? 0) == 1;
            joursOuvres.Jeudi = (dbobject.CAL_Ouvre04 ?? 0) == 1;
            joursOuvres.Vendredi = (dbobject.CAL_Ouvre05 ?? 0) == 1;
            joursOuvres.Samedi = (dbobject.CAL_Ouvre06 ?? 0) == 1;
            joursOuvres.Dimanche = (dbobject.CAL_Ouvre07 ?? 0) == 1;

            var joursCommande = new JoursCochable();
            calendrier.JoursCommande = joursCommande;
            joursCommande.Lundi = (dbobject.CAL_OrderDay01 ?? 0) == 1;
            joursCommande.Mardi = (dbobject.CAL_OrderDay02 ?? 0) == 1;
            joursCommande.Mercredi = (dbobject.CAL_OrderDay03 ?? 0) == 1;
            joursCommande.Jeudi = (dbobject.CAL_OrderDay04 ?? 0) == 1;
            joursCommande.Vendredi = (dbobject.CAL_OrderDay05 ?? 0) == 1;
            joursCommande.Samedi = (dbobject.CAL_OrderDay06 ?? 0) == 1;
            joursCommande.Dimanche = (dbobject.CAL_OrderDay07 ?? 0) == 1;

            var joursLivraison = new JoursCochable();
            calendrier.JoursLivraison = joursLivraison;
            joursLivraison.Lundi = (dbobject.CAL_DeliveryDay01 ?? 0) == 1;
            joursLivraison.Mardi = (dbobject.CAL_DeliveryDay02 ?? 0) == 1;
            joursLivraison.Mercredi = (dbobject.CAL_DeliveryDay03 ?? 0) == 1;
            joursLivraison.Jeudi = (dbobject.CAL_DeliveryDay04 ?? 0) == 1;
            joursLivraison.Vendredi = (dbobject.CAL_DeliveryDay05 ?? 0) == 1;
            joursLivraison.Samedi = (dbobject.CAL_DeliveryDay06 ?? 0) == 1;
            joursLivraison.Dimanche = (dbobject.CAL_DeliveryDay07 ?? 0) == 1;

            calendrier.Createur = dbobject.cbCreateur;
            // Missing dates become DateTime.MinValue for creation and the base-defined
            // ModificationMinDateValue for modification. The creator's name is looked up from
            // cbCreationUser by a base helper.
            calendrier.DateCreation = dbobject.cbCreation ?? DateTime.MinValue;
            calendrier.DateModification = dbobject.cbModification ?? ModificationMinDateValue;
            calendrier.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbobject.cbCreationUser);

            return calendrier;
        }

        protected override void MapToDbObject(Calendrier blObject, F_CALENDRIER dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("Il n'est pas possible de modifier des calendriers !");
        }

        protected override void ManageCreationData(F_CALENDRIER dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("Il n'est pas possible de créer des calendriers !");
        }
    }
}
