/*
 * Reads tax exemption mentions from F_MENTIONEXONERATION into MentionExonerationTaxe objects for
 * the accounting application. Reading goes through criteria, where the field dictionary turns
 * property names into MEX_ columns, and then MapToBusinessObject. The insert, creation and
 * write-mapping overrides all throw ApplicationException, so any attempt to write through this
 * mapper fails.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V9;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL._100C_V9
{
    internal class MentionExonerationTaxeMapper : AbstractMapper<MentionExonerationTaxe, F_MENTIONEXONERATION, F_MENTIONEXONERATIONRepository>, IMentionExonerationTaxeMapper
    {
        public MentionExonerationTaxeMapper(IHelperHolder helperHolder)
            : base(helperHolder, new[] { TypeApplicationSage.Comptabilite })
        {
        }

        /// <summary>
        /// Filters on Id, which the field dictionary links to MEX_No. Returns null when no row
        /// matches, and the first row if several do.
        /// </summary>
        public MentionExonerationTaxe GetById(int id)
        {
            return GetByCriteria(new CriteriaComparison("Id", ComparisonOperator.Equals, id)).FirstOrDefault();
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("CodeCategorie", "MEX_CodeCategorie");
            dicoToComplete.Add("CodeMotif", "MEX_CodeMotif");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateCreation", "cbCreation");
            dicoToComplete.Add("Id", "MEX_No");
            dicoToComplete.Add("Intitule", "MEX_Intitule");
            dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
        }
        /// <summary>
        /// Fetches the row by MEX_No with an SQL parameter instead of string concatenation; returns
        /// null when the id is absent.
        /// </summary>
        protected override F_MENTIONEXONERATION GetDbObjectWithoutFreeFieldsForUpdate(MentionExonerationTaxe blObject)
        {
            return GetNewRepository()
                .GetByWhere("MEX_No= @key", new List<SqlParameter> { new SqlParameter("@key", blObject.Id) }).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // On ne fait pas de modification de MentionExonerationTaxe
            return null;
        }

        protected override F_MENTIONEXONERATION CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.ApplicationException("On ne fait pas de modification de " + nameof(MentionExonerationTaxe) + " dans les WebServices !");
        }

        protected override F_MENTIONEXONERATIONRepository GetNewRepository()
        {
            return new F_MENTIONEXONERATIONRepository(Context);
        }

        protected override void ManageCreationData(F_MENTIONEXONERATION dbObject, System.Guid? guidCreateur)
        {
            throw new System.ApplicationException("On ne fait pas de création de " + nameof(MentionExonerationTaxe) + " dans les WebServices !");
        }

        /// <summary>
        /// A null MEX_No becomes 0 and a missing cbCreation becomes MinDateValue. The creator's
        /// display name is resolved from the cbCreationUser Guid.
        /// </summary>
        protected override MentionExonerationTaxe MapToBusinessObject(F_MENTIONEXONERATION dbObject)
        {
            return new MentionExonerationTaxe
            {
                CodeCategorie = dbObject.MEX_CodeCategorie,
                CodeMotif = dbObject.MEX_CodeMotif,
                Createur = dbObject.cbCreateur,
                DateCreation = dbObject.cbCreation.HasValue ? dbObject.cbCreation.GetValueOrDefault() : MinDateValue,
                Id = dbObject.MEX_No.GetValueOrDefault(),
                Intitule = dbObject.MEX_Intitule,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
            };
        }

        protected override void MapToDbObject(MentionExonerationTaxe blObject, F_MENTIONEXONERATION dbObject, bool useSageProcess = true)
        {
            throw new System.ApplicationException("On ne fait pas de modification de " + nameof(MentionExonerationTaxe) + " dans les WebServices !");
        }
    }
}
