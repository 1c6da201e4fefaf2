/*
 * Reads and writes monthly journal periods in F_JMOUV, one row per journal code and month date,
 * each identified by cbMarq. CreateAndInitializeNewDbInstanceForInsert and ManageCreationData are
 * the insert hooks. GetDbObjectWithoutFreeFieldsForUpdate finds an existing row for update with
 * the same JO_Num and JM_Date query that GetCbMarq uses. MapToBusinessObject and MapToDbObject
 * convert the closing state by hand between the codes 0, 1, 2 and TypeClotureJournal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;

namespace SageFramework2.BL._100C_V5
{
	internal class PeriodeJournalMapper : AbstractMapper<PeriodeJournal, F_JMOUV, F_JMOUVRepository>, IPeriodeJournalMapper
	{
		public PeriodeJournalMapper(IHelperHolder helperHolder) :
			base(helperHolder)
		{
		}

		/// <summary>
		/// Forwards to the inherited three-argument overload, passing false as the last argument.
		/// </summary>
		public int InsertAndGetCbMarq(PeriodeJournal journal, Guid? guidCreateur)
		{
			return this.InsertAndGetCbMarq(journal, guidCreateur, false);
		}

		public int GetCbMarq(string codeJournal, DateTime jmDate)
		{
	
			F_JMOUVRepository repo = this.GetNewRepository();

			// JM_Date is compared for exact equality, so jmDate must carry the same day and time
			// as the stored row. Any other date in the same month returns 0.
			string whereClause = "JO_Num = @JoNum AND JM_Date = @JmDate";
			List<SqlParameter> parameters = new List<SqlParameter>();
			parameters.Add(new SqlParameter("@JoNum", codeJournal));
			parameters.Add(new SqlParameter("@JmDate", jmDate));
				
			F_JMOUV periode = repo.GetByWhere(whereClause, parameters).FirstOrDefault();

			// A return value of 0 means no period was found for that journal and date.
			if (periode != null)
				return periode.cbMarq;
			else
				return 0;
		}

		protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			dicoToComplete.Add("CodeJournal", "JO_Num");
			dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("TypeCloture", "JM_Cloture");
            dicoToComplete.Add("MoisAnnee", "JM_Date");
			dicoToComplete.Add("Id", "cbMarq");
			dicoToComplete.Add("DateModification", "cbModification");
		}

		protected override F_JMOUV CreateAndInitializeNewDbInstanceForInsert()
		{
			// JO_Num starts as null and JM_Date as the start of the month of MinDateValue.
			// MapToDbObject is the method that assigns JO_Num, JM_Date and JM_Cloture from a
			// PeriodeJournal.
			F_JMOUV objetASauver = new F_JMOUV
			{
				cbCreateur = Createur,
				JM_Cloture = (short)TypeClotureJournal.NonCloture,
				JM_Date = MinDateValue.GetStartOfMonth(),
				JM_Impression = 0,
				JO_Num = null
			};

			return objetASauver;
		}

		protected override F_JMOUV GetDbObjectWithoutFreeFieldsForUpdate(PeriodeJournal blObject)
		{
			F_JMOUVRepository repo = GetNewRepository();

			List<SqlParameter> parameters = new List<SqlParameter>();
			parameters.Add(new SqlParameter("@JoNum", blObject.CodeJournal));
			parameters.Add(new SqlParameter("@JmDate", blObject.MoisAnnee));

			// Returns null when no row exists for that journal code and date.
			F_JMOUV dbObject = repo.GetByWhere("JO_Num = @JoNum AND JM_Date = @JmDate", parameters).FirstOrDefault();
			return dbObject;
		}

		protected override List<InfoLibre> GetInfoLibreList()
		{
			return null;
		}

		protected override F_JMOUVRepository GetNewRepository()
		{
			return new F_JMOUVRepository(Context);
		}

		protected override void ManageCreationData(F_JMOUV dbObject, Guid? guidCreateur)
		{
			dbObject.cbCreateur = Createur;
			// cbCreation gets the current local time passed through TimeWithoutMilliseconds.
			// cbCreationUser stays null when no creator Guid is given.
			dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
			dbObject.cbCreationUser = guidCreateur;

		}

		protected override PeriodeJournal MapToBusinessObject(F_JMOUV dbObject)
		{
			PeriodeJournal journal = new PeriodeJournal();
			journal.CodeJournal = dbObject.JO_Num;
			journal.Createur = dbObject.cbCreateur;
			// DateCloture is set to MinDateValue whatever the row holds.
			journal.DateCloture = MinDateValue;
			journal.DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.GetValueOrDefault() : base.ModificationMinDateValue;
			journal.Id = dbObject.cbMarq;
			journal.MoisAnnee = dbObject.JM_Date;

			// conversion enum manuelle
			if (dbObject.JM_Cloture.HasValue)
			{
				// A null or unlisted code, such as 3, leaves TypeCloture at the value a new
				// PeriodeJournal starts with. For example, a stored 2 gives Totalement.
				switch (dbObject.JM_Cloture.GetValueOrDefault())
				{
					case (short)0 : { journal.TypeCloture = TypeClotureJournal.NonCloture; break; }
					case (short)1 : { journal.TypeCloture = TypeClotureJournal.Partiellement; break; }
					case (short)2 : { journal.TypeCloture = TypeClotureJournal.Totalement; break; }
				}
			}

			return journal;
		}

		protected override void MapToDbObject(PeriodeJournal blObject, F_JMOUV dbObject, bool useSageProcess = true)
		{
			dbObject.JO_Num = blObject.CodeJournal;
			dbObject.cbCreateur = blObject.Createur;
			dbObject.JM_Date = blObject.MoisAnnee;

			// conversion enum manuelle
			switch (blObject.TypeCloture)
			{
				// Any other TypeClotureJournal value leaves JM_Cloture as it already was on
				// dbObject.
				case TypeClotureJournal.NonCloture		: { dbObject.JM_Cloture = (short)0; break; }
				case TypeClotureJournal.Partiellement	: { dbObject.JM_Cloture = (short)1; break; }
				case TypeClotureJournal.Totalement	: { dbObject.JM_Cloture = (short)2; break; }
			}
		}
	}
}
