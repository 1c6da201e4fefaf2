/*
 * Looks up one family by its code and turns the matching F_FAMILLE row into a FamilleData object;
 * it cannot write. GetFamille builds an equality criterion and keeps the first result of the base
 * AbstractMapper's GetByCriteria. The overrides below are that base class's hooks:
 * GetNewRepository builds a repository over this.Context, CompleteStandardFieldDico pairs property
 * names with columns, and MapToBusinessObject copies each field. The insert, update and creation
 * hooks and MapToDbObject throw NotSupportedException, so any attempt to save through this class
 * fails at run time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.I8_01;

namespace SageFramework2.BL.I8_01;

/// <inheritdoc cref="IFamilleDataReader" />
internal class FamilleDataReader : AbstractMapper<FamilleData, F_FAMILLE, F_FAMILLERepository>, IFamilleDataReader
{
  public FamilleDataReader(IHelperHolder helperHolder)
    : base(helperHolder, null)
  {
  }

  /// <summary>
  /// Returns null when no row matches, because FirstOrDefault is used. If several rows match, only
  /// the first in the order GetByCriteria returns is kept.
  /// </summary>
  public FamilleData GetFamille(string codeFamille)
  {
    // The criterion names the column FA_CodeFamille directly, and codeFamille is passed in
    // unchanged.
    var criteria = new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equal, codeFamille);
    return this.GetByCriteria(criteria).FirstOrDefault();
  }

  /// <summary>
  /// Pairs each FamilleData property with its F_FAMILLE column. ClNo1 to ClNo4 go to CL_No1 to
  /// CL_No4, and the rest go to FA_ columns. Dictionary.Add throws on a duplicate key, so each
  /// property may be listed only once.
  /// </summary>
  protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
  {
    dicoToComplete.Add("CodeFiscal", "FA_CodeFiscal");
    dicoToComplete.Add("Coef", "FA_Coef");
    dicoToComplete.Add("ContreMarque", "FA_Contremarque");
    dicoToComplete.Add("Delai", "FA_Delai");
    dicoToComplete.Add("Escompte", "FA_Escompte");
    dicoToComplete.Add("FactForfait", "FA_FactForfait");
    dicoToComplete.Add("FactPoids", "FA_FactPoids");
    dicoToComplete.Add("Garantie", "FA_Garantie");
    dicoToComplete.Add("HorsStat", "FA_HorsStat");
    dicoToComplete.Add("NotImp", "FA_NotImp");
    dicoToComplete.Add("Pays", "FA_Pays");
    dicoToComplete.Add("Publie", "FA_Publie");
    dicoToComplete.Add("Stat01", "FA_Stat01");
    dicoToComplete.Add("Stat02", "FA_Stat02");
    dicoToComplete.Add("Stat03", "FA_Stat03");
    dicoToComplete.Add("Stat04", "FA_Stat04");
    dicoToComplete.Add("Stat05", "FA_Stat05");
    dicoToComplete.Add("UnitePoids", "FA_UnitePoids");
    dicoToComplete.Add("ClNo1", "CL_No1");
    dicoToComplete.Add("ClNo2", "CL_No2");
    dicoToComplete.Add("ClNo3", "CL_No3");
    dicoToComplete.Add("ClNo4", "CL_No4");
    dicoToComplete.Add("CodeFamille", "FA_CodeFamille");
    dicoToComplete.Add("Criticite", "FA_Criticite");
  }

  /// <summary>
  /// Creating rows is not supported.
  /// </summary>
  protected override F_FAMILLE CreateAndInitializeNewDbInstanceForInsert()
  {
    throw new NotSupportedException();
  }

  protected override F_FAMILLE GetDbObjectWithoutFreeFieldsForUpdate(FamilleData blObject)
  {
    throw new NotSupportedException();
  }

  protected override List<InfoLibre> GetInfoLibreList()
  {
    // No InfoLibre list is supplied for this table.
    return null;
  }

  protected override F_FAMILLERepository GetNewRepository()
  {
    // A new repository is built on each call, over this.Context.
    return new F_FAMILLERepository(this.Context);
  }

  protected override void ManageCreationData(F_FAMILLE dbObject, Guid? guidCreateur)
  {
    throw new NotSupportedException();
  }

  protected override FamilleData MapToBusinessObject(F_FAMILLE dbObject)
  {
    // Values are copied as they are, with no null fallbacks. VenteDebit reads FA_VteDebit, whose
    // column name differs from the property. Frais01FR to Frais03FR each have a Denomination plus
    // Rem01 to Rem03 slots holding a Type and a Valeur. That gives 3 × (1 + 3 × 2) = 21
    // assignments.
    return new FamilleData()
           {
             CodeFamille = dbObject.FA_CodeFamille,
             ContreMarque = dbObject.FA_Contremarque,
             CodeFiscal = dbObject.FA_CodeFiscal,
             Coef = dbObject.FA_Coef,
             Delai = dbObject.FA_Delai,
             Escompte = dbObject.FA_Escompte,
             FactForfait = dbObject.FA_FactForfait,
             FactPoids = dbObject.FA_FactPoids,
             Garantie = dbObject.FA_Garantie,
             HorsStat = dbObject.FA_HorsStat,
             NotImp = dbObject.FA_NotImp,
             Pays = dbObject.FA_Pays,
             Publie = dbObject.FA_Publie,
             Stat01 = dbObject.FA_Stat01,
             Stat02 = dbObject.FA_Stat02,
             Stat03 = dbObject.FA_Stat03,
             Stat04 = dbObject.FA_Stat04,
             Stat05 = dbObject.FA_Stat05,
             UnitePoids = dbObject.FA_UnitePoids,
             VenteDebit = dbObject.FA_VteDebit,
             ClNo1 = dbObject.CL_No1,
             ClNo2 = dbObject.CL_No2,
             ClNo3 = dbObject.CL_No3,
             ClNo4 = dbObject.CL_No4,
             Criticite = dbObject.FA_Criticite,
             Frais01FRDenomination = dbObject.FA_Frais01FR_Denomination,
             Frais02FRDenomination = dbObject.FA_Frais02FR_Denomination,
             Frais03FRDenomination = dbObject.FA_Frais03FR_Denomination,
             Frais01FR_Rem01_Type = dbObject.FA_Frais01FR_Rem01REM_Type,
             Frais02FR_Rem01_Type = dbObject.FA_Frais02FR_Rem01REM_Type,
             Frais03FR_Rem01_Type = dbObject.FA_Frais03FR_Rem01REM_Type,
             Frais01FR_Rem01_Valeur = dbObject.FA_Frais01FR_Rem01REM_Valeur,
             Frais02FR_Rem01_Valeur = dbObject.FA_Frais02FR_Rem01REM_Valeur,
             Frais03FR_Rem01_Valeur = dbObject.FA_Frais03FR_Rem01REM_Valeur,
             Frais01FR_Rem02_Type = dbObject.FA_Frais01FR_Rem02REM_Type,
             Frais02FR_Rem02_Type = dbObject.FA_Frais02FR_Rem02REM_Type,
             Frais03FR_Rem02_Type = dbObject.FA_Frais03FR_Rem02REM_Type,
             Frais01FR_Rem02_Valeur = dbObject.FA_Frais01FR_Rem02REM_Valeur,
             Frais02FR_Rem02_Valeur = dbObject.FA_Frais02FR_Rem02REM_Valeur,
             Frais03FR_Rem02_Valeur = dbObject.FA_Frais03FR_Rem02REM_Valeur,
             Frais01FR_Rem03_Type = dbObject.FA_Frais01FR_Rem03REM_Type,
             Frais02FR_Rem03_Type = dbObject.FA_Frais02FR_Rem03REM_Type,
             Frais03FR_Rem03_Type = dbObject.FA_Frais03FR_Rem03REM_Type,
             Frais01FR_Rem03_Valeur = dbObject.FA_Frais01FR_Rem03REM_Valeur,
             Frais02FR_Rem03_Valeur = dbObject.FA_Frais02FR_Rem03REM_Valeur,
             Frais03FR_Rem03_Valeur = dbObject.FA_Frais03FR_Rem03REM_Valeur
           };
  }

  /// <summary>
  /// Throws NotSupportedException, so a FamilleData cannot be written back through this class.
  /// </summary>
  protected override void MapToDbObject(FamilleData blObject, F_FAMILLE dbObject, bool useSageProcess = true)
  {
    throw new NotSupportedException();
  }
}
