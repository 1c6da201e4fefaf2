/*
 * Maps the F_FAMILLE table between ADO.NET and F_FAMILLE objects for the SageRepositoryV1 base
 * class. GetTableName supplies the table name, GetObjectFromDataRow turns one DataRow into a
 * populated object, and GetSqlParameter turns one named property of an object into a typed
 * SqlParameter. The two mapping methods mirror each other column for column: a nullable column
 * reads DBNull as null and writes null as DBNull.Value. The CLR type read back (Int16, int,
 * decimal, string, DateTime, Guid) lines up with the SqlDbType chosen for the same column. Adding
 * or renaming a column means editing both methods, because the reader and the switch each spell
 * out the same column list separately.
 */
namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.Dal.Interface;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Dal._100C_V5.Dto;
    using Veldevo.SageFramework.Dal.Common;


    /// <summary>
    /// Concrete repository whose base type argument fixes F_FAMILLE as the element type that all
    /// three overrides produce or consume; the class declares no fields of its own.
    /// </summary>
    internal class F_FAMILLERepository : SageRepositoryV1<F_FAMILLE>
	{
		/// <summary>
		/// The context goes straight to the base constructor, and this class keeps no reference to
		/// it, so everything here works only from its arguments.
		/// </summary>
		public  F_FAMILLERepository(ISageContext context) :base(context) { }

        /// <summary>
        /// Returns a fixed literal, the same for every instance and every context, with no schema
        /// qualifier in front of it.
        /// </summary>
        public override string GetTableName()
        {
            return "F_FAMILLE";
        }

        /// <summary>
        /// Builds one F_FAMILLE from a single DataRow by reading each column by name. The row must
        /// carry every column named in the initializer, because the DataRow string indexer throws
        /// ArgumentException for a missing column. A query that selects only a subset of the
        /// columns therefore fails here rather than leaving some properties unset.
        /// </summary>
        public override F_FAMILLE GetObjectFromDataRow(DataRow dataRow)
        {
	        // Object initializer assignments run left to right, so IsInitializing is true before
	        // any column property is assigned, and every setter runs with it on. Each nullable
	        // column maps DBNull.Value to null; otherwise the cast unboxes the stored value, which
	        // requires the exact CLR type. A smallint column arrives as Int16 and unboxes into
	        // Int16?, but a value held as Int32 would throw InvalidCastException. FA_CodeFamille
	        // is cast with no DBNull test, so a null code in the row throws instead of yielding
	        // null.
	        F_FAMILLE _F_FAMILLE = new F_FAMILLE(){ IsInitializing = true, FA_CodeFamille = (string)dataRow["FA_CodeFamille"],FA_Type =  dataRow["FA_Type"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Type"],FA_Intitule =  dataRow["FA_Intitule"] != DBNull.Value ? (string)dataRow["FA_Intitule"] : null,FA_UniteVen =  dataRow["FA_UniteVen"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_UniteVen"],FA_Coef =  dataRow["FA_Coef"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["FA_Coef"],FA_SuiviStock =  dataRow["FA_SuiviStock"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_SuiviStock"],FA_Garantie =  dataRow["FA_Garantie"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Garantie"],FA_Central =  dataRow["FA_Central"] != DBNull.Value ? (string)dataRow["FA_Central"] : null,FA_Stat01 =  dataRow["FA_Stat01"] != DBNull.Value ? (string)dataRow["FA_Stat01"] : null,FA_Stat02 =  dataRow["FA_Stat02"] != DBNull.Value ? (string)dataRow["FA_Stat02"] : null,FA_Stat03 =  dataRow["FA_Stat03"] != DBNull.Value ? (string)dataRow["FA_Stat03"] : null,FA_Stat04 =  dataRow["FA_Stat04"] != DBNull.Value ? (string)dataRow["FA_Stat04"] : null,FA_Stat05 =  dataRow["FA_Stat05"] != DBNull.Value ? (string)dataRow["FA_Stat05"] : null,FA_CodeFiscal =  dataRow["FA_CodeFiscal"] != DBNull.Value ? (string)dataRow["FA_CodeFiscal"] : null,FA_Pays =  dataRow["FA_Pays"] != DBNull.Value ? (string)dataRow["FA_Pays"] : null,FA_UnitePoids =  dataRow["FA_UnitePoids"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_UnitePoids"],FA_Escompte =  dataRow["FA_Escompte"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Escompte"],FA_Delai =  dataRow["FA_Delai"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Delai"],FA_HorsStat =  dataRow["FA_HorsStat"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_HorsStat"],FA_VteDebit =  dataRow["FA_VteDebit"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_VteDebit"],FA_NotImp =  dataRow["FA_NotImp"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_NotImp"],FA_Frais01FR_Denomination =  dataRow["FA_Frais01FR_Denomination"] != DBNull.Value ? (string)dataRow["FA_Frais01FR_Denomination"] : null,FA_Frais01FR_Rem01REM_Valeur =  dataRow["FA_Frais01FR_Rem01REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["FA_Frais01FR_Rem01REM_Valeur"],FA_Frais01FR_Rem01REM_Type =  dataRow["FA_Frais01FR_Rem01REM_Type"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Frais01FR_Rem01REM_Type"],FA_Frais01FR_Rem02REM_Valeur =  dataRow["FA_Frais01FR_Rem02REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["FA_Frais01FR_Rem02REM_Valeur"],FA_Frais01FR_Rem02REM_Type =  dataRow["FA_Frais01FR_Rem02REM_Type"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Frais01FR_Rem02REM_Type"],FA_Frais01FR_Rem03REM_Valeur =  dataRow["FA_Frais01FR_Rem03REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["FA_Frais01FR_Rem03REM_Valeur"],FA_Frais01FR_Rem03REM_Type =  dataRow["FA_Frais01FR_Rem03REM_Type"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Frais01FR_Rem03REM_Type"],FA_Frais02FR_Denomination =  dataRow["FA_Frais02FR_Denomination"] != DBNull.Value ? (string)dataRow["FA_Frais02FR_Denomination"] : null,FA_Frais02FR_Rem01REM_Valeur =  dataRow["FA_Frais02FR_Rem01REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["FA_Frais02FR_Rem01REM_Valeur"],FA_Frais02FR_Rem01REM_Type =  dataRow["FA_Frais02FR_Rem01REM_Type"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Frais02FR_Rem01REM_Type"],FA_Frais02FR_Rem02REM_Valeur =  dataRow["FA_Frais02FR_Rem02REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["FA_Frais02FR_Rem02REM_Valeur"],FA_Frais02FR_Rem02REM_Type =  dataRow["FA_Frais02FR_Rem02REM_Type"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Frais02FR_Rem02REM_Type"],FA_Frais02FR_Rem03REM_Valeur =  dataRow["FA_Frais02FR_Rem03REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["FA_Frais02FR_Rem03REM_Valeur"],FA_Frais02FR_Rem03REM_Type =  dataRow["FA_Frais02FR_Rem03REM_Type"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Frais02FR_Rem03REM_Type"],FA_Frais03FR_Denomination =  dataRow["FA_Frais03FR_Denomination"] != DBNull.Value ? (string)dataRow["FA_Frais03FR_Denomination"] : null,FA_Frais03FR_Rem01REM_Valeur =  dataRow["FA_Frais03FR_Rem01REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["FA_Frais03FR_Rem01REM_Valeur"],FA_Frais03FR_Rem01REM_Type =  dataRow["FA_Frais03FR_Rem01REM_Type"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Frais03FR_Rem01REM_Type"],FA_Frais03FR_Rem02REM_Valeur =  dataRow["FA_Frais03FR_Rem02REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["FA_Frais03FR_Rem02REM_Valeur"],FA_Frais03FR_Rem02REM_Type =  dataRow["FA_Frais03FR_Rem02REM_Type"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Frais03FR_Rem02REM_Type"],FA_Frais03FR_Rem03REM_Valeur =  dataRow["FA_Frais03FR_Rem03REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["FA_Frais03FR_Rem03REM_Valeur"],FA_Frais03FR_Rem03REM_Type =  dataRow["FA_Frais03FR_Rem03REM_Type"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Frais03FR_Rem03REM_Type"],FA_Contremarque =  dataRow["FA_Contremarque"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Contremarque"],FA_FactPoids =  dataRow["FA_FactPoids"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_FactPoids"],FA_FactForfait =  dataRow["FA_FactForfait"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_FactForfait"],FA_Publie =  dataRow["FA_Publie"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Publie"],FA_RacineRef =  dataRow["FA_RacineRef"] != DBNull.Value ? (string)dataRow["FA_RacineRef"] : null,FA_RacineCB =  dataRow["FA_RacineCB"] != DBNull.Value ? (string)dataRow["FA_RacineCB"] : null,CL_No1 =  dataRow["CL_No1"] == DBNull.Value ? (int?)null : (int?)dataRow["CL_No1"],CL_No2 =  dataRow["CL_No2"] == DBNull.Value ? (int?)null : (int?)dataRow["CL_No2"],CL_No3 =  dataRow["CL_No3"] == DBNull.Value ? (int?)null : (int?)dataRow["CL_No3"],CL_No4 =  dataRow["CL_No4"] == DBNull.Value ? (int?)null : (int?)dataRow["CL_No4"],FA_Nature =  dataRow["FA_Nature"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Nature"],FA_NbColis =  dataRow["FA_NbColis"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_NbColis"],FA_SousTraitance =  dataRow["FA_SousTraitance"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_SousTraitance"],FA_Fictif =  dataRow["FA_Fictif"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Fictif"],FA_Criticite =  dataRow["FA_Criticite"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["FA_Criticite"],cbCreateur =  dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,cbModification =  dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],cbCreation =  dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],cbCreationUser =  dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"]};
	        // Turned off only after the whole initializer has finished, so the object is returned
	        // with the flag false. If any cast above throws, the variable is never assigned, and
	        // no object leaves this method with the flag still on.
	        _F_FAMILLE.IsInitializing = false;
        	return _F_FAMILLE;
        }

        /// <summary>
        /// Builds one parameter for the column named by fieldName, taking its value from the
        /// matching property of item. The match is an exact, case-sensitive string switch, so a
        /// name that differs only in case, or any name not listed, falls to the default branch and
        /// yields null. Each listed branch dereferences item, so a null item throws
        /// NullReferenceException for a known field but not for an unknown one.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_FAMILLE item)
        {
            // A new parameter is created on every call, and nothing is cached between calls.
            SqlParameter sqlParameter = new SqlParameter();
            // The name is "@" plus fieldName after RemoveDiacritics, while the switch below tests
            // the untransformed fieldName. The SQL text that uses this parameter must carry the
            // same transformed name, or the placeholder will not bind.
            sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            // Each branch sets the SqlDbType that matches the CLR type read back in
            // GetObjectFromDataRow: VarChar for string, SmallInt for Int16, Int for int, Decimal
            // for decimal, DateTime for DateTime and UniqueIdentifier for Guid. Char is used for
            // one string column.
            switch (fieldName)
            {
			// The code column is assigned directly, with no DBNull substitution, in line with the
			// reader, which also treats it as always present.
			case "FA_CodeFamille":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				sqlParameter.Value = item.FA_CodeFamille;
				break;
			// This is the pattern of every branch that follows. A null property becomes
			// DBNull.Value, which ADO.NET sends as SQL NULL. Otherwise the nullable value is
			// assigned to the object-typed Value, which boxes the underlying Int16 itself; for
			// example, FA_Type = 3 gives a boxed short 3.
			case "FA_Type":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Type == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Type;
				break;
			// Strings reach the parameter unchanged. An empty string is not null, so it is sent as
			// an empty VarChar rather than as NULL.
			case "FA_Intitule":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.FA_Intitule == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Intitule;
				break;
			case "FA_UniteVen":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_UniteVen == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_UniteVen;
				break;
			// Only SqlDbType is set here, and the decimal value goes in unchanged. Reading the
			// column back in GetObjectFromDataRow expects a decimal in the same column.
			case "FA_Coef":
				sqlParameter.SqlDbType = SqlDbType.Decimal;
				if (item.FA_Coef == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Coef;
				break;
			case "FA_SuiviStock":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_SuiviStock == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_SuiviStock;
				break;
			case "FA_Garantie":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Garantie == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Garantie;
				break;
			case "FA_Central":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.FA_Central == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Central;
				break;
			// The five Stat columns are independent VarChar fields with identical handling. Each
			// needs its own branch because the switch matches exact names only.
			case "FA_Stat01":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.FA_Stat01 == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Stat01;
				break;
			case "FA_Stat02":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.FA_Stat02 == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Stat02;
				break;
			case "FA_Stat03":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.FA_Stat03 == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Stat03;
				break;
			case "FA_Stat04":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.FA_Stat04 == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Stat04;
				break;
			case "FA_Stat05":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.FA_Stat05 == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Stat05;
				break;
			case "FA_CodeFiscal":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.FA_CodeFiscal == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_CodeFiscal;
				break;
			case "FA_Pays":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.FA_Pays == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Pays;
				break;
			case "FA_UnitePoids":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_UnitePoids == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_UnitePoids;
				break;
			case "FA_Escompte":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Escompte == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Escompte;
				break;
			case "FA_Delai":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Delai == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Delai;
				break;
			case "FA_HorsStat":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_HorsStat == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_HorsStat;
				break;
			case "FA_VteDebit":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_VteDebit == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_VteDebit;
				break;
			case "FA_NotImp":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_NotImp == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_NotImp;
				break;
			// The three Frais groups (01, 02, 03) repeat one layout: a Denomination string, then
			// three Rem pairs, each made of a Decimal Valeur and a SmallInt Type. A Valeur and its
			// Type are separate field names, so each call yields only one of them, and a caller
			// must request both to send the whole pair.
			case "FA_Frais01FR_Denomination":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.FA_Frais01FR_Denomination == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais01FR_Denomination;
				break;
			case "FA_Frais01FR_Rem01REM_Valeur":
				sqlParameter.SqlDbType = SqlDbType.Decimal;
				if (item.FA_Frais01FR_Rem01REM_Valeur == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais01FR_Rem01REM_Valeur;
				break;
			case "FA_Frais01FR_Rem01REM_Type":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Frais01FR_Rem01REM_Type == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais01FR_Rem01REM_Type;
				break;
			case "FA_Frais01FR_Rem02REM_Valeur":
				sqlParameter.SqlDbType = SqlDbType.Decimal;
				if (item.FA_Frais01FR_Rem02REM_Valeur == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais01FR_Rem02REM_Valeur;
				break;
			case "FA_Frais01FR_Rem02REM_Type":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Frais01FR_Rem02REM_Type == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais01FR_Rem02REM_Type;
				break;
			case "FA_Frais01FR_Rem03REM_Valeur":
				sqlParameter.SqlDbType = SqlDbType.Decimal;
				if (item.FA_Frais01FR_Rem03REM_Valeur == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais01FR_Rem03REM_Valeur;
				break;
			case "FA_Frais01FR_Rem03REM_Type":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Frais01FR_Rem03REM_Type == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais01FR_Rem03REM_Type;
				break;
			case "FA_Frais02FR_Denomination":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.FA_Frais02FR_Denomination == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais02FR_Denomination;
				break;
			case "FA_Frais02FR_Rem01REM_Valeur":
				sqlParameter.SqlDbType = SqlDbType.Decimal;
				if (item.FA_Frais02FR_Rem01REM_Valeur == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais02FR_Rem01REM_Valeur;
				break;
			case "FA_Frais02FR_Rem01REM_Type":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Frais02FR_Rem01REM_Type == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais02FR_Rem01REM_Type;
				break;
			case "FA_Frais02FR_Rem02REM_Valeur":
				sqlParameter.SqlDbType = SqlDbType.Decimal;
				if (item.FA_Frais02FR_Rem02REM_Valeur == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais02FR_Rem02REM_Valeur;
				break;
			case "FA_Frais02FR_Rem02REM_Type":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Frais02FR_Rem02REM_Type == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais02FR_Rem02REM_Type;
				break;
			case "FA_Frais02FR_Rem03REM_Valeur":
				sqlParameter.SqlDbType = SqlDbType.Decimal;
				if (item.FA_Frais02FR_Rem03REM_Valeur == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais02FR_Rem03REM_Valeur;
				break;
			case "FA_Frais02FR_Rem03REM_Type":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Frais02FR_Rem03REM_Type == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais02FR_Rem03REM_Type;
				break;
			case "FA_Frais03FR_Denomination":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.FA_Frais03FR_Denomination == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais03FR_Denomination;
				break;
			case "FA_Frais03FR_Rem01REM_Valeur":
				sqlParameter.SqlDbType = SqlDbType.Decimal;
				if (item.FA_Frais03FR_Rem01REM_Valeur == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais03FR_Rem01REM_Valeur;
				break;
			case "FA_Frais03FR_Rem01REM_Type":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Frais03FR_Rem01REM_Type == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais03FR_Rem01REM_Type;
				break;
			case "FA_Frais03FR_Rem02REM_Valeur":
				sqlParameter.SqlDbType = SqlDbType.Decimal;
				if (item.FA_Frais03FR_Rem02REM_Valeur == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais03FR_Rem02REM_Valeur;
				break;
			case "FA_Frais03FR_Rem02REM_Type":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Frais03FR_Rem02REM_Type == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais03FR_Rem02REM_Type;
				break;
			case "FA_Frais03FR_Rem03REM_Valeur":
				sqlParameter.SqlDbType = SqlDbType.Decimal;
				if (item.FA_Frais03FR_Rem03REM_Valeur == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais03FR_Rem03REM_Valeur;
				break;
			case "FA_Frais03FR_Rem03REM_Type":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Frais03FR_Rem03REM_Type == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Frais03FR_Rem03REM_Type;
				break;
			case "FA_Contremarque":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Contremarque == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Contremarque;
				break;
			case "FA_FactPoids":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_FactPoids == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_FactPoids;
				break;
			case "FA_FactForfait":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_FactForfait == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_FactForfait;
				break;
			case "FA_Publie":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Publie == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Publie;
				break;
			case "FA_RacineRef":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.FA_RacineRef == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_RacineRef;
				break;
			case "FA_RacineCB":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.FA_RacineCB == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_RacineCB;
				break;
			// CL_No1 to CL_No4 are the only Int columns in this mapping. The reader unboxes them
			// as int?, so they cannot share the SmallInt handling used for the Int16 columns.
			case "CL_No1":
				sqlParameter.SqlDbType = SqlDbType.Int;
				if (item.CL_No1 == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.CL_No1;
				break;
			case "CL_No2":
				sqlParameter.SqlDbType = SqlDbType.Int;
				if (item.CL_No2 == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.CL_No2;
				break;
			case "CL_No3":
				sqlParameter.SqlDbType = SqlDbType.Int;
				if (item.CL_No3 == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.CL_No3;
				break;
			case "CL_No4":
				sqlParameter.SqlDbType = SqlDbType.Int;
				if (item.CL_No4 == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.CL_No4;
				break;
			case "FA_Nature":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Nature == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Nature;
				break;
			case "FA_NbColis":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_NbColis == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_NbColis;
				break;
			case "FA_SousTraitance":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_SousTraitance == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_SousTraitance;
				break;
			case "FA_Fictif":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Fictif == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Fictif;
				break;
			case "FA_Criticite":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.FA_Criticite == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.FA_Criticite;
				break;
			// cbCreateur is the only column sent as Char rather than VarChar, yet the reader still
			// returns it as a plain string.
			case "cbCreateur":
				sqlParameter.SqlDbType = SqlDbType.Char;
				if (item.cbCreateur == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.cbCreateur;
				break;
			// cbModification and cbCreation both use DateTime and are filled from the object like
			// any other column. Nothing in this method sets them to the current time.
			case "cbModification":
				sqlParameter.SqlDbType = SqlDbType.DateTime;
				if (item.cbModification == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.cbModification;
				break;
			case "cbCreation":
				sqlParameter.SqlDbType = SqlDbType.DateTime;
				if (item.cbCreation == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.cbCreation;
				break;
			// A Guid? that holds a value is boxed as Guid, which matches UniqueIdentifier, and the
			// reader unboxes the same column into Guid?.
			case "cbCreationUser":
				sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
				if (item.cbCreationUser == null )
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.cbCreationUser;
				break;
                // For an unknown name, the parameter that has only its name set is discarded and
                // null is returned. A caller must check for null, because adding null to a
                // SqlParameterCollection throws ArgumentNullException.
                default:
                    return null;
            }
            // Reached only from a matched branch, and each of those branches sets SqlDbType and
            // Value, so the returned parameter always has its name, type and value.
            return sqlParameter;
        }

	}
}
