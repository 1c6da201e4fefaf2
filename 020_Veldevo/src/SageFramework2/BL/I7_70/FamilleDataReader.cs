/*
 * Reads Famille rows from F_FAMILLE and turns them into FamilleData objects through the
 * AbstractMapper base, for lookups only. GetFamille builds an equality criterion on the
 * FA_CodeFamille column and hands it to the base GetByCriteria. The overrides give the base three
 * things: a repository built on the shared Context, a dictionary from business property names to
 * column names, and a mapping from a row to a FamilleData. The write-side overrides throw
 * NotSupportedException, so an insert or update through this class fails wherever the base calls
 * one of them.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class FamilleDataReader : AbstractMapper<FamilleData, F_FAMILLE, F_FAMILLERepository>, IFamilleDataReader
    {
        public FamilleDataReader(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Returns the first FamilleData whose FA_CodeFamille equals codeFamille, or null when no
        /// row matches, because FirstOrDefault falls back to null on an empty sequence.
        /// </summary>
        public FamilleData GetFamille(string codeFamille)
        {
            Criteria criteria = new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equals, codeFamille);
            return GetByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Maps each FamilleData property name, taken with nameof so a property rename stays in
        /// step, to its F_FAMILLE column. Dictionary.Add throws ArgumentException if a key is
        /// already present, so each property can appear only once, including any key the caller put
        /// in before.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(FamilleData.CodeFiscal), "FA_CodeFiscal");
            dicoToComplete.Add(nameof(FamilleData.Coef), "FA_Coef");
            dicoToComplete.Add(nameof(FamilleData.ContreMarque), "FA_Contremarque");
            dicoToComplete.Add(nameof(FamilleData.Delai), "FA_Delai");
            dicoToComplete.Add(nameof(FamilleData.Escompte), "FA_Escompte");
            dicoToComplete.Add(nameof(FamilleData.FactForfait), "FA_FactForfait");
            dicoToComplete.Add(nameof(FamilleData.FactPoids), "FA_FactPoids");
            dicoToComplete.Add(nameof(FamilleData.Garantie), "FA_Garantie");
            dicoToComplete.Add(nameof(FamilleData.HorsStat), "FA_HorsStat");
            dicoToComplete.Add(nameof(FamilleData.NotImp), "FA_NotImp");
            dicoToComplete.Add(nameof(FamilleData.Pays), "FA_Pays");
            dicoToComplete.Add(nameof(FamilleData.Publie), "FA_Publie");
            dicoToComplete.Add(nameof(FamilleData.Stat01), "FA_Stat01");
            dicoToComplete.Add(nameof(FamilleData.Stat02), "FA_Stat02");
            dicoToComplete.Add(nameof(FamilleData.Stat03), "FA_Stat03");
            dicoToComplete.Add(nameof(FamilleData.Stat04), "FA_Stat04");
            dicoToComplete.Add(nameof(FamilleData.Stat05), "FA_Stat05");
            dicoToComplete.Add(nameof(FamilleData.UnitePoids), "FA_UnitePoids");
            // The CL_No1 to CL_No4 columns carry the CL_ prefix rather than FA_, so their keys and
            // columns differ in prefix.
            dicoToComplete.Add(nameof(FamilleData.ClNo1), "CL_No1");
            dicoToComplete.Add(nameof(FamilleData.ClNo2), "CL_No2");
            dicoToComplete.Add(nameof(FamilleData.ClNo3), "CL_No3");
            dicoToComplete.Add(nameof(FamilleData.ClNo4), "CL_No4");
            dicoToComplete.Add(nameof(FamilleData.CodeFamille), "FA_CodeFamille");

        }

        /// <summary>
        /// Insert is not supported: this override, GetDbObjectWithoutFreeFieldsForUpdate,
        /// ManageCreationData and MapToDbObject all throw NotSupportedException.
        /// </summary>
        protected override F_FAMILLE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new NotSupportedException();
        }

        protected override F_FAMILLE GetDbObjectWithoutFreeFieldsForUpdate(FamilleData blObject)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns null rather than an empty list, so no free-information fields are supplied for
        /// Famille records.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// A new repository is created on each call, each one on the same Context.
        /// </summary>
        protected override F_FAMILLERepository GetNewRepository()
        {
            return new F_FAMILLERepository(Context);
        }

        protected override void ManageCreationData(F_FAMILLE dbObject, Guid? guidCreateur)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Copies the F_FAMILLE columns one by one onto a new FamilleData. The one renamed column
        /// is FA_VteDebit, which goes to VenteDebit. The three fee groups (Frais01 to Frais03) each
        /// carry three remise slots (Rem01 to Rem03) with a type and a value, which gives 18
        /// fields. A null dbObject throws NullReferenceException.
        /// </summary>
        protected override FamilleData MapToBusinessObject(F_FAMILLE dbObject)
        {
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
            
        }

        protected override void MapToDbObject(FamilleData blObject, F_FAMILLE dbObject, bool useSageProcess = true)
        {
            throw new NotSupportedException();
        }
    }
}
