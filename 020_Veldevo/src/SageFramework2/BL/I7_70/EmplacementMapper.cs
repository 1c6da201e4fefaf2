/*
 * Maps F_DEPOTEMPL rows to Emplacement business objects through AbstractMapper. It provides a
 * property-to-column table for criteria and a lookup by the pair of depot and location ids. Reads
 * go through GetByCriteria or through a direct parameterized query on DP_No.
 */
namespace SageFramework2.BL.I7_70
{
    using Veldevo.SageFramework.DataModel;
    using SageFramework.Common.Interfaces;
    using SageFramework2.BL.Commons.Mappers;
    using SageFramework2.Dal.I7_70;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;

    internal class EmplacementMapper : AbstractMapper<Emplacement, F_DEPOTEMPL, F_DEPOTEMPLRepository>, IEmplacementMapper, IDisposable
    {
        public EmplacementMapper(IHelperHolder helperHolder) : base(helperHolder, null)
        {
        }

        /// <summary>
        /// A zero in either id is rejected before any query. The two conditions are joined with AND
        /// over the property names IdDepot and Id, which CompleteStandardFieldDico maps to DE_No
        /// and DP_No, and the first match or null is returned.
        /// </summary>
        public Emplacement GetByIdDepotAndIdEmplacement(int idDepot, int idEmplacement)
        {
            if (idDepot == 0)
            {
                throw new ArgumentNullException("idDepot");
            }
            if (idEmplacement == 0)
            {
                throw new ArgumentNullException("idEmplacement");
            }
            Criteria left = new CriteriaComparison("IdDepot", ComparisonOperator.Equals, idDepot);
            Criteria right = new CriteriaComparison("Id", ComparisonOperator.Equals, idEmplacement);
            return this.GetByCriteria(new CriteriaLogical(LogicalOperator.And, new Criteria[] { left, right }), null, 0, 0).FirstOrDefault<Emplacement>();
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Id", "DP_No");
            dicoToComplete.Add("Intitule", "DP_Intitule");
            dicoToComplete.Add("IdDepot", "DE_No");
            dicoToComplete.Add("Code", "DP_Code");
            dicoToComplete.Add("ZoneEmplacement", "DP_Zone");
            dicoToComplete.Add("TypeEmplacement", "DP_Type");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
        }

        protected override F_DEPOTEMPL GetDbObjectWithoutFreeFieldsForUpdate(Emplacement blObject)
        {
            // Fetches by DP_No alone through a parameterized where clause, without DE_No, and
            // returns null when no row has that number.
            List<SqlParameter> parameters = new List<SqlParameter> { new SqlParameter("@DP_No", blObject.Id) };
            F_DEPOTEMPLRepository repository = this.GetNewRepository();
            IEnumerable<F_DEPOTEMPL> enumerable = repository.GetByWhere("DP_No = @DP_No", parameters, null, 0, 0);
            return enumerable.FirstOrDefault<F_DEPOTEMPL>();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Returns null instead of a list, so this mapper supplies no free-field definitions.
            return null;
        }

        protected override F_DEPOTEMPLRepository GetNewRepository()
        {
            return new F_DEPOTEMPLRepository(this.Context);
        }

        protected override void ManageCreationData(F_DEPOTEMPL dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = this.Createur;
        }

        protected override Emplacement MapToBusinessObject(F_DEPOTEMPL dbObject)
        {
            // Null DP_Type, DP_Zone and DP_No become 0 before conversion. DateModification falls
            // back to MinDateValue, and DateCreation is always MinDateValue.
            return new Emplacement { 
                IdDepot = dbObject.DE_No, Intitule = dbObject.DP_Intitule, TypeEmplacement = (TypeEmplacement) dbObject.DP_Type.GetValueOrDefault(), ZoneEmplacement = (ZoneEmplacement) dbObject.DP_Zone.GetValueOrDefault(), Code = dbObject.DP_Code, Id = dbObject.DP_No.GetValueOrDefault(), Createur = dbObject.cbCreateur, DateModification = dbObject.cbModification ?? this.MinDateValue, DateCreation = this.MinDateValue, UtilisateurCreateur = null
             };
        }

        protected override F_DEPOTEMPL CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.NotImplementedException();
        }

        protected override void MapToDbObject(Emplacement blObject, F_DEPOTEMPL dbObject, bool useSageProcess = true)
        {
            throw new System.NotImplementedException();
        }
    }
}
