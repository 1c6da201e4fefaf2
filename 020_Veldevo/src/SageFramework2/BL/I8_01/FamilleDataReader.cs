/*
 * Reads item families from the F_FAMILLE table and returns them as FamilleData objects, looked up
 * by family code. GetFamille builds a single equality criterion, hands it to GetByCriteria
 * (inherited from AbstractMapper), and keeps the first row it gets back. The overrides supply what
 * the base mapper needs: CompleteStandardFieldDico pairs FamilleData property names with F_FAMILLE
 * column names, GetNewRepository creates the F_FAMILLERepository over the inherited Context, and
 * MapToBusinessObject turns each row into a FamilleData. GetInfoLibreList declares no free fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I8_01;

namespace SageFramework2.BL.I8_01
{
    internal class FamilleDataReader : AbstractMapper<FamilleData, F_FAMILLE, F_FAMILLERepository>,
        IFamilleDataReader
    {
        #region Constructors

        public FamilleDataReader(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #endregion

        #region IFamilleDataReader

        /// <summary>
        /// Returns the first family whose code equals codeFamille, or the default value when no row
        /// matches. If several rows share the code, the result is whichever one GetByCriteria lists
        /// first, since no ordering is applied here.
        /// </summary>
        public FamilleData GetFamille(string codeFamille)
        {
            // The comparison is built on the column name FA_CodeFamille. The code is passed
            // through unchanged, with no trimming or case adjustment in this method.
            var criteria = new CriteriaComparison(nameof(F_FAMILLE.FA_CodeFamille), ComparisonOperator.Equals, codeFamille);
            
            // FirstOrDefault is applied to the list GetByCriteria has already produced, so the
            // lookup itself is not limited to one row.
            return GetByCriteria(criteria)
                .FirstOrDefault();
        }

        #endregion

        #region Méthodes en override

        /// <summary>
        /// Keys are FamilleData property names and values are F_FAMILLE column names, and
        /// Dictionary.Add throws on a repeated key, so each property may be listed only once. The
        /// CL_No1 to CL_No4 columns lack the FA_ prefix. VenteDebit and the Frais fields are filled
        /// by MapToBusinessObject but have no entry here.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(FamilleData.CodeFiscal), nameof(F_FAMILLE.FA_CodeFiscal));
            dicoToComplete.Add(nameof(FamilleData.Coef), nameof(F_FAMILLE.FA_Coef));
            dicoToComplete.Add(nameof(FamilleData.ContreMarque), nameof(F_FAMILLE.FA_Contremarque));
            dicoToComplete.Add(nameof(FamilleData.Delai), nameof(F_FAMILLE.FA_Delai));
            dicoToComplete.Add(nameof(FamilleData.Escompte), nameof(F_FAMILLE.FA_Escompte));
            dicoToComplete.Add(nameof(FamilleData.FactForfait), nameof(F_FAMILLE.FA_FactForfait));
            dicoToComplete.Add(nameof(FamilleData.FactPoids), nameof(F_FAMILLE.FA_FactPoids));
            dicoToComplete.Add(nameof(FamilleData.Garantie), nameof(F_FAMILLE.FA_Garantie));
            dicoToComplete.Add(nameof(FamilleData.HorsStat), nameof(F_FAMILLE.FA_HorsStat));
            dicoToComplete.Add(nameof(FamilleData.NotImp), nameof(F_FAMILLE.FA_NotImp));
            dicoToComplete.Add(nameof(FamilleData.Pays), nameof(F_FAMILLE.FA_Pays));
            dicoToComplete.Add(nameof(FamilleData.Publie), nameof(F_FAMILLE.FA_Publie));
            dicoToComplete.Add(nameof(FamilleData.Stat01), nameof(F_FAMILLE.FA_Stat01));
            dicoToComplete.Add(nameof(FamilleData.Stat02), nameof(F_FAMILLE.FA_Stat02));
            dicoToComplete.Add(nameof(FamilleData.Stat03), nameof(F_FAMILLE.FA_Stat03));
            dicoToComplete.Add(nameof(FamilleData.Stat04), nameof(F_FAMILLE.FA_Stat04));
            dicoToComplete.Add(nameof(FamilleData.Stat05), nameof(F_FAMILLE.FA_Stat05));
            dicoToComplete.Add(nameof(FamilleData.UnitePoids), nameof(F_FAMILLE.FA_UnitePoids));
            dicoToComplete.Add(nameof(FamilleData.ClNo1), nameof(F_FAMILLE.CL_No1));
            dicoToComplete.Add(nameof(FamilleData.ClNo2), nameof(F_FAMILLE.CL_No2));
            dicoToComplete.Add(nameof(FamilleData.ClNo3), nameof(F_FAMILLE.CL_No3));
            dicoToComplete.Add(nameof(FamilleData.ClNo4), nameof(F_FAMILLE.CL_No4));
            dicoToComplete.Add(nameof(FamilleData.CodeFamille), nameof(F_FAMILLE.FA_CodeFamille));
            dicoToComplete.Add(nameof(FamilleData.Criticite), nameof(F_FAMILLE.FA_Criticite));
        }

        protected override F_FAMILLE CreateAndInitializeNewDbInstanceForInsert() => throw new NotImplementedException();

        protected override F_FAMILLE GetDbObjectWithoutFreeFieldsForUpdate(FamilleData blObject) =>
            throw new NotImplementedException();

        /// <summary>
        /// Returns null rather than a list, because no free fields are declared for F_FAMILLE here.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList() => null;

        /// <summary>
        /// A new repository is created on every call, each built on the same inherited Context.
        /// </summary>
        protected override F_FAMILLERepository GetNewRepository() => new(Context);

        protected override void ManageCreationData(F_FAMILLE dbObject, Guid? guidCreateur) =>
            throw new NotImplementedException();

        /// <summary>
        /// Copies each column straight across and substitutes no defaults for null columns. Besides
        /// the 24 fields listed in the dictionary, it fills VenteDebit from FA_VteDebit. For each
        /// of the three fees Frais01 to Frais03, it fills the denomination plus three discount
        /// slots, each with a type and a value, giving 21 fee fields in all.
        /// </summary>
        protected override FamilleData MapToBusinessObject(F_FAMILLE dbObject) =>
            new()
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
                Frais03FR_Rem03_Valeur = dbObject.FA_Frais03FR_Rem03REM_Valeur,
            };

        protected override void MapToDbObject(FamilleData blObject, F_FAMILLE dbObject, bool useSageProcess = true) =>
            throw new NotImplementedException();

        #endregion
    }
}
