/*
 * Looks up a product family stored as an F_FAMILLE row by its code and maps it to a FamilleData
 * object for reading. GetFamille builds an equality criterion and hands it to the shared mapper
 * base. The base uses the repository from GetNewRepository and converts each row through
 * MapToBusinessObject. The field dictionary names the family's code, statistics, CL_No and other
 * FA_ columns. The mapping copies those columns plus FA_VteDebit and a grid of Frais columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Dtos;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;

namespace SageFramework2.BL._100C_V5
{
	internal class FamilleDataReader : AbstractMapper<FamilleData, F_FAMILLE, F_FAMILLERepository>, IFamilleDataReader
    {
        #region Constructor

        public FamilleDataReader(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #endregion

        #region IFamilleDataReader Implementation

        /// <summary>
        /// Returns the first row whose FA_CodeFamille equals codeFamille, or null when the criteria
        /// yields no rows. The field name given to the criterion is the column name FA_CodeFamille,
        /// not the CodeFamille dictionary key.
        /// </summary>
        public FamilleData GetFamille(string codeFamille)
        {
            Criteria criteria = new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equals, codeFamille);
            return GetByCriteria(criteria).FirstOrDefault();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Each key is a FamilleData property and each value is the F_FAMILLE column that
        /// MapToBusinessObject reads it from. Every key listed here is also filled in that mapping,
        /// though not every mapped property has an entry here; FA_VteDebit and the Frais columns
        /// are read there only.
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

            // Criticite is added apart from the other entries but follows the same
            // property-to-column pattern.
            dicoToComplete.Add("Criticite", "FA_Criticite");
        }

        protected override F_FAMILLE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new NotImplementedException();
        }

        protected override F_FAMILLE GetDbObjectWithoutFreeFieldsForUpdate(FamilleData blObject)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// No free-field list is supplied for families.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Each call builds a fresh repository bound to the shared Context.
        /// </summary>
        protected override F_FAMILLERepository GetNewRepository()
        {
            return new F_FAMILLERepository(Context);
        }

        protected override void ManageCreationData(F_FAMILLE dbObject, Guid? guidCreateur)
        {
            throw new NotImplementedException();
        }

        protected override FamilleData MapToBusinessObject(F_FAMILLE dbObject)
        {
            // Columns are copied straight across, with no default applied for null values, so
            // FamilleData receives whatever the row holds. The Frais block is a three-by-three
            // grid: for Frais number x and Rem number y, Frais0xFR_Rem0y_Type and
            // Frais0xFR_Rem0y_Valeur take FA_Frais0xFR_Rem0yREM_Type and
            // FA_Frais0xFR_Rem0yREM_Valeur. For example, Frais02FR_Rem03_Valeur comes from
            // FA_Frais02FR_Rem03REM_Valeur. Each of the three Frais also gets its own denomination
            // column.
            var result = new FamilleData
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

            // The object is returned exactly as built; no further lookup fills other properties.
            return result;
        }

        protected override void MapToDbObject(FamilleData blObject, F_FAMILLE dbObject, bool useSageProcess = true)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
