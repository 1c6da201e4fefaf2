/*
 * Gives read-only access to SoucheAchat records stored in P_SOUCHEACHAT, on top of AbstractMapper.
 * Reads go through the inherited GetByCriteria, with criteria written against business property
 * names that the field dictionary translates to columns. Rows with an empty S_Intitule map to
 * null, and the public queries filter on a non-empty Intitule. All write paths are blocked: the
 * insert, creation and mapping-to-row hooks throw ApplicationException, and the update lookup
 * returns null.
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
    internal class SoucheAchatMapper : AbstractMapper<SoucheAchat, P_SOUCHEACHAT, P_SOUCHEACHATRepository>, ISoucheAchatMapper
    {
        public SoucheAchatMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        /// <summary>
        /// GetList, GetByName and GetByIndice build criteria on Intitule and Id, so those keys must
        /// stay in this dictionary.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Id", "cbIndice");
            dicoToComplete.Add("CodeJournal", "JO_Num");
            dicoToComplete.Add("CodeJournalSituation", "JO_NumSituation");
            dicoToComplete.Add("EstValide", "S_Valide");
            dicoToComplete.Add("Intitule", "S_Intitule");
        }

        protected override P_SOUCHEACHAT CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("On ne fait pas d'insertion de " + typeof(SoucheAchat).Name + " dans les WebServices !");
        }

        /// <summary>
        /// No row is ever looked up for update; null is returned for any input.
        /// </summary>
        protected override P_SOUCHEACHAT GetDbObjectWithoutFreeFieldsForUpdate(SoucheAchat blObject)
        {
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override P_SOUCHEACHATRepository GetNewRepository()
        {
            return new P_SOUCHEACHATRepository(this.Context);
        }

        protected override void ManageCreationData(P_SOUCHEACHAT dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("On ne fait pas de création de " + typeof(SoucheAchat).Name + " dans les WebServices !");
        }

        /// <summary>
        /// A row with a null or empty label gives null. Otherwise cbIndice must have a value, or
        /// .Value throws InvalidOperationException. EstValide is true only when S_Valide is 1;
        /// null, 0 or any other value gives false.
        /// </summary>
        protected override SoucheAchat MapToBusinessObject(P_SOUCHEACHAT dbObject)
        {
            SoucheAchat soucheAchat = null;

            if (!string.IsNullOrEmpty(dbObject.S_Intitule))
            {
                soucheAchat = new SoucheAchat();

                soucheAchat.Id = dbObject.cbIndice.Value;
                soucheAchat.Intitule = dbObject.S_Intitule;

                soucheAchat.CodeJournal = dbObject.JO_Num;
                soucheAchat.CodeJournalSituation = dbObject.JO_NumSituation;
                soucheAchat.EstValide = dbObject.S_Valide.HasValue
                    ? dbObject.S_Valide == (short)1
                    : false;
            }

            return soucheAchat;
        }

        protected override void MapToDbObject(SoucheAchat blObject, P_SOUCHEACHAT dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("On ne fait pas d'insertion/modification de " + typeof(SoucheAchat).Name + " dans les WebServices !");
        }

        /// <summary>
        /// Asks only for records whose Intitule differs from the empty string.
        /// </summary>
        public List<SoucheAchat> GetList()
        {
            var criteria = new CriteriaComparison("Intitule", ComparisonOperator.NotEqualTo, string.Empty);
            return GetByCriteria(criteria);
        }

        /// <summary>
        /// A null, empty or whitespace-only name returns null without a query. Otherwise the first
        /// record with exactly this Intitule is returned, or null if none.
        /// </summary>
        public SoucheAchat GetByName(string nomSouche)
        {
            if(string.IsNullOrWhiteSpace(nomSouche))
            {
                return null;
            }

            var criteria = new CriteriaComparison("Intitule", ComparisonOperator.Equals, nomSouche);
            return GetByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Any value below -1 returns null at once, while -1 and above are queried. For example, -2
        /// gives null and -1 runs the search. The search combines Id equality with a non-empty
        /// Intitule in one And, so a record with an empty label is not returned.
        /// </summary>
        public SoucheAchat GetByIndice(int indice)
        {
            if(indice < -1)
            {
                return null;
            }

            Criteria isNotNull = new CriteriaComparison("Intitule", ComparisonOperator.NotEqualTo, string.Empty);
            Criteria sameIndice = new CriteriaComparison("Id", ComparisonOperator.Equals, indice);
            var criteria = new CriteriaLogical(LogicalOperator.And, new[] { sameIndice, isNotNull });
            return GetByCriteria(criteria).FirstOrDefault();
        }
    }
}
