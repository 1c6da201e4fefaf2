/*
 * Maps rows of F_CALENDRIER to Calendrier objects for reading only, with F_CALENDRIERRepository as
 * the data source. GetAll and GetById go through the inherited GetByCriteria, which uses the
 * property-to-column pairs from CompleteStandardFieldDico and builds each object with
 * MapToBusinessObject. The insert, modify and creation-stamp hooks all throw ApplicationException,
 * and the update lookup returns null, so a calendar cannot be written through this mapper.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace SageFramework2.BL._100C_V5
{
    internal class CalendrierMapper : AbstractMapper<Calendrier, F_CALENDRIER, F_CALENDRIERRepository>, ICalendrierMapper
    {
        public CalendrierMapper(IHelperHolder helperHolder)
            : base(helperHolder, null)
        {
        }

        public List<Calendrier> GetAll()
        {
            // The null criteria passes no filter to GetByCriteria, so the result holds whatever
            // the repository returns for the table.
            return GetByCriteria(null);
        }

        public Calendrier GetById(int idCalendrier)
        {
            // "Id" is the key that CompleteStandardFieldDico pairs with CAL_No, so the comparison
            // targets that column.
            Criteria critere = new CriteriaComparison("Id", ComparisonOperator.Equals, idCalendrier);
            List<Calendrier> calendriers = GetByCriteria(critere);
            // The null-conditional covers a null list, and FirstOrDefault gives null when no
            // calendar has that number.
            return calendriers?.FirstOrDefault();
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are Calendrier property names, or dotted paths for nested members, and values
            // are F_CALENDRIER column names; Dictionary.Add throws if a key is added twice.
            dicoToComplete.Add(nameof(Calendrier.Createur), nameof(F_CALENDRIER.cbCreateur));
            dicoToComplete.Add(nameof(Calendrier.DateCreation), nameof(F_CALENDRIER.cbCreation));
            dicoToComplete.Add(nameof(Calendrier.DateModification), nameof(F_CALENDRIER.cbModification));
            dicoToComplete.Add(nameof(Calendrier.Id), nameof(F_CALENDRIER.CAL_No));
            dicoToComplete.Add(nameof(Calendrier.Intitule), nameof(F_CALENDRIER.CAL_Intitule));
            dicoToComplete.Add(nameof(Calendrier.PremiereSemaineAnnee), nameof(F_CALENDRIER.CAL_FirstWeek));
            dicoToComplete.Add(nameof(Calendrier.PremierJourSemaine), nameof(F_CALENDRIER.CAL_FirstWeekDay));
            // The seven working-day flags map in order: Lundi to CAL_Ouvre01 through Dimanche to
            // CAL_Ouvre07, under keys such as "JoursOuvres.Lundi".
            dicoToComplete.Add(nameof(Calendrier.JoursOuvres) + "." + nameof(JoursCochable.Lundi), nameof(F_CALENDRIER.CAL_Ouvre01));
            dicoToComplete.Add(nameof(Calendrier.JoursOuvres) + "." + nameof(JoursCochable.Mardi), nameof(F_CALENDRIER.CAL_Ouvre02));
            dicoToComplete.Add(nameof(Calendrier.JoursOuvres) + "." + nameof(JoursCochable.Mercredi), nameof(F_CALENDRIER.CAL_Ouvre03));
            dicoToComplete.Add(nameof(Calendrier.JoursOuvres) + "." + nameof(JoursCochable.Jeudi), nameof(F_CALENDRIER.CAL_Ouvre04));
            dicoToComplete.Add(nameof(Calendrier.JoursOuvres) + "." + nameof(JoursCochable.Vendredi), nameof(F_CALENDRIER.CAL_Ouvre05));
            dicoToComplete.Add(nameof(Calendrier.JoursOuvres) + "." + nameof(JoursCochable.Samedi), nameof(F_CALENDRIER.CAL_Ouvre06));
            dicoToComplete.Add(nameof(Calendrier.JoursOuvres) + "." + nameof(JoursCochable.Dimanche), nameof(F_CALENDRIER.CAL_Ouvre07));
        }

        protected override F_CALENDRIER GetDbObjectWithoutFreeFieldsForUpdate(Calendrier blObject)
        {
            // Returning null gives no database row for an update.
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_CALENDRIER CreateAndInitializeNewDbInstanceForInsert()
        {
            // Inserting is refused outright, so no new F_CALENDRIER instance is ever built here.
            throw new ApplicationException("Il n'est pas possible d'insérer des calendriers !");
        }

        protected override F_CALENDRIERRepository GetNewRepository()
        {
            return new F_CALENDRIERRepository(Context);
        }

        protected override Calendrier MapToBusinessObject(F_CALENDRIER dbobject)
        {
            Calendrier blObject = new Calendrier();

            // Missing numeric columns fall back to 0 and a missing label to an empty string, so
            // the object never carries null for these.
            blObject.Id = dbobject.CAL_No ?? 0;
            blObject.Intitule = dbobject.CAL_Intitule ?? string.Empty;
            // The stored number is cast straight to the enum with no range check; a null
            // CAL_FirstWeekDay becomes the enum value for 0.
            blObject.PremierJourSemaine = (PremierJourSemaine)(dbobject.CAL_FirstWeekDay ?? 0);
            blObject.PremiereSemaineAnnee = (PremiereSemaineAnnee)(dbobject.CAL_FirstWeek ?? 0);

            // The JoursCochable is attached before its flags are set; it is the same instance, so
            // the order does not matter.
            JoursCochable jours = new JoursCochable();
            blObject.JoursOuvres = jours;
            // A day counts as worked only when its column equals exactly 1; null, 0 or any other
            // value gives false.
            jours.Lundi = dbobject.CAL_Ouvre01 == 1;
            jours.Mardi = dbobject.CAL_Ouvre02 == 1;
            jours.Mercredi = dbobject.CAL_Ouvre03 == 1;
            jours.Jeudi = dbobject.CAL_Ouvre04 == 1;
            jours.Vendredi = dbobject.CAL_Ouvre05 == 1;
            jours.Samedi = dbobject.CAL_Ouvre06 == 1;
            jours.Dimanche = dbobject.CAL_Ouvre07 == 1;

            blObject.Createur = dbobject.cbCreateur;
            // A missing modification date falls back to ModificationMinDateValue.
            blObject.DateModification = dbobject.cbModification ?? ModificationMinDateValue;

            // The creator's display name is resolved from the cbCreationUser identifier by the
            // inherited helper.
            blObject.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbobject.cbCreationUser);

            // The creation date also falls back to ModificationMinDateValue, not MinDateValue.
            blObject.DateCreation = dbobject.cbCreation ?? ModificationMinDateValue;

            return blObject;
        }

        protected override void MapToDbObject(Calendrier blObject, F_CALENDRIER dbObject, bool useSageProcess = true)
        {
            // Any attempt to copy a Calendrier back to its row throws, which blocks updates.
            throw new ApplicationException("Il n'est pas possible de modifier des calendriers !");
        }

        protected override void ManageCreationData(F_CALENDRIER dbObject, Guid? guidCreateur)
        {
            // Creation stamping throws as well, matching the refusal to insert.
            throw new ApplicationException("Il n'est pas possible de créer des calendriers !");
        }
    }
}
