/*
 * Reads the preferences row from P_PREFERENCES into a Preferences object, with no application type
 * given to the base. Only reading is implemented; the insert, update, creation and write-mapping
 * overrides throw NotImplementedException.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V9;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL._100C_V9
{
    internal class PreferencesMapper : AbstractMapper<Preferences, P_PREFERENCES, P_PREFERENCESRepository>, IPreferencesMapper
    {
        public PreferencesMapper(IHelperHolder helperHolder)
            : base(helperHolder, null)
        {
        }

        /// <summary>
        /// Runs the query with no criteria and keeps the first row, or null when the table is
        /// empty.
        /// </summary>
        public Preferences GetPreferences()
        {
            return GetByCriteria().FirstOrDefault();
        }

        protected override void CompleteStandardFieldDico(Dictionary<string,string> dicoToComplete)
        {
            dicoToComplete.Add("PR_UnitePoids", "UnitePoids");
            dicoToComplete.Add("PR_StockNeg", "GestionStockNegatifAutorisee");
            dicoToComplete.Add("PR_ChoixRemise", "ChoixRemise");
        }

        protected override P_PREFERENCES CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.NotImplementedException();
        }

        protected override P_PREFERENCES GetDbObjectWithoutFreeFieldsForUpdate(Preferences blObject)
        {
            throw new System.NotImplementedException();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null; // on ne met pas de champs libres dans les préférences
        }

        protected override P_PREFERENCESRepository GetNewRepository()
        {
            return new P_PREFERENCESRepository(Context);
        }

        protected override void ManageCreationData(P_PREFERENCES dbObject, System.Guid? guidCreateur)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// PR_UnitePoids must not be null, or Value throws. Negative stock counts as allowed only
        /// when PR_StockNeg is exactly 1, and a null PR_ChoixRemise reads as 0.
        /// </summary>
        protected override Preferences MapToBusinessObject(P_PREFERENCES dbObject)
        {
            return new Preferences
            {
                UnitePoids = (UnitePoids)dbObject.PR_UnitePoids.Value ,
                GestionStockNegatifAutorisee = dbObject.PR_StockNeg.GetValueOrDefault() == 1,
                ChoixRemise = dbObject.PR_ChoixRemise.GetValueOrDefault(),
            };
        }

        protected override void MapToDbObject(Preferences blObject, P_PREFERENCES dbObject, bool useSageProcess = true)
        {
            throw new System.NotImplementedException();
        }
    }
}
