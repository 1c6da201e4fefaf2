/*
 * Converts journal period rows (F_JMOUV) into PeriodeJournal business objects and back, on top of
 * the AbstractMapper base. A period is located by its journal code together with its month date,
 * both when looking up its cbMarq in GetCbMarq and when fetching the row to update.
 * CreateAndInitializeNewDbInstanceForInsert supplies default values for a new row, and
 * MapToDbObject copies the business fields onto a row. Free info fields are not handled, because
 * GetInfoLibreList returns null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class PeriodeJournalMapper : AbstractMapper<PeriodeJournal, F_JMOUV, F_JMOUVRepository>, IPeriodeJournalMapper
    {
        public PeriodeJournalMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Delegates to the base three-argument overload with false, whereas RegistreRevisionMapper
        /// passes true.
        /// </summary>
        public int InsertAndGetCbMarq(PeriodeJournal journal, Guid? guidCreateur)
        {
            return this.InsertAndGetCbMarq(journal, guidCreateur, false);
        }

        /// <summary>
        /// Returns the cbMarq of the first row whose JO_Num and JM_Date equal the arguments, or 0
        /// when no row matches. The date is compared with SQL equality, so jmDate must be the exact
        /// stored value, such as the start-of-month date used on insert.
        /// </summary>
        public int GetCbMarq(string codeJournal, DateTime jmDate)
        {
            var f_JMOUVRepository = this.GetNewRepository();

            string whereMyParam = "JO_Num = @JoNum AND JM_Date = @JmDate";
            var newsqlparamp = new List<SqlParameter>();
            newsqlparamp.Add(new SqlParameter("@JoNum", codeJournal));
            newsqlparamp.Add(new SqlParameter("@JmDate", jmDate));

            var periodJournal = f_JMOUVRepository.GetByWhere(whereMyParam, newsqlparamp).FirstOrDefault();

            // 0 is the not-found value, so callers must treat a result of 0 as a missing period
            // rather than a valid id.
            if (periodJournal == null)
                return 0;

            return periodJournal.cbMarq;
        }

        /// <summary>
        /// Each key is a PeriodeJournal property name and its value is the F_JMOUV column that
        /// holds it.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("CodeJournal", "JO_Num");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateCloture", "JM_DateCloture");
            dicoToComplete.Add("TypeCloture", "JM_Cloture");
            dicoToComplete.Add("MoisAnnee", "JM_Date");
            dicoToComplete.Add("Id", "cbMarq");
            dicoToComplete.Add("DateModification", "cbModification");
        }

        protected override F_JMOUV CreateAndInitializeNewDbInstanceForInsert()
        {
            var newPeriodeJournal = new F_JMOUV
            {
                cbCreateur = Createur,
                JM_Cloture = 0,
                JM_Date = MinDateValue.GetStartOfMonth(), //Il semble qu'il y ait des Procédures SQL qui vérifient qu'on ait bien des dates correspondant au début de chaque mois donc pas last
                JM_DateCloture = MinDateValue,
                JM_Impression = 0,
                JO_Num = null
            };
            return newPeriodeJournal;
        }

        /// <summary>
        /// Finds the row to update by journal code and month, the same key GetCbMarq uses, and not
        /// by Id; the result is null when no row has that pair.
        /// </summary>
        protected override F_JMOUV GetDbObjectWithoutFreeFieldsForUpdate(PeriodeJournal periodeJournal)
        {
            var f_JMOUVRepository = this.GetNewRepository();
            string whereMyParam = "JO_Num = @JoNum AND JM_Date = @JmDate";
            var newsqlparamp = new List<SqlParameter>();
            newsqlparamp.Add(new SqlParameter("@JoNum", periodeJournal.CodeJournal));
            newsqlparamp.Add(new SqlParameter("@JmDate", periodeJournal.MoisAnnee));

            var periodJournal = f_JMOUVRepository.GetByWhere(whereMyParam, newsqlparamp).FirstOrDefault();

            return periodJournal;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // ne gère pas les info libres
            return null;
        }

        protected override F_JMOUVRepository GetNewRepository()
        {
            return  new F_JMOUVRepository(this.Context);
        }

        protected override void ManageCreationData(F_JMOUV dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
        }

        /// <summary>
        /// A null JM_DateCloture becomes MinDateValue and a null cbModification becomes
        /// ModificationMinDateValue, so the business object never carries null dates.
        /// </summary>
        protected override PeriodeJournal MapToBusinessObject(F_JMOUV dbObject)
        {
            var newPeriodeJournal = new PeriodeJournal
            {
                CodeJournal = dbObject.JO_Num,
                Createur = dbObject.cbCreateur,
                DateCloture = dbObject.JM_DateCloture == null ? MinDateValue : (DateTime)dbObject.JM_DateCloture,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                Id = dbObject.cbMarq,
                MoisAnnee = dbObject.JM_Date
            };
            // Only the values 0, 1 and 2 are handled; any other JM_Cloture value leaves
            // TypeCloture unassigned by this switch.
            switch (dbObject.JM_Cloture)
            {
                case 0:
                    newPeriodeJournal.TypeCloture = TypeClotureJournal.NonCloture;
                    break;
                case 1:
                    newPeriodeJournal.TypeCloture = TypeClotureJournal.Partiellement;
                    break;
                case 2:
                    newPeriodeJournal.TypeCloture = TypeClotureJournal.Totalement;
                    break;
            }
            return newPeriodeJournal;
        }

        protected override void MapToDbObject(PeriodeJournal blObject, F_JMOUV dbObject, bool useSageProcess = true)
        {
            dbObject.JO_Num = blObject.CodeJournal;
            dbObject.cbCreateur = blObject.Createur;
            // DateCloture is written as it is, so a null column that was read back as MinDateValue
            // is stored as MinDateValue and not as null.
            dbObject.JM_DateCloture = blObject.DateCloture;
            dbObject.JM_Date = blObject.MoisAnnee;
            // The enum is cast straight to short, so a round trip only holds if its underlying
            // values match the 0/1/2 cases read in MapToBusinessObject.
            dbObject.JM_Cloture = (short)blObject.TypeCloture;
        }

    }
}
