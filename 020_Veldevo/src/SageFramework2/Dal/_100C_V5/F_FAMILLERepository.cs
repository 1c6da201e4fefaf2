/*
 * Converts between rows of the F_FAMILLE table and F_FAMILLE objects, in both directions, for a
 * SageRepository<F_FAMILLE>. GetTableName names the table. GetObjectFromDataRow reads a fetched
 * DataRow column by column into a new object. GetSqlParameter turns one named property of an
 * object into a typed SqlParameter. Both mappings cover the same column names, in the same order
 * and with matching CLR and SQL types. SQL NULL becomes C# null on the way in, and null becomes
 * DBNull.Value on the way out, so a nullable property can make the round trip. The class keeps no
 * state of its own beyond the context handed to its base.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Helper;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;



namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly. It only overrides
    /// the table-specific hooks of SageRepository&lt;F_FAMILLE&gt;, and every column name it uses
    /// is a hard-coded literal that must match the table.
    /// </summary>
    class F_FAMILLERepository : SageRepository<F_FAMILLE>
    {
        /// <summary>
        /// The constructor forwards the context to the base class and adds nothing, because this
        /// repository holds no fields of its own.
        /// </summary>
        public F_FAMILLERepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed literal, so the table name never depends on the context or on any item.
        /// Renaming the table means changing this string and every column literal below together.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_FAMILLE";
        }

        /// <summary>
        /// Builds one F_FAMILLE from a row whose table has every column named below; a missing
        /// column makes the DataRow indexer throw ArgumentException. Each value is unboxed straight
        /// to the property's type, so the column's CLR type must match exactly. For example, a
        /// smallint column arrives as a boxed short and unboxes to short?, while a boxed int cast
        /// to short? throws InvalidCastException.
        /// </summary>
        protected override F_FAMILLE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set in the object initializer, before any other property is
            // assigned, so it is already true for every assignment that follows. FA_CodeFamille is
            // the only column read without a DBNull check; a NULL in it throws
            // InvalidCastException here instead of giving null.
            F_FAMILLE familleToSend = new F_FAMILLE { IsInitializing = true, FA_CodeFamille = (string)dataRow["FA_CodeFamille"] };
            // Pattern used for every other column: DBNull.Value becomes null, and anything else is
            // unboxed to the nullable type. Traced: a stored 2 arrives as boxed short 2, the
            // DBNull test is false and FA_Type becomes 2; a SQL NULL arrives as DBNull.Value and
            // FA_Type becomes null.
            familleToSend.FA_Type = dataRow["FA_Type"] is DBNull ? null : (short?)dataRow["FA_Type"];
            // String columns are cast as they come back, with no trimming or other changes, so any
            // padding the database returns stays in the property.
            familleToSend.FA_Intitule = dataRow["FA_Intitule"] is DBNull ? null : (string)dataRow["FA_Intitule"];
            familleToSend.FA_UniteVen = dataRow["FA_UniteVen"] is DBNull ? null : (short?)dataRow["FA_UniteVen"];
            // FA_Coef is unboxed to decimal?, so the column must come back as System.Decimal, as
            // SQL decimal and numeric columns do. A float column would arrive as double and fail
            // this cast.
            familleToSend.FA_Coef = dataRow["FA_Coef"] is DBNull ? null : (decimal?)dataRow["FA_Coef"];
            familleToSend.FA_SuiviStock = dataRow["FA_SuiviStock"] is DBNull ? null : (short?)dataRow["FA_SuiviStock"];
            familleToSend.FA_Garantie = dataRow["FA_Garantie"] is DBNull ? null : (short?)dataRow["FA_Garantie"];
            familleToSend.FA_Central = dataRow["FA_Central"] is DBNull ? null : (string)dataRow["FA_Central"];
            familleToSend.FA_Stat01 = dataRow["FA_Stat01"] is DBNull ? null : (string)dataRow["FA_Stat01"];
            familleToSend.FA_Stat02 = dataRow["FA_Stat02"] is DBNull ? null : (string)dataRow["FA_Stat02"];
            familleToSend.FA_Stat03 = dataRow["FA_Stat03"] is DBNull ? null : (string)dataRow["FA_Stat03"];
            familleToSend.FA_Stat04 = dataRow["FA_Stat04"] is DBNull ? null : (string)dataRow["FA_Stat04"];
            familleToSend.FA_Stat05 = dataRow["FA_Stat05"] is DBNull ? null : (string)dataRow["FA_Stat05"];
            familleToSend.FA_CodeFiscal = dataRow["FA_CodeFiscal"] is DBNull ? null : (string)dataRow["FA_CodeFiscal"];
            familleToSend.FA_Pays = dataRow["FA_Pays"] is DBNull ? null : (string)dataRow["FA_Pays"];
            familleToSend.FA_UnitePoids = dataRow["FA_UnitePoids"] is DBNull ? null : (short?)dataRow["FA_UnitePoids"];
            familleToSend.FA_Escompte = dataRow["FA_Escompte"] is DBNull ? null : (short?)dataRow["FA_Escompte"];
            familleToSend.FA_Delai = dataRow["FA_Delai"] is DBNull ? null : (short?)dataRow["FA_Delai"];
            familleToSend.FA_HorsStat = dataRow["FA_HorsStat"] is DBNull ? null : (short?)dataRow["FA_HorsStat"];
            familleToSend.FA_VteDebit = dataRow["FA_VteDebit"] is DBNull ? null : (short?)dataRow["FA_VteDebit"];
            familleToSend.FA_NotImp = dataRow["FA_NotImp"] is DBNull ? null : (short?)dataRow["FA_NotImp"];
            // The three Frais groups repeat one shape: a string denomination, then three Rem
            // pairs, each made of a decimal value and a short type. Adding a fourth group would
            // need matching lines here and matching cases in GetSqlParameter.
            familleToSend.FA_Frais01FR_Denomination = dataRow["FA_Frais01FR_Denomination"] is DBNull ? null : (string)dataRow["FA_Frais01FR_Denomination"];
            familleToSend.FA_Frais01FR_Rem01REM_Valeur = dataRow["FA_Frais01FR_Rem01REM_Valeur"] is DBNull ? null : (decimal?)dataRow["FA_Frais01FR_Rem01REM_Valeur"];
            familleToSend.FA_Frais01FR_Rem01REM_Type = dataRow["FA_Frais01FR_Rem01REM_Type"] is DBNull ? null : (short?)dataRow["FA_Frais01FR_Rem01REM_Type"];
            familleToSend.FA_Frais01FR_Rem02REM_Valeur = dataRow["FA_Frais01FR_Rem02REM_Valeur"] is DBNull ? null : (decimal?)dataRow["FA_Frais01FR_Rem02REM_Valeur"];
            familleToSend.FA_Frais01FR_Rem02REM_Type = dataRow["FA_Frais01FR_Rem02REM_Type"] is DBNull ? null : (short?)dataRow["FA_Frais01FR_Rem02REM_Type"];
            familleToSend.FA_Frais01FR_Rem03REM_Valeur = dataRow["FA_Frais01FR_Rem03REM_Valeur"] is DBNull ? null : (decimal?)dataRow["FA_Frais01FR_Rem03REM_Valeur"];
            familleToSend.FA_Frais01FR_Rem03REM_Type = dataRow["FA_Frais01FR_Rem03REM_Type"] is DBNull ? null : (short?)dataRow["FA_Frais01FR_Rem03REM_Type"];
            familleToSend.FA_Frais02FR_Denomination = dataRow["FA_Frais02FR_Denomination"] is DBNull ? null : (string)dataRow["FA_Frais02FR_Denomination"];
            familleToSend.FA_Frais02FR_Rem01REM_Valeur = dataRow["FA_Frais02FR_Rem01REM_Valeur"] is DBNull ? null : (decimal?)dataRow["FA_Frais02FR_Rem01REM_Valeur"];
            familleToSend.FA_Frais02FR_Rem01REM_Type = dataRow["FA_Frais02FR_Rem01REM_Type"] is DBNull ? null : (short?)dataRow["FA_Frais02FR_Rem01REM_Type"];
            familleToSend.FA_Frais02FR_Rem02REM_Valeur = dataRow["FA_Frais02FR_Rem02REM_Valeur"] is DBNull ? null : (decimal?)dataRow["FA_Frais02FR_Rem02REM_Valeur"];
            familleToSend.FA_Frais02FR_Rem02REM_Type = dataRow["FA_Frais02FR_Rem02REM_Type"] is DBNull ? null : (short?)dataRow["FA_Frais02FR_Rem02REM_Type"];
            familleToSend.FA_Frais02FR_Rem03REM_Valeur = dataRow["FA_Frais02FR_Rem03REM_Valeur"] is DBNull ? null : (decimal?)dataRow["FA_Frais02FR_Rem03REM_Valeur"];
            familleToSend.FA_Frais02FR_Rem03REM_Type = dataRow["FA_Frais02FR_Rem03REM_Type"] is DBNull ? null : (short?)dataRow["FA_Frais02FR_Rem03REM_Type"];
            familleToSend.FA_Frais03FR_Denomination = dataRow["FA_Frais03FR_Denomination"] is DBNull ? null : (string)dataRow["FA_Frais03FR_Denomination"];
            familleToSend.FA_Frais03FR_Rem01REM_Valeur = dataRow["FA_Frais03FR_Rem01REM_Valeur"] is DBNull ? null : (decimal?)dataRow["FA_Frais03FR_Rem01REM_Valeur"];
            familleToSend.FA_Frais03FR_Rem01REM_Type = dataRow["FA_Frais03FR_Rem01REM_Type"] is DBNull ? null : (short?)dataRow["FA_Frais03FR_Rem01REM_Type"];
            familleToSend.FA_Frais03FR_Rem02REM_Valeur = dataRow["FA_Frais03FR_Rem02REM_Valeur"] is DBNull ? null : (decimal?)dataRow["FA_Frais03FR_Rem02REM_Valeur"];
            familleToSend.FA_Frais03FR_Rem02REM_Type = dataRow["FA_Frais03FR_Rem02REM_Type"] is DBNull ? null : (short?)dataRow["FA_Frais03FR_Rem02REM_Type"];
            familleToSend.FA_Frais03FR_Rem03REM_Valeur = dataRow["FA_Frais03FR_Rem03REM_Valeur"] is DBNull ? null : (decimal?)dataRow["FA_Frais03FR_Rem03REM_Valeur"];
            familleToSend.FA_Frais03FR_Rem03REM_Type = dataRow["FA_Frais03FR_Rem03REM_Type"] is DBNull ? null : (short?)dataRow["FA_Frais03FR_Rem03REM_Type"];
            familleToSend.FA_Contremarque = dataRow["FA_Contremarque"] is DBNull ? null : (short?)dataRow["FA_Contremarque"];
            familleToSend.FA_FactPoids = dataRow["FA_FactPoids"] is DBNull ? null : (short?)dataRow["FA_FactPoids"];
            familleToSend.FA_FactForfait = dataRow["FA_FactForfait"] is DBNull ? null : (short?)dataRow["FA_FactForfait"];
            familleToSend.FA_Publie = dataRow["FA_Publie"] is DBNull ? null : (short?)dataRow["FA_Publie"];
            familleToSend.FA_RacineRef = dataRow["FA_RacineRef"] is DBNull ? null : (string)dataRow["FA_RacineRef"];
            familleToSend.FA_RacineCB = dataRow["FA_RacineCB"] is DBNull ? null : (string)dataRow["FA_RacineCB"];
            // The four CL_No columns are read as int? rather than short?, so they must come back
            // as Int32. A smallint column here would throw InvalidCastException.
            familleToSend.CL_No1 = dataRow["CL_No1"] is DBNull ? null : (int?)dataRow["CL_No1"];
            familleToSend.CL_No2 = dataRow["CL_No2"] is DBNull ? null : (int?)dataRow["CL_No2"];
            familleToSend.CL_No3 = dataRow["CL_No3"] is DBNull ? null : (int?)dataRow["CL_No3"];
            familleToSend.CL_No4 = dataRow["CL_No4"] is DBNull ? null : (int?)dataRow["CL_No4"];
            familleToSend.FA_Nature = dataRow["FA_Nature"] is DBNull ? null : (short?)dataRow["FA_Nature"];
            familleToSend.FA_NbColis = dataRow["FA_NbColis"] is DBNull ? null : (short?)dataRow["FA_NbColis"];
            familleToSend.FA_SousTraitance = dataRow["FA_SousTraitance"] is DBNull ? null : (short?)dataRow["FA_SousTraitance"];
            familleToSend.FA_Fictif = dataRow["FA_Fictif"] is DBNull ? null : (short?)dataRow["FA_Fictif"];
            familleToSend.FA_Criticite = dataRow["FA_Criticite"] is DBNull ? null : (short?)dataRow["FA_Criticite"];
            familleToSend.cbCreateur = dataRow["cbCreateur"] is DBNull ? null : (string)dataRow["cbCreateur"];
            // cbModification and cbCreation unbox to DateTime?, so their columns must come back as
            // System.DateTime. A NULL in either leaves the property null rather than
            // DateTime.MinValue.
            familleToSend.cbModification = dataRow["cbModification"] is DBNull ? null : (DateTime?)dataRow["cbModification"];
            familleToSend.cbCreation = dataRow["cbCreation"] is DBNull ? null : (DateTime?)dataRow["cbCreation"];
            // cbCreationUser unboxes to Guid?, which fits a uniqueidentifier column.
            familleToSend.cbCreationUser = dataRow["cbCreationUser"] is DBNull ? null : (Guid?)dataRow["cbCreationUser"];

            // The flag is cleared only after the last assignment, so nothing above runs with it
            // false. If any cast above throws, the method exits before this line and the
            // half-filled object is never returned.
            familleToSend.IsInitializing = false;
            return familleToSend;
        }

        /// <summary>
        /// Returns one parameter for the property named by fieldName, with its SQL type and value
        /// taken from item, or null when fieldName matches no case. Callers must check for null
        /// before adding the result to a command. Each call builds a new SqlParameter, so results
        /// are never shared between commands.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_FAMILLE item)
        {
            // Size, Precision and Scale are left at their defaults; each case sets only SqlDbType
            // and Value.
            var parameter = new SqlParameter();
            // The name is built with the "@" prefix that SqlClient expects, from fieldName after
            // RemoveDiacritics. The switch below tests the unaltered fieldName, so
            // RemoveDiacritics changes only the parameter name and never which case is chosen.
            parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";

            // A C# switch on a string compares ordinally and is case-sensitive, so "fa_type" or a
            // name with padding falls to the default branch. The cases list the same columns as
            // GetObjectFromDataRow, in the same order, with SQL types matching the CLR types read
            // there.
            switch (fieldName)
            {
                // The key column has no null-to-DBNull step. Its Value is whatever string the item
                // holds, and a null Value is treated by SqlClient as a parameter not supplied, not
                // as SQL NULL.
                case "FA_CodeFamille":
                    // Sent as VarChar, not NVarChar, so the text travels as non-Unicode.
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.FA_CodeFamille;
                    break;

                // Pattern used for every nullable property below: SqlClient sends SQL NULL only
                // for DBNull.Value, so a null property is swapped for it. Traced: FA_Type = 3
                // gives a Value of boxed short 3; FA_Type = null gives DBNull.Value, which
                // GetObjectFromDataRow turns back into null.
                case "FA_Type":
                    // SmallInt matches the short? property and the short cast used when reading
                    // the same column.
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Type == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Type;
                    break;

                // A null FA_Intitule becomes SQL NULL, but an empty string is sent as an empty
                // string; the two stay distinct.
                case "FA_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Intitule == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Intitule;
                    break;

                case "FA_UniteVen":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_UniteVen == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_UniteVen;
                    break;

                // FA_Coef is sent as Decimal with Precision and Scale left unset, unlike the fixed
                // SmallInt and Int cases.
                case "FA_Coef":
                    // The decimal cases for the Frais Rem values below use the same settings.
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Coef == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Coef;
                    break;

                case "FA_SuiviStock":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_SuiviStock == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_SuiviStock;
                    break;

                case "FA_Garantie":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Garantie == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Garantie;
                    break;

                case "FA_Central":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Central == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Central;
                    break;

                // The five Stat cases below differ only in which property they read, so adding or
                // removing one means keeping them in step with the matching reads above.
                case "FA_Stat01":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Stat01 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Stat01;
                    break;

                case "FA_Stat02":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Stat02 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Stat02;
                    break;

                case "FA_Stat03":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Stat03 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Stat03;
                    break;

                case "FA_Stat04":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Stat04 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Stat04;
                    break;

                case "FA_Stat05":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Stat05 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Stat05;
                    break;

                case "FA_CodeFiscal":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_CodeFiscal == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_CodeFiscal;
                    break;

                case "FA_Pays":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Pays == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Pays;
                    break;

                case "FA_UnitePoids":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_UnitePoids == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_UnitePoids;
                    break;

                case "FA_Escompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Escompte == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Escompte;
                    break;

                case "FA_Delai":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Delai == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Delai;
                    break;

                case "FA_HorsStat":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_HorsStat == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_HorsStat;
                    break;

                case "FA_VteDebit":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_VteDebit == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_VteDebit;
                    break;

                case "FA_NotImp":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_NotImp == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_NotImp;
                    break;

                // The Frais cases below follow the shape used when reading: a VarChar
                // denomination, then for each Rem a Decimal value and a SmallInt type.
                case "FA_Frais01FR_Denomination":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Frais01FR_Denomination == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais01FR_Denomination;
                    break;

                case "FA_Frais01FR_Rem01REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais01FR_Rem01REM_Valeur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais01FR_Rem01REM_Valeur;
                    break;

                case "FA_Frais01FR_Rem01REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais01FR_Rem01REM_Type == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais01FR_Rem01REM_Type;
                    break;

                case "FA_Frais01FR_Rem02REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais01FR_Rem02REM_Valeur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais01FR_Rem02REM_Valeur;
                    break;

                case "FA_Frais01FR_Rem02REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais01FR_Rem02REM_Type == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais01FR_Rem02REM_Type;
                    break;

                case "FA_Frais01FR_Rem03REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais01FR_Rem03REM_Valeur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais01FR_Rem03REM_Valeur;
                    break;

                case "FA_Frais01FR_Rem03REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais01FR_Rem03REM_Type == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais01FR_Rem03REM_Type;
                    break;

                case "FA_Frais02FR_Denomination":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Frais02FR_Denomination == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais02FR_Denomination;
                    break;

                case "FA_Frais02FR_Rem01REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais02FR_Rem01REM_Valeur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais02FR_Rem01REM_Valeur;
                    break;

                case "FA_Frais02FR_Rem01REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais02FR_Rem01REM_Type == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais02FR_Rem01REM_Type;
                    break;

                case "FA_Frais02FR_Rem02REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais02FR_Rem02REM_Valeur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais02FR_Rem02REM_Valeur;
                    break;

                case "FA_Frais02FR_Rem02REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais02FR_Rem02REM_Type == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais02FR_Rem02REM_Type;
                    break;

                case "FA_Frais02FR_Rem03REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais02FR_Rem03REM_Valeur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais02FR_Rem03REM_Valeur;
                    break;

                case "FA_Frais02FR_Rem03REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais02FR_Rem03REM_Type == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais02FR_Rem03REM_Type;
                    break;

                case "FA_Frais03FR_Denomination":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Frais03FR_Denomination == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais03FR_Denomination;
                    break;

                case "FA_Frais03FR_Rem01REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais03FR_Rem01REM_Valeur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais03FR_Rem01REM_Valeur;
                    break;

                case "FA_Frais03FR_Rem01REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais03FR_Rem01REM_Type == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais03FR_Rem01REM_Type;
                    break;

                case "FA_Frais03FR_Rem02REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais03FR_Rem02REM_Valeur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais03FR_Rem02REM_Valeur;
                    break;

                case "FA_Frais03FR_Rem02REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais03FR_Rem02REM_Type == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais03FR_Rem02REM_Type;
                    break;

                case "FA_Frais03FR_Rem03REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais03FR_Rem03REM_Valeur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais03FR_Rem03REM_Valeur;
                    break;

                case "FA_Frais03FR_Rem03REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais03FR_Rem03REM_Type == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Frais03FR_Rem03REM_Type;
                    break;

                case "FA_Contremarque":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Contremarque == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Contremarque;
                    break;

                case "FA_FactPoids":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_FactPoids == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_FactPoids;
                    break;

                case "FA_FactForfait":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_FactForfait == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_FactForfait;
                    break;

                case "FA_Publie":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Publie == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Publie;
                    break;

                case "FA_RacineRef":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_RacineRef == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_RacineRef;
                    break;

                case "FA_RacineCB":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_RacineCB == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_RacineCB;
                    break;

                // The CL_No cases use Int rather than SmallInt, matching the int? reads above;
                // swapping the two types would break the round trip for values outside the short
                // range.
                case "CL_No1":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No1 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CL_No1;
                    break;

                case "CL_No2":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No2 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CL_No2;
                    break;

                case "CL_No3":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No3 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CL_No3;
                    break;

                case "CL_No4":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No4 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CL_No4;
                    break;

                case "FA_Nature":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Nature == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Nature;
                    break;

                case "FA_NbColis":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_NbColis == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_NbColis;
                    break;

                case "FA_SousTraitance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_SousTraitance == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_SousTraitance;
                    break;

                case "FA_Fictif":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Fictif == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Fictif;
                    break;

                case "FA_Criticite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Criticite == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.FA_Criticite;
                    break;

                // Unlike every other string field here, cbCreateur is sent as fixed-length Char
                // rather than VarChar.
                case "cbCreateur":
                    // Char is a fixed-length type, so this parameter is typed differently from the
                    // VarChar strings above.
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;

                // SqlDbType.DateTime is SQL Server's older datetime type, whose range starts well
                // after DateTime.MinValue. An unset, non-null default DateTime placed in
                // cbModification or cbCreation is rejected when the command runs, while null
                // becomes SQL NULL.
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;

                case "cbCreation":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreation;
                    break;

                // The Guid is boxed as-is and sent as UniqueIdentifier; a null cbCreationUser
                // becomes SQL NULL like the others.
                case "cbCreationUser":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreationUser;
                    break;


                // Any name not listed, including a differently cased one, returns null straight
                // from here and skips the shared return. The partly built parameter, which already
                // has its name, is then discarded.
                default:
                    return null;
            }
            // Every listed case leaves the switch by break and arrives here with both SqlDbType
            // and Value set.
            return parameter;
        }
    }
}
