/*
 * Maps monthly journal periods between the F_JMOUV table and PeriodeJournal objects, with each row
 * identified by journal code (JO_Num) and period date (JM_Date). Lookups for an update and for the
 * cbMarq identifier both filter on that pair through parameterised WHERE clauses on a fresh
 * repository. New rows start from fixed defaults, and MapToDbObject writes four columns from the
 * business object. Reading back checks the closure value so that only 0 to 2 become a
 * TypeClotureJournal.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I8_01;

namespace SageFramework2.BL.I8_01
{
    internal class PeriodeJournalMapper : AbstractMapper<PeriodeJournal, F_JMOUV, F_JMOUVRepository>, IPeriodeJournalMapper
    {
        public PeriodeJournalMapper(IHelperHolder helperHolder) : base(helperHolder, null) {}

        #region Implementation of IPeriodeJournalMapper

        public int InsertAndGetCbMarq(PeriodeJournal journal, System.Guid? guidCreateur)
        {
            return InsertAndGetCbMarq(journal, guidCreateur, false);
        }

        /// <summary>
        /// Returns 0 when no period exists for that journal and date or when its cbMarq is null.
        /// JM_Date must equal jmDate exactly, so a date with a different day or time from the
        /// stored one finds nothing.
        /// </summary>
        public int GetCbMarq(string codeJournal, System.DateTime jmDate)
        {
            var repo = GetNewRepository();
            const string query = "JO_Num = @JoNum AND JM_Date = @JmDate";
            var args = new List<SqlParameter>
                       {
                           new SqlParameter("@JoNum", codeJournal),
                           new SqlParameter("@JmDate", jmDate),
                       };

            var dbObject = repo.GetByWhere(query, args)
                            .FirstOrDefault();

            return dbObject?.cbMarq ?? 0;
        }

        #endregion
        
        #region Overrides of AbstractMapper<PeriodeJournal, F_JMOUV, F_JMOUVRepository>

        /// <summary>
        /// Unlike the document header mapper, Id maps to cbMarq here. Each key may be added only
        /// once, since Dictionary.Add throws on duplicates.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("CodeJournal", "JO_Num");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("TypeCloture", "JM_Cloture");
            dicoToComplete.Add("MoisAnnee", "JM_Date");
            dicoToComplete.Add("Id", "cbMarq");
            dicoToComplete.Add("DateModification", "cbModification");
        }

        /// <summary>
        /// A new row has JM_Cloture and JM_Impression at 0, JM_Date at
        /// MinDateValue.GetStartOfMonth() and no journal code. JM_Impression is not one of the
        /// columns MapToDbObject writes.
        /// </summary>
        protected override F_JMOUV CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_JMOUV
                   {
                       cbCreateur = Createur,
                       JM_Cloture = new short?(0),
                       JM_Date = MinDateValue.GetStartOfMonth(),
                       JM_Impression = new short?(0),
                       JO_Num = null,
                   };
        }

        protected override F_JMOUV GetDbObjectWithoutFreeFieldsForUpdate(PeriodeJournal blObject)
        {
            var repo = GetNewRepository();
            const string query = "JO_Num = @JoNum AND JM_Date = @JmDate";
            var args = new List<SqlParameter>
                       {
                           new SqlParameter("@JoNum", blObject.CodeJournal),
                           new SqlParameter("@JmDate", blObject.MoisAnnee),
                       };

            return repo.GetByWhere(query, args)
                       .FirstOrDefault();
        }

        /// <summary>
        /// Journal periods have no free-field definitions, so this returns null instead of a list.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_JMOUVRepository GetNewRepository()
        {
            return new F_JMOUVRepository(Context);
        }

        protected override void ManageCreationData(F_JMOUV dbObject, System.Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
        }

        protected override PeriodeJournal MapToBusinessObject(F_JMOUV dbObject)
        {
            var result = new PeriodeJournal
                         {
                             CodeJournal = dbObject.JO_Num,
                             Createur = dbObject.cbCreateur,
                             DateCloture = MinDateValue,
                             DateModification = dbObject.cbModification.HasValue
                                                    ? dbObject.cbModification.GetValueOrDefault()
                                                    : ModificationMinDateValue,
                             Id = dbObject.cbMarq,
                             MoisAnnee = dbObject.JM_Date
                         };

            // Lifted comparisons on a null JM_Cloture are false, so null and values outside 0 to
            // 2, such as 3, leave TypeCloture at its default.
            if (dbObject.JM_Cloture >= 0 && dbObject.JM_Cloture <= 2)
            {
                result.TypeCloture = (TypeClotureJournal)dbObject.JM_Cloture.GetValueOrDefault();
            }

            return result;
        }

        /// <summary>
        /// TypeCloture is written back as its numeric short, the reverse of the cast in
        /// MapToBusinessObject.
        /// </summary>
        protected override void MapToDbObject(PeriodeJournal blObject, F_JMOUV dbObject, bool useSageProcess = true)
        {
            dbObject.JO_Num = blObject.CodeJournal;
            dbObject.cbCreateur = blObject.Createur;
            dbObject.JM_Date = blObject.MoisAnnee;
            dbObject.JM_Cloture = (short)blObject.TypeCloture;
        }

        #endregion
    }
}
