/*
 * Reads and writes F_ENUMSTAT rows as Statistique objects. Lookups build Criteria on the business
 * names Id and Intitule, which the dictionary pairs with N_Statistique and ES_Intitule, and pass
 * them to the base GetByCriteria through GetList. For updates, the existing row is fetched by
 * N_Statistique and MapToDbObject copies the id, label and modification date onto it. For inserts,
 * a blank F_ENUMSTAT is created and ManageCreationData stamps the creator. A row with no label
 * maps to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class StatistiqueMapper : AbstractMapper<Statistique, F_ENUMSTAT, F_ENUMSTATRepository>, IStatistiqueMapper
    {
        public StatistiqueMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }



        public Statistique GetByIndice(int indice)
        {
            // Returns the first row whose N_Statistique equals indice, or null when there is none.
            return GetList(new CriteriaComparison("N_Statistique", ComparisonOperator.Equals, indice)).FirstOrDefault();
        }

        public Statistique GetByName(string name)
        {
            // Uses Like instead of Equals, so the match follows the Like operator's rules rather
            // than exact text equality; when several rows match, only the first is returned.
            return GetList(new CriteriaComparison("ES_Intitule", ComparisonOperator.Like, name)).FirstOrDefault();
        }

        public List<Statistique> GetList(Criteria criteria = null,
                                         List<Order> orders = null,
                                         int pageNumber = 0,
                                         int rowsPerPage = 0)
        {
            // The defaults pass straight through: null criteria, no ordering, and 0 for both page
            // number and rows per page.
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Id", "N_Statistique");
            dicoToComplete.Add("Intitule", "ES_Intitule");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
        }

        protected override F_ENUMSTAT GetDbObjectWithoutFreeFieldsForUpdate(Statistique blObject)
        {
            // A parameterized lookup on the key column; it returns null when no row has that
            // number.
            return GetNewRepository().GetByWhere("N_Statistique = @nStatistique",
                new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>
                                               {
                                                   new System.Data.SqlClient.SqlParameter("@nStatistique", blObject.Id)
                                               }).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_ENUMSTAT CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_ENUMSTAT();
        }

        protected override F_ENUMSTATRepository GetNewRepository()
        {
            return new F_ENUMSTATRepository(Context);
        }

        protected override Statistique MapToBusinessObject(F_ENUMSTAT dbObject)
        {
            if (dbObject == null)
            {
                return null;
            }

            // A null or empty ES_Intitule gives null, the same result as a missing row.
            if (string.IsNullOrEmpty(dbObject.ES_Intitule))
            {
                return null;
            }

            var statistique = new Statistique();
            // N_Statistique.Value throws if the column is null.
            statistique.Id = dbObject.N_Statistique.Value;
            statistique.Intitule = dbObject.ES_Intitule;

            // No creation date column is read, so DateCreation is always MinDateValue, and a null
            // cbModification becomes ModificationMinDateValue.
            statistique.DateCreation = MinDateValue;
            statistique.DateModification = dbObject.cbModification ?? ModificationMinDateValue;

            return statistique;
        }

        protected override void MapToDbObject(Statistique blObject, F_ENUMSTAT dbObject, bool useSageProcess = true)
        {
            dbObject.N_Statistique = blObject.Id;
            dbObject.ES_Intitule = blObject.Intitule;
            // DateTime.MinValue, the value of an unset DateTime, is replaced by
            // ModificationMinDateValue before saving; any other date is written as it is.
            dbObject.cbModification = blObject.DateModification == DateTime.MinValue ? ModificationMinDateValue : blObject.DateModification;
        }

        protected override void ManageCreationData(F_ENUMSTAT dbObject, Guid? guidCreateur)
        {
            // The creator comes from the base Createur property.
            dbObject.cbCreateur = Createur;
        }
    }
}
