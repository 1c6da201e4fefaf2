/*
 * Reads the F_ENUMCOND rows linked to one conditionnement id and turns them into
 * EnumereConditionnement objects; it only reads. The overrides are hooks for the base
 * AbstractMapper. GetNewRepository builds the repository, CompleteStandardFieldDico pairs property
 * names with columns, and MapToBusinessObject converts each row. Every insert, update and creation
 * hook throws NotSupportedException.
 */
namespace SageFramework2.BL.I8_01;

using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.I8_01;

/// <inheritdoc cref="IEnumereConditionnementReader" />
internal class EnumereConditionnementReader : AbstractMapper<EnumereConditionnement, F_ENUMCOND, F_ENUMCONDRepository>, IEnumereConditionnementReader
{
  public EnumereConditionnementReader(IHelperHolder helperHolder)
    : base(helperHolder, null)
  {
  }

  /// <summary>
  /// Never returns null. An id of zero or less skips the query, and a null result from
  /// GetByCriteria is also replaced by an empty list.
  /// </summary>
  public List<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement)
  {
    List<EnumereConditionnement> retour = null;

    if (idConditionnement > 0)
    {
      // The criterion uses the business property name IdConditionnement, which
      // CompleteStandardFieldDico pairs with the EC_Champ column.
      var criteria = new CriteriaComparison("IdConditionnement", ComparisonOperator.Equal, idConditionnement);
      retour = GetByCriteria(criteria);
    }

    return retour ?? new List<EnumereConditionnement>();
  }

  /// <summary>
  /// Each key is an EnumereConditionnement property and each value the F_ENUMCOND column it comes
  /// from. These match the assignments in MapToBusinessObject.
  /// </summary>
  protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
  {
    dicoToComplete.Add("Createur", "cbCreateur");
    dicoToComplete.Add("DateModification", "cbModification");
    dicoToComplete.Add("IdConditionnement", "EC_Champ");
    dicoToComplete.Add("Intitule", "EC_Enumere");
    dicoToComplete.Add("Quantite", "EC_Quantite");
    dicoToComplete.Add("CodeEDI", "EC_EdiCode");
  }

  protected override F_ENUMCOND CreateAndInitializeNewDbInstanceForInsert()
  {
    throw new NotSupportedException();
  }

  protected override F_ENUMCOND GetDbObjectWithoutFreeFieldsForUpdate(EnumereConditionnement blObject)
  {
    throw new NotSupportedException();
  }

  protected override List<InfoLibre> GetInfoLibreList()
  {
    // No InfoLibre list is supplied for this table.
    return null;
  }

  protected override F_ENUMCONDRepository GetNewRepository()
  {
    return new F_ENUMCONDRepository(this.Context);
  }

  protected override void ManageCreationData(F_ENUMCOND dbObject, Guid? guidCreateur)
  {
    throw new NotSupportedException();
  }

  protected override EnumereConditionnement MapToBusinessObject(F_ENUMCOND dbObject)
  {
    // Null columns fall back to defaults: 0 or the default date for numbers and dates, and an
    // empty string for text. DateCreation is set to MinDateValue and UtilisateurCreateur to null
    // rather than read from the row.
    return new EnumereConditionnement()
           {
             Createur = dbObject.cbCreateur,
             DateModification = dbObject.cbModification ?? default,
             IdConditionnement = dbObject.EC_Champ ?? default,
             Intitule = dbObject.EC_Enumere ?? string.Empty,
             Quantite = dbObject.EC_Quantite ?? default,
             CodeEDI = dbObject.EC_EdiCode ?? string.Empty,
             DateCreation = MinDateValue,
             UtilisateurCreateur = null
           };
  }

  protected override void MapToDbObject(EnumereConditionnement blObject, F_ENUMCOND dbObject, bool useSageProcess = true)
  {
    throw new NotSupportedException();
  }
}
