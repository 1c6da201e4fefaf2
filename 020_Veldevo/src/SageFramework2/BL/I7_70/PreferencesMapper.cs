/*
 * Read-only access to P_PREFERENCES. GetPreferences runs GetByCriteria with no criteria and maps
 * the first row it returns into a Preferences object. Every write hook throws
 * NotSupportedException, so preferences are only ever read through this class.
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
    internal class PreferencesMapper : AbstractMapper<Preferences, P_PREFERENCES, P_PREFERENCESRepository>, IPreferencesMapper
    {
        public PreferencesMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// An empty result gives null.
        /// </summary>
        public Preferences GetPreferences()
        {
            return GetByCriteria().FirstOrDefault();
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("PR_UnitePoids", "UnitePoids");
            dicoToComplete.Add("PR_StockNeg", "GestionStockNegatifAutorisee");
            dicoToComplete.Add("PR_ChoixRemise", "ChoixRemise");
        }
        #region A ne pas implémenter

        /// <summary>
        /// This method, GetDbObjectWithoutFreeFieldsForUpdate, ManageCreationData and MapToDbObject
        /// all throw NotSupportedException, so inserts and updates are rejected.
        /// </summary>
        protected override P_PREFERENCES CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new NotSupportedException();
        }

        protected override P_PREFERENCES GetDbObjectWithoutFreeFieldsForUpdate(Preferences blObject)
        {
            throw new NotSupportedException();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override P_PREFERENCESRepository GetNewRepository()
        {
            return new P_PREFERENCESRepository(Context);
        }

        protected override void ManageCreationData(P_PREFERENCES dbObject, Guid? guidCreateur)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// PR_UnitePoids is read with .Value, so a null column throws InvalidOperationException.
        /// Only a PR_StockNeg value of 1 allows negative stock, and null or any other value gives
        /// false. A null PR_ChoixRemise gives 0.
        /// </summary>
        protected override Preferences MapToBusinessObject(P_PREFERENCES dbObject)
        {
            return new Preferences
            {
                UnitePoids = (UnitePoids) dbObject.PR_UnitePoids.Value, // enum identique => cast
                GestionStockNegatifAutorisee = (dbObject.PR_StockNeg ?? default) == 1,
                ChoixRemise = (int) (dbObject.PR_ChoixRemise ?? default(short))
            };
        }

        protected override void MapToDbObject(Preferences blObject, P_PREFERENCES dbObject, bool useSageProcess = true)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
