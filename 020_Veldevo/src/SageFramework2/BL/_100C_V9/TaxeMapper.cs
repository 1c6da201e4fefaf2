/*
 * Reads taxes from F_TAXE into Taxe objects for the accounting application, looked up by code
 * through GetByCodeTaxe or by TA_No for updates. MapToBusinessObject turns the short-coded columns
 * into enums, and a null column becomes enum value 0. The insert, creation and write-mapping
 * overrides throw ApplicationException, so taxes can only be read through this mapper.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V9;

namespace SageFramework2.BL._100C_V9
{
    internal class TaxeMapper : AbstractMapper<Taxe, F_TAXE, F_TAXERepository>, ITaxeMapper
    {
        public TaxeMapper(IHelperHolder helperHolder)
            : base(helperHolder, new[] { TypeApplicationSage.Comptabilite })
        {
        }

        /// <summary>
        /// Filters on CodeTaxe, which the dictionary links to TA_Code, and returns the first match
        /// or null.
        /// </summary>
        public Taxe GetByCodeTaxe(string codeTaxe)
        {
            var criteria = new CriteriaComparison("CodeTaxe", ComparisonOperator.Equals, codeTaxe);
            return GetByCriteria(criteria).FirstOrDefault();
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("CodeRegroupement", "TA_Regroup");
            dicoToComplete.Add("CodeTaxe", "TA_Code");
            dicoToComplete.Add("CompteGeneral", "CG_Num");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("EstNonPercue", "TA_NP");
            dicoToComplete.Add("Id", "TA_No");
            dicoToComplete.Add("Intitule", "TA_Intitule");
            dicoToComplete.Add("ProvenanceTaxe", "TA_Provenance");
            dicoToComplete.Add("SensTaxe", "TA_Sens");
            dicoToComplete.Add("Taux", "TA_Taux");
            dicoToComplete.Add("TypeTaux", "TA_TTaux");
            dicoToComplete.Add("TypeTaxe", "TA_Type");
            dicoToComplete.Add("DateCreation", "cbCreation");
            dicoToComplete.Add("IdMotifExoneration", "MEX_No");
        }
        /// <summary>
        /// Finds the stored row by TA_No through a parameterized query; returns null when the id is
        /// absent.
        /// </summary>
        protected override F_TAXE GetDbObjectWithoutFreeFieldsForUpdate(Taxe blObject)
        {
            return GetNewRepository()
                .GetByWhere("TA_No = @TaNo", new List<SqlParameter> { new SqlParameter("@TaNo", blObject.Id) }).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            //On ne fait pas de modification de Taxe
            return null;
        }

        /// <summary>
        /// Taxes are never inserted here, so asking for a new row throws at once.
        /// </summary>
        protected override F_TAXE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.ApplicationException("On ne fait pas de modification de " + nameof(Taxe) + " dans les WebServices !");
        }

        protected override F_TAXERepository GetNewRepository()
        {
            return new F_TAXERepository(Context);
        }

        protected override void ManageCreationData(F_TAXE dbObject, System.Guid? guidCreateur)
        {
            throw new System.ApplicationException("On ne fait pas de création de " + nameof(Taxe)  + " dans les WebServices !");
        }

        /// <summary>
        /// TA_Provenance is read as stored, without removing the one that EcritureComptableMapper
        /// adds when it writes F_ECRITUREC.TA_Provenance. EstNonPercue is true only when TA_NP is
        /// exactly 1.
        /// </summary>
        protected override Taxe MapToBusinessObject(F_TAXE dbObject)
        {
            return new Taxe
            {
                Id = dbObject.TA_No,
                CodeTaxe = dbObject.TA_Code,
                Intitule = dbObject.TA_Intitule,
                CodeRegroupement =  dbObject.TA_Regroup,
                TypeTaux = (TypeTauxTaxe)dbObject.TA_TTaux.GetValueOrDefault(),
                TypeTaxe = (TypeTaxe)dbObject.TA_Type.GetValueOrDefault(),
                Taux = dbObject.TA_Taux.GetValueOrDefault(),
                CompteGeneral = dbObject.CG_Num,
                SensTaxe = (SensTaxe)dbObject.TA_Sens.GetValueOrDefault(),
                ProvenanceTaxe = (TypeProvenanceTaxe)dbObject.TA_Provenance.GetValueOrDefault(),
                EstNonPercue = dbObject.TA_NP.GetValueOrDefault() == 1 ,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.GetValueOrDefault() : ModificationMinDateValue,
                DateCreation = dbObject.cbCreation.HasValue ? dbObject.cbCreation.GetValueOrDefault() : MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                IdMotifExoneration = dbObject.MEX_No,
            };
        }

        protected override void MapToDbObject(Taxe blObject, F_TAXE dbObject, bool useSageProcess = true)
        {
            throw new System.ApplicationException("On ne fait pas de modification de " + nameof(Taxe) + " dans les WebServices !");
        }
    }
}
