/*
 * Maps calendar rows of F_CALENDRIER to Calendrier business objects, for reading only. GetAll and
 * GetById both go through the inherited GetByCriteria, which uses the repository from
 * GetNewRepository and turns each row into a Calendrier with MapToBusinessObject.
 * CompleteStandardFieldDico supplies the pairs of business property names and column names that
 * criteria such as "Id" refer to. The insert, update and creation hooks throw
 * ApplicationException, so calendars can be read but never written through this mapper.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class CalendrierMapper : AbstractMapper<Calendrier, F_CALENDRIER, F_CALENDRIERRepository>, ICalendrierMapper
    {
        #region ------------------------- Constructeurs -------------------------

        /// <summary>
        /// Passes null as the base constructor's second argument and hands the helper holder on
        /// unchanged.
        /// </summary>
        public CalendrierMapper(IHelperHolder helperHolder)
            : base(helperHolder, null) { }

        #endregion Constructeurs


        #region ------------------------- Méthodes Metier -------------------------
		
        public List<Calendrier> GetAll()
        {
            // Passes null criteria, unlike GetById, so no comparison is built for this query.
            return this.GetByCriteria(null, null, 0, 0);
        }
		
		public Calendrier GetById(int idCalendrier)
        {
            // "Id" is a business name registered in CompleteStandardFieldDico against CAL_No; an
            // id with no matching row yields an empty result and so null.
            var criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idCalendrier);
            var resultats = this.GetByCriteria(criteria, null, 0, 0);
            // Guards a null result list as well as an empty one, so the caller gets null in both
            // cases instead of an exception.
            return resultats == null ? null : resultats.FirstOrDefault();
        }

        #endregion Méthodes Metier


        #region ------------------------- Méthodes Protected -------------------------

        /// <summary>
        /// Each key is a business property path, dotted for the nested JoursOuvres flags, and each
        /// value is a column name. Dictionary.Add throws ArgumentException on a key already
        /// present, so the dictionary passed in must not already hold any of these names.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");

            dicoToComplete.Add("Id", "CAL_No");
            dicoToComplete.Add("Intitule", "CAL_Intitule");
            dicoToComplete.Add("PremiereSemaineAnnee", "CAL_FirstWeek");
            dicoToComplete.Add("PremierJourSemaine", "CAL_FirstWeekDay");
            // Days run Monday to Sunday over CAL_Ouvre01 to CAL_Ouvre07, the same pairing
            // MapToBusinessObject reads.
            dicoToComplete.Add("JoursOuvres.Lundi", "CAL_Ouvre01");
            dicoToComplete.Add("JoursOuvres.Mardi", "CAL_Ouvre02");
            dicoToComplete.Add("JoursOuvres.Mercredi", "CAL_Ouvre03");
            dicoToComplete.Add("JoursOuvres.Jeudi", "CAL_Ouvre04");
            dicoToComplete.Add("JoursOuvres.Vendredi", "CAL_Ouvre05");
            dicoToComplete.Add("JoursOuvres.Samedi", "CAL_Ouvre06");
            dicoToComplete.Add("JoursOuvres.Dimanche", "CAL_Ouvre07");
        }

        protected override F_CALENDRIER GetDbObjectWithoutFreeFieldsForUpdate(Calendrier blObject)
        {
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Insert, update (MapToDbObject) and creation (ManageCreationData) all throw, so any write
        /// attempt on a calendar fails with an ApplicationException.
        /// </summary>
        protected override F_CALENDRIER CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("Il n'est pas possible d'insérer des calendriers !");
        }

        protected override F_CALENDRIERRepository GetNewRepository()
        {
            return new F_CALENDRIERRepository(this.Context);
        }

        protected override Calendrier MapToBusinessObject(F_CALENDRIER dbobject)
        {
            Calendrier retVal = new Calendrier();

            // A null column becomes 0 here and in the two enum casts below; the casts do not check
            // that the number is a defined member, so an out-of-range value is kept as a bare
            // numeric enum.
            retVal.Id = dbobject.CAL_No.GetValueOrDefault();
            // A null title becomes an empty string rather than null.
            retVal.Intitule = dbobject.CAL_Intitule ?? string.Empty;
            retVal.PremierJourSemaine = (PremierJourSemaine)dbobject.CAL_FirstWeekDay.GetValueOrDefault();
            retVal.PremiereSemaineAnnee = (PremiereSemaineAnnee)dbobject.CAL_FirstWeek.GetValueOrDefault();
            JoursCochable coch = new JoursCochable();
            retVal.JoursOuvres = coch;
            // A day counts as worked only when its flag is exactly 1: 0, null (read as 0) or any
            // other value such as 2 all give false.
            coch.Lundi = dbobject.CAL_Ouvre01.GetValueOrDefault() == 1;
            coch.Mardi = dbobject.CAL_Ouvre02.GetValueOrDefault() == 1;
            coch.Mercredi = dbobject.CAL_Ouvre03.GetValueOrDefault() == 1;
            coch.Jeudi = dbobject.CAL_Ouvre04.GetValueOrDefault() == 1;
            coch.Vendredi = dbobject.CAL_Ouvre05.GetValueOrDefault() == 1;
            coch.Samedi = dbobject.CAL_Ouvre06.GetValueOrDefault() == 1;
            coch.Dimanche = dbobject.CAL_Ouvre07.GetValueOrDefault() == 1;

            retVal.Createur = dbobject.cbCreateur;
            // A missing modification date becomes ModificationMinDateValue; the creation date
            // below is set to that same value unconditionally, and no creator user is mapped.
            retVal.DateModification = dbobject.cbModification.HasValue ? dbobject.cbModification.GetValueOrDefault() : ModificationMinDateValue;
            retVal.UtilisateurCreateur = null;
            retVal.DateCreation = ModificationMinDateValue;

            return retVal;
        }

        protected override void MapToDbObject(Calendrier blObject, F_CALENDRIER dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("Il n'est pas possible de modifier des calendriers !");
        }
        
        protected override void ManageCreationData(F_CALENDRIER dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("Il n'est pas possible de créer des calendriers !");
        }

        #endregion Méthodes Protected
    }
}
