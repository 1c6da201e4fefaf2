/*
 * Gives read-only access to SoucheInterne records in P_SOUCHEINTERNE, mapping only Id, Intitule
 * and EstValide. Lookups run through the inherited GetByCriteria using the property names
 * registered in the field dictionary. Records without a label are treated as absent. Every insert,
 * creation or row-writing hook throws ApplicationException, and the update lookup yields null.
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
    internal class SoucheInterneMapper : AbstractMapper<SoucheInterne, P_SOUCHEINTERNE, P_SOUCHEINTERNERepository>, ISoucheInterneMapper
    {
        public SoucheInterneMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        /// <summary>
        /// The Intitule and Id keys are what the criteria in GetList, GetByName and GetByIndice
        /// refer to.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Id", "cbIndice");
            dicoToComplete.Add("EstValide", "S_Valide");
            dicoToComplete.Add("Intitule", "S_Intitule");
        }

        protected override P_SOUCHEINTERNE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("On ne fait pas d'insertion de " + typeof(SoucheInterne).Name + " dans les WebServices !");
        }

        /// <summary>
        /// Returns null for every input, so no existing row is ever found for update.
        /// </summary>
        protected override P_SOUCHEINTERNE GetDbObjectWithoutFreeFieldsForUpdate(SoucheInterne blObject)
        {
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override P_SOUCHEINTERNERepository GetNewRepository()
        {
            return new P_SOUCHEINTERNERepository(this.Context);
        }

        protected override void ManageCreationData(P_SOUCHEINTERNE dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("On ne fait pas de création de " + typeof(SoucheInterne).Name + " dans les WebServices !");
        }

        /// <summary>
        /// A row with a null or empty S_Intitule maps to null. cbIndice must then be set, because
        /// .Value throws on null, and its value is cast to int. S_Valide equal to 1 gives true;
        /// null or anything else gives false.
        /// </summary>
        protected override SoucheInterne MapToBusinessObject(P_SOUCHEINTERNE dbObject)
        {
            SoucheInterne soucheInterne = null;

            if (!string.IsNullOrEmpty(dbObject.S_Intitule))
            {
                soucheInterne = new SoucheInterne();

                soucheInterne.Id = (int)dbObject.cbIndice.Value;
                soucheInterne.Intitule = dbObject.S_Intitule;
                soucheInterne.EstValide = dbObject.S_Valide.HasValue
                    ? dbObject.S_Valide == (short)1
                    : false;
            }

            return soucheInterne;
        }

        protected override void MapToDbObject(SoucheInterne blObject, P_SOUCHEINTERNE dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("On ne fait pas d'insertion/modification de " + typeof(SoucheInterne).Name + " dans les WebServices !");
        }

        /// <summary>
        /// Only records with an Intitule other than the empty string are requested.
        /// </summary>
        public List<SoucheInterne> GetList()
        {
            var criteria = new CriteriaComparison("Intitule", ComparisonOperator.NotEqualTo, string.Empty);
            return GetByCriteria(criteria);
        }

        /// <summary>
        /// A blank name short-circuits to null. Otherwise the first exact Intitule match, or null.
        /// </summary>
        public SoucheInterne GetByName(string nomSouche)
        {
            if (string.IsNullOrWhiteSpace(nomSouche))
            {
                return null;
            }

            var criteria = new CriteriaComparison("Intitule", ComparisonOperator.Equals, nomSouche);
            return GetByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Indices below -1 return null without a query, while -1 upward are searched. The And of
        /// the Id match and a non-empty Intitule means that an unlabelled record with this Id is
        /// not found.
        /// </summary>
        public SoucheInterne GetByIndice(int indice)
        {
            if (indice < -1)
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
