/*
 * Reads a depot's storage locations from the F_DEPOTEMPL table into Emplacement objects and
 * refuses to create them. The overrides supply what the inherited AbstractMapper needs: the map
 * from property names to columns in CompleteStandardFieldDico, a fresh repository from
 * GetNewRepository, and row conversion in MapToBusinessObject. GetByIdDepotAndIdEmplacement builds
 * an AND of two equality criteria and passes it to the inherited GetByCriteria. Both insert
 * preparation and business-to-row mapping throw NotSupportedException, so this class only reads
 * locations and stamps creation data.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL._100C_V5
{
    internal class EmplacementMapper : AbstractMapper<Emplacement, F_DEPOTEMPL, F_DEPOTEMPLRepository>, IEmplacementMapper
    {
        public EmplacementMapper(IHelperHolder helperHolder)
            : base(helperHolder, null) { }

        public Emplacement GetByIdDepotAndIdEmplacement(int idDepot, int idEmplacement)
        {
            // A zero in either id is rejected with ArgumentNullException before any criteria are
            // built, so an unset key never reaches a query.
            if (idDepot == 0)
                throw new ArgumentNullException("idDepot");

            if (idEmplacement == 0)
                throw new ArgumentNullException("idEmplacement");

            // "IdDepot" and "Id" are the same keys registered in CompleteStandardFieldDico, where
            // they map to DE_No and DP_No, so renaming a key there means changing these strings
            // too.
            var criteriaDepot = new CriteriaComparison("IdDepot", ComparisonOperator.Equals, idDepot);
            var criteriaId = new CriteriaComparison("Id", ComparisonOperator.Equals, idEmplacement);
            var criteriaLogical = new CriteriaLogical(LogicalOperator.And, new[] { criteriaDepot, criteriaId });

            // FirstOrDefault returns null when no location matches the depot and location pair.
            return GetByCriteria(criteriaLogical).FirstOrDefault();
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are Emplacement property names and values are F_DEPOTEMPL columns;
            // Dictionary.Add throws on a repeated key, so each property may appear only once.
            dicoToComplete.Add("Id", "DP_No");
            dicoToComplete.Add("Intitule", "DP_Intitule");
            dicoToComplete.Add("IdDepot", "DE_No");
            dicoToComplete.Add("Code", "DP_Code");
            dicoToComplete.Add("ZoneEmplacement", "DP_Zone");
            dicoToComplete.Add("TypeEmplacement", "DP_Type");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("DateCreation", "cbCreation");
            dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
        }

        protected override F_DEPOTEMPL CreateAndInitializeNewDbInstanceForInsert()
        {
            // Impossible de créer des emplacement par cette interface
            throw new NotSupportedException();
        }

        protected override F_DEPOTEMPL GetDbObjectWithoutFreeFieldsForUpdate(Emplacement blObject)
        {
            // The row is found by DP_No alone, without DE_No, and a missing row gives null.
            return GetNewRepository().
                GetByWhere(
                    "DP_No = @DP_No", 
                    new List<SqlParameter>()
                    { 
                        new SqlParameter("@DP_No", blObject.Id) 
                    }).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_DEPOTEMPLRepository GetNewRepository()
        {
            return new F_DEPOTEMPLRepository(Context);
        }

        protected override void ManageCreationData(F_DEPOTEMPL dbObject, Guid? guidCreateur)
        {
            // Stamps the creator, the current local time and the given user GUID, which may be
            // null.
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        protected override Emplacement MapToBusinessObject(F_DEPOTEMPL dbObject)
        {
            // Null enum and id columns become 0 and null dates become MinDateValue; for example, a
            // null DP_Type yields TypeEmplacement value 0 and a null cbCreation yields
            // MinDateValue.
            return new Emplacement
            {
                IdDepot = dbObject.DE_No,
                Intitule = dbObject.DP_Intitule,
                TypeEmplacement = (TypeEmplacement)(dbObject.DP_Type ?? 0),
                ZoneEmplacement = (ZoneEmplacement)(dbObject.DP_Zone ?? 0),
                Code = dbObject.DP_Code,
                Id = dbObject.DP_No ?? 0,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? MinDateValue,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser)
            };
        }

        protected override void MapToDbObject(Emplacement blObject, F_DEPOTEMPL dbObject, bool useSageProcess = true)
        {
            // Impossible de créer des emplacement par cette interface
            throw new NotSupportedException();
        }
    }
}
