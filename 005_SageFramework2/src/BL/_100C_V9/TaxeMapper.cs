/*
 * Maps tax rows to Taxe business objects for reading. Queries rely on the column names registered
 * in CompleteStandardFieldDico, and each row is turned into a Taxe by MapToBusinessObject. The row
 * for an existing tax can be fetched by its number. Mapping back to the row, building a new row
 * and setting creation data all throw ApplicationException, so no write through this mapper
 * completes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Repositories;
using SageFramework2.Dal._100C_V9;

namespace SageFramework2.BL._100C_V9
{
    /// <summary>
    /// Classe de mapping de la classe métier Taxe.
    /// </summary>
    internal class TaxeMapper : AbstractMapper<Taxe, F_TAXE, F_TAXERepository>, ITaxeMapper
    {
        /// <summary>
        /// Constructeur de la classe TaxeMapper.
        /// </summary>
        /// <param name="helperHolder">Instance du « holder » de « helpers » métier</param>
        public TaxeMapper(IHelperHolder helperHolder) : base(helperHolder, TypeApplicationSage.Commerciale) { }

        /// <summary>
        /// The "IdMotifExoneration" entry lets criteria filter taxes on MEX_No, the same column the
        /// exemption mention mapper uses as its Id.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(@"CodeRegroupement", "TA_Regroup");
            dicoToComplete.Add(@"CodeTaxe", "TA_Code");
            dicoToComplete.Add(@"CompteGeneral", "CG_Num");
            dicoToComplete.Add(@"Createur", "cbCreateur");
            dicoToComplete.Add(@"DateModification", "cbModification");
            dicoToComplete.Add(@"EstNonPercue", "TA_NP");
            dicoToComplete.Add(@"Id", "TA_No");
            dicoToComplete.Add(@"Intitule", "TA_Intitule");
            dicoToComplete.Add(@"ProvenanceTaxe", "TA_Provenance");
            dicoToComplete.Add(@"SensTaxe", "TA_Sens");
            dicoToComplete.Add(@"Taux", "TA_Taux");
            dicoToComplete.Add(@"TypeTaux", "TA_TTaux");
            dicoToComplete.Add(@"TypeTaxe", "TA_Type");
            dicoToComplete.Add(@"DateCreation", "cbCreation");
            dicoToComplete.Add(@"IdMotifExoneration", "MEX_No");
        }

        /// <summary>
        /// Finds the row by TA_No through a parameterised query. It returns the first match, or
        /// null when no row has that number.
        /// </summary>
        protected override F_TAXE GetDbObjectWithoutFreeFieldsForUpdate(Taxe blObject)
        {
            return GetNewRepository().GetByWhere("TA_No = @TaNo",
                new List<SqlParameter> { new SqlParameter("@TaNo", blObject.Id) }).FirstOrDefault();
        }

        /// <summary>
        /// No free information fields are handled for taxes.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Throws, so a new tax row is never created through this mapper.
        /// </summary>
        protected override F_TAXE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Taxe).Name +
                                           " dans les WebServices !");
        }

        protected override F_TAXERepository GetNewRepository()
        {
            return new F_TAXERepository(Context);
        }

        /// <summary>
        /// Creation data is never written, because creation is refused here.
        /// </summary>
        protected override void ManageCreationData(F_TAXE dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("On ne fait pas de création de " + typeof(Taxe).Name +
                                           " dans les WebServices !");
        }

        /// <summary>
        /// Null numeric columns default to 0 before the enum casts, so a null TA_Sens gives the
        /// SensTaxe value 0 and a null TA_Taux gives a rate of 0M. EstNonPercue is true only when
        /// TA_NP equals 1.
        /// </summary>
        protected override Taxe MapToBusinessObject(F_TAXE dbObject)
        {
            // Missing dates take the base class minimum values. IdMotifExoneration copies MEX_No
            // as it stands, with no default applied.
            Taxe taxe = new Taxe
            {
                Id = dbObject.TA_No,
                CodeTaxe = dbObject.TA_Code,
                Intitule = dbObject.TA_Intitule,
                CodeRegroupement = dbObject.TA_Regroup,
                TypeTaux = (TypeTauxTaxe)(dbObject.TA_TTaux ?? 0),
                TypeTaxe = (TypeTaxe)(dbObject.TA_Type ?? 0),
                Taux = dbObject.TA_Taux ?? 0M,
                CompteGeneral = dbObject.CG_Num,
                SensTaxe = (SensTaxe)(dbObject.TA_Sens ?? 0),
                ProvenanceTaxe = (TypeProvenanceTaxe)(dbObject.TA_Provenance ?? 0),
                EstNonPercue = (dbObject.TA_NP ?? 0) == 1,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? MinModificationDateValue,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                IdMotifExoneration = dbObject.MEX_No
            };
            return taxe;
        }

        /// <summary>
        /// Any attempt to map changes back to the row throws, whatever useSageProcess holds.
        /// </summary>
        protected override void MapToDbObject(Taxe blObject, F_TAXE dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("On ne fait pas de modification de " + typeof(Taxe).Name + " dans les WebServices !");
        }
    }
}
