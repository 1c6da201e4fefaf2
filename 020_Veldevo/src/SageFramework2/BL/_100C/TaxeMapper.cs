/*
 * Maps rows of the F_TAXE table to Taxe business objects for the commercial-management
 * application. The base mapper works with the repository from GetNewRepository, the
 * property-to-column dictionary built here and MapToBusinessObject. GetByCodeTaxe builds an
 * equality criterion on CodeTaxe and lets the base GetByCriteria run it. The insert, creation and
 * write-mapping hooks throw ApplicationException, so any write path that reaches them fails.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C;

namespace SageFramework2.BL._100C;

internal class TaxeMapper : AbstractMapper<Taxe, F_TAXE, F_TAXERepository>, ITaxeMapper
{
    /// <summary>
    /// Registers the mapper for the GestionCommerciale application type only.
    /// </summary>
    public TaxeMapper(IHelperHolder helperHolder) : base(helperHolder, new TypeApplicationSage[] { TypeApplicationSage.GestionCommerciale })
    {
    }

    /// <summary>
    /// Returns the first match, or null when no row has this code; if several rows share a code,
    /// the one returned depends on the order GetByCriteria yields.
    /// </summary>
    public Taxe GetByCodeTaxe(string codeTaxe)
    {
        Criteria criteria = new CriteriaComparison(nameof(Taxe.CodeTaxe), ComparisonOperator.Equals, codeTaxe);
        return GetByCriteria(criteria).FirstOrDefault();
    }

    #region Surcharges de méthodes et fonctions protected

    /// <summary>
    /// Keys are Taxe property names and values are F_TAXE column names; Dictionary.Add throws on a
    /// repeated key, so each property may be listed only once.
    /// </summary>
    protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
    {
        dicoToComplete.Add(nameof(Taxe.CodeRegroupement), nameof(F_TAXE.TA_Regroup));
        dicoToComplete.Add(nameof(Taxe.CodeTaxe), nameof(F_TAXE.TA_Code));
        dicoToComplete.Add(nameof(Taxe.CompteGeneral), nameof(F_TAXE.CG_Num));
        dicoToComplete.Add(nameof(Taxe.Createur), nameof(F_TAXE.cbCreateur));
        dicoToComplete.Add(nameof(Taxe.DateModification), nameof(F_TAXE.cbModification));
        dicoToComplete.Add(nameof(Taxe.EstNonPercue), nameof(F_TAXE.TA_NP));
        dicoToComplete.Add(nameof(Taxe.Id), nameof(F_TAXE.TA_No));
        dicoToComplete.Add(nameof(Taxe.Intitule), nameof(F_TAXE.TA_Intitule));
        dicoToComplete.Add(nameof(Taxe.ProvenanceTaxe), nameof(F_TAXE.TA_Provenance));
        dicoToComplete.Add(nameof(Taxe.SensTaxe), nameof(F_TAXE.TA_Sens));
        dicoToComplete.Add(nameof(Taxe.Taux), nameof(F_TAXE.TA_Taux));
        dicoToComplete.Add(nameof(Taxe.TypeTaux), nameof(F_TAXE.TA_TTaux));
        dicoToComplete.Add(nameof(Taxe.TypeTaxe), nameof(F_TAXE.TA_Type));
    }

    /// <summary>
    /// Reloads the current row by TA_No taken from blObject.Id through a parameterised query,
    /// giving null when no row matches.
    /// </summary>
    protected override F_TAXE GetDbObjectWithoutFreeFieldsForUpdate(Taxe blObject) => GetNewRepository().GetByWhere($"{nameof(F_TAXE.TA_No)} = @TaNo", new List<SqlParameter>
    {
        new SqlParameter("@TaNo", blObject.Id)
    }).FirstOrDefault();

    /// <summary>
    /// No free-field list is supplied for this entity.
    /// </summary>
    protected override List<InfoLibre> GetInfoLibreList() => null;

    protected override F_TAXE CreateAndInitializeNewDbInstanceForInsert()
        => throw new ApplicationException($"On ne fait pas de modification de {typeof(Taxe).Name} dans les WebServices !");

    protected override F_TAXERepository GetNewRepository() => new(Context);

    protected override void ManageCreationData(F_TAXE dbObject, Guid? guidCreateur)
        => throw new ApplicationException($"On ne fait pas de création de {typeof(Taxe).Name} dans les WebServices !");

    protected override Taxe MapToBusinessObject(F_TAXE dbObject)
    {
        // Null nullable columns fall back to 0, so a null TA_TTaux becomes the TypeTauxTaxe value
        // 0 and a null TA_Taux becomes a rate of 0. EstNonPercue is true only when TA_NP equals 1,
        // so 0, 2 or null give false. DateCreation and UtilisateurCreateur are not read from the
        // row; they are set to MinDateValue and null.
        var blObject = new Taxe
        {
            Id = dbObject.TA_No,
            CodeTaxe = dbObject.TA_Code,
            Intitule = dbObject.TA_Intitule,
            CodeRegroupement = dbObject.TA_Regroup,
            TypeTaux = (TypeTauxTaxe)(dbObject.TA_TTaux ?? 0),
            TypeTaxe = (TypeTaxe)(dbObject.TA_Type ?? 0),
            Taux = dbObject.TA_Taux ?? 0,
            CompteGeneral = dbObject.CG_Num,
            SensTaxe = (SensTaxe)(dbObject.TA_Sens ?? 0),
            ProvenanceTaxe = (TypeProvenanceTaxe)(dbObject.TA_Provenance ?? 0),
            EstNonPercue = dbObject.TA_NP == 1,
            Createur = dbObject.cbCreateur,
            DateModification = dbObject.cbModification ?? ModificationMinDateValue,
            DateCreation = MinDateValue,
            UtilisateurCreateur = null
        };

        return blObject;
    }

    protected override void MapToDbObject(Taxe blObject, F_TAXE dbObject, bool useSageProcess = true)
        => throw new ApplicationException($"On ne fait pas de modification de {typeof(Taxe).Name} dans les WebServices !");

    #endregion
}
