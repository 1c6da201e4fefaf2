/*
 * Maps rows of the F_FAMILLE table to F_FAMILLE objects and back by filling in three overrides of
 * the generic SageRepository: the table name, a row-to-object reader and a per-field SqlParameter
 * builder. Reading copies a DataRow column by column into a new object and turns DBNull into null
 * for every column except FA_CodeFamille. Writing works one field at a time: a caller passes a
 * field name and the item, and gets back one typed parameter, or null when the name is not mapped.
 * The reader and the parameter builder list the same columns in the same order, so a column added
 * to one needs a matching entry in the other.
 */
#pragma warning disable 168,619,472,612
#region

using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;

#endregion

namespace SageFramework2.Dal.I8_01
{
    /// <summary>
    /// Binds the generic repository to the F_FAMILLE entity type. Everything specific to that table
    /// lives in the three overrides below, and the rest of the behaviour comes from SageRepository.
    /// </summary>
    internal class F_FAMILLERepository : SageRepository<F_FAMILLE>
    {
        #region Constructor

        /// <summary>
        /// Passes the context straight to the base class and keeps no state of its own, so every
        /// instance of this repository behaves the same for a given context.
        /// </summary>
        public F_FAMILLERepository(ISageContext context) : base(context)
        {
        }
        #endregion Constructor

        #region Methods

        /// <summary>
        /// Supplies the table name to the base repository as a fixed literal that does not depend
        /// on the context or on any instance state.
        /// </summary>
        protected override string GetTableName()
        {
            // This literal has to match the database table exactly, because the column names read
            // and written below are the columns of that table.
            return "F_FAMILLE";
        }


        #region DATA

        /// <summary>
        /// Builds one F_FAMILLE from one DataRow. Each property is read from the column of the same
        /// name with a direct unboxing cast, so the column's CLR type must match exactly. For
        /// example, a smallint column gives a boxed short that can become short?, but an int in the
        /// same column would throw InvalidCastException. A column missing from the row's table
        /// makes the DataRow indexer throw ArgumentException. In both cases the method stops part
        /// way and no object is returned.
        /// </summary>
        protected override F_FAMILLE GetObjectFromDataRow(DataRow dataRow)
        {
            // The object is marked as initializing before any property is set and unmarked only
            // after the last one. Any logic in F_FAMILLE that checks this flag therefore sees the
            // whole load as one phase, not as separate edits.
            var obj = new F_FAMILLE {IsInitializing = true};
            // Unlike every other column, this one has no DBNull check. A row with a null family
            // code fails the string cast with InvalidCastException instead of producing a null
            // property.
            obj.FA_CodeFamille = (string) dataRow["FA_CodeFamille"];
            // The pattern used from here on maps DBNull to a C# null and unboxes anything else.
            // For example, a stored 3 becomes FA_Type = 3, while a NULL column becomes FA_Type =
            // null rather than 0.
            obj.FA_Type = dataRow["FA_Type"] == DBNull.Value ? null : (short?) dataRow["FA_Type"];
            obj.FA_Intitule = dataRow["FA_Intitule"] == DBNull.Value ? null : (string) dataRow["FA_Intitule"];
            obj.FA_UniteVen = dataRow["FA_UniteVen"] == DBNull.Value ? null : (short?) dataRow["FA_UniteVen"];
            // Decimal columns such as this one and the nine REM_Valeur columns below unbox to
            // decimal?, so the column must come back as decimal and not as double or float.
            obj.FA_Coef = dataRow["FA_Coef"] == DBNull.Value ? null : (decimal?) dataRow["FA_Coef"];
            obj.FA_SuiviStock = dataRow["FA_SuiviStock"] == DBNull.Value ? null : (short?) dataRow["FA_SuiviStock"];
            obj.FA_Garantie = dataRow["FA_Garantie"] == DBNull.Value ? null : (short?) dataRow["FA_Garantie"];
            obj.FA_Central = dataRow["FA_Central"] == DBNull.Value ? null : (string) dataRow["FA_Central"];
            obj.FA_Stat01 = dataRow["FA_Stat01"] == DBNull.Value ? null : (string) dataRow["FA_Stat01"];
            obj.FA_Stat02 = dataRow["FA_Stat02"] == DBNull.Value ? null : (string) dataRow["FA_Stat02"];
            obj.FA_Stat03 = dataRow["FA_Stat03"] == DBNull.Value ? null : (string) dataRow["FA_Stat03"];
            obj.FA_Stat04 = dataRow["FA_Stat04"] == DBNull.Value ? null : (string) dataRow["FA_Stat04"];
            obj.FA_Stat05 = dataRow["FA_Stat05"] == DBNull.Value ? null : (string) dataRow["FA_Stat05"];
            obj.FA_CodeFiscal = dataRow["FA_CodeFiscal"] == DBNull.Value ? null : (string) dataRow["FA_CodeFiscal"];
            obj.FA_Pays = dataRow["FA_Pays"] == DBNull.Value ? null : (string) dataRow["FA_Pays"];
            obj.FA_UnitePoids = dataRow["FA_UnitePoids"] == DBNull.Value ? null : (short?) dataRow["FA_UnitePoids"];
            obj.FA_Escompte = dataRow["FA_Escompte"] == DBNull.Value ? null : (short?) dataRow["FA_Escompte"];
            obj.FA_Delai = dataRow["FA_Delai"] == DBNull.Value ? null : (short?) dataRow["FA_Delai"];
            obj.FA_HorsStat = dataRow["FA_HorsStat"] == DBNull.Value ? null : (short?) dataRow["FA_HorsStat"];
            obj.FA_VteDebit = dataRow["FA_VteDebit"] == DBNull.Value ? null : (short?) dataRow["FA_VteDebit"];
            obj.FA_NotImp = dataRow["FA_NotImp"] == DBNull.Value ? null : (short?) dataRow["FA_NotImp"];
            // The three charge groups (Frais01 to Frais03) each carry a denomination and three
            // remise pairs. Each pair is a decimal value and a smallint type, so this block is
            // seven columns repeated three times.
            obj.FA_Frais01FR_Denomination = dataRow["FA_Frais01FR_Denomination"] == DBNull.Value ? null : (string) dataRow["FA_Frais01FR_Denomination"];
            obj.FA_Frais01FR_Rem01REM_Valeur = dataRow["FA_Frais01FR_Rem01REM_Valeur"] == DBNull.Value ? null : (decimal?) dataRow["FA_Frais01FR_Rem01REM_Valeur"];
            obj.FA_Frais01FR_Rem01REM_Type = dataRow["FA_Frais01FR_Rem01REM_Type"] == DBNull.Value ? null : (short?) dataRow["FA_Frais01FR_Rem01REM_Type"];
            obj.FA_Frais01FR_Rem02REM_Valeur = dataRow["FA_Frais01FR_Rem02REM_Valeur"] == DBNull.Value ? null : (decimal?) dataRow["FA_Frais01FR_Rem02REM_Valeur"];
            obj.FA_Frais01FR_Rem02REM_Type = dataRow["FA_Frais01FR_Rem02REM_Type"] == DBNull.Value ? null : (short?) dataRow["FA_Frais01FR_Rem02REM_Type"];
            obj.FA_Frais01FR_Rem03REM_Valeur = dataRow["FA_Frais01FR_Rem03REM_Valeur"] == DBNull.Value ? null : (decimal?) dataRow["FA_Frais01FR_Rem03REM_Valeur"];
            obj.FA_Frais01FR_Rem03REM_Type = dataRow["FA_Frais01FR_Rem03REM_Type"] == DBNull.Value ? null : (short?) dataRow["FA_Frais01FR_Rem03REM_Type"];
            obj.FA_Frais02FR_Denomination = dataRow["FA_Frais02FR_Denomination"] == DBNull.Value ? null : (string) dataRow["FA_Frais02FR_Denomination"];
            obj.FA_Frais02FR_Rem01REM_Valeur = dataRow["FA_Frais02FR_Rem01REM_Valeur"] == DBNull.Value ? null : (decimal?) dataRow["FA_Frais02FR_Rem01REM_Valeur"];
            obj.FA_Frais02FR_Rem01REM_Type = dataRow["FA_Frais02FR_Rem01REM_Type"] == DBNull.Value ? null : (short?) dataRow["FA_Frais02FR_Rem01REM_Type"];
            obj.FA_Frais02FR_Rem02REM_Valeur = dataRow["FA_Frais02FR_Rem02REM_Valeur"] == DBNull.Value ? null : (decimal?) dataRow["FA_Frais02FR_Rem02REM_Valeur"];
            obj.FA_Frais02FR_Rem02REM_Type = dataRow["FA_Frais02FR_Rem02REM_Type"] == DBNull.Value ? null : (short?) dataRow["FA_Frais02FR_Rem02REM_Type"];
            obj.FA_Frais02FR_Rem03REM_Valeur = dataRow["FA_Frais02FR_Rem03REM_Valeur"] == DBNull.Value ? null : (decimal?) dataRow["FA_Frais02FR_Rem03REM_Valeur"];
            obj.FA_Frais02FR_Rem03REM_Type = dataRow["FA_Frais02FR_Rem03REM_Type"] == DBNull.Value ? null : (short?) dataRow["FA_Frais02FR_Rem03REM_Type"];
            obj.FA_Frais03FR_Denomination = dataRow["FA_Frais03FR_Denomination"] == DBNull.Value ? null : (string) dataRow["FA_Frais03FR_Denomination"];
            obj.FA_Frais03FR_Rem01REM_Valeur = dataRow["FA_Frais03FR_Rem01REM_Valeur"] == DBNull.Value ? null : (decimal?) dataRow["FA_Frais03FR_Rem01REM_Valeur"];
            obj.FA_Frais03FR_Rem01REM_Type = dataRow["FA_Frais03FR_Rem01REM_Type"] == DBNull.Value ? null : (short?) dataRow["FA_Frais03FR_Rem01REM_Type"];
            obj.FA_Frais03FR_Rem02REM_Valeur = dataRow["FA_Frais03FR_Rem02REM_Valeur"] == DBNull.Value ? null : (decimal?) dataRow["FA_Frais03FR_Rem02REM_Valeur"];
            obj.FA_Frais03FR_Rem02REM_Type = dataRow["FA_Frais03FR_Rem02REM_Type"] == DBNull.Value ? null : (short?) dataRow["FA_Frais03FR_Rem02REM_Type"];
            obj.FA_Frais03FR_Rem03REM_Valeur = dataRow["FA_Frais03FR_Rem03REM_Valeur"] == DBNull.Value ? null : (decimal?) dataRow["FA_Frais03FR_Rem03REM_Valeur"];
            obj.FA_Frais03FR_Rem03REM_Type = dataRow["FA_Frais03FR_Rem03REM_Type"] == DBNull.Value ? null : (short?) dataRow["FA_Frais03FR_Rem03REM_Type"];
            obj.FA_Contremarque = dataRow["FA_Contremarque"] == DBNull.Value ? null : (short?) dataRow["FA_Contremarque"];
            obj.FA_FactPoids = dataRow["FA_FactPoids"] == DBNull.Value ? null : (short?) dataRow["FA_FactPoids"];
            obj.FA_FactForfait = dataRow["FA_FactForfait"] == DBNull.Value ? null : (short?) dataRow["FA_FactForfait"];
            obj.FA_Publie = dataRow["FA_Publie"] == DBNull.Value ? null : (short?) dataRow["FA_Publie"];
            obj.FA_RacineRef = dataRow["FA_RacineRef"] == DBNull.Value ? null : (string) dataRow["FA_RacineRef"];
            obj.FA_RacineCB = dataRow["FA_RacineCB"] == DBNull.Value ? null : (string) dataRow["FA_RacineCB"];
            // The four CL_No columns are the only int columns in this mapping. Everything else
            // numeric here is short or decimal, so these casts need an int column.
            obj.CL_No1 = dataRow["CL_No1"] == DBNull.Value ? null : (int?) dataRow["CL_No1"];
            obj.CL_No2 = dataRow["CL_No2"] == DBNull.Value ? null : (int?) dataRow["CL_No2"];
            obj.CL_No3 = dataRow["CL_No3"] == DBNull.Value ? null : (int?) dataRow["CL_No3"];
            obj.CL_No4 = dataRow["CL_No4"] == DBNull.Value ? null : (int?) dataRow["CL_No4"];
            obj.FA_Nature = dataRow["FA_Nature"] == DBNull.Value ? null : (short?) dataRow["FA_Nature"];
            obj.FA_NbColis = dataRow["FA_NbColis"] == DBNull.Value ? null : (short?) dataRow["FA_NbColis"];
            obj.FA_SousTraitance = dataRow["FA_SousTraitance"] == DBNull.Value ? null : (short?) dataRow["FA_SousTraitance"];
            obj.FA_Fictif = dataRow["FA_Fictif"] == DBNull.Value ? null : (short?) dataRow["FA_Fictif"];
            obj.FA_Criticite = dataRow["FA_Criticite"] == DBNull.Value ? null : (short?) dataRow["FA_Criticite"];
            // cbCreateur is read as an ordinary string here, even though the write side declares
            // it as fixed-length Char.
            obj.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string) dataRow["cbCreateur"];
            // The timestamp is unboxed to DateTime?, so the column must arrive as a DateTime
            // value.
            obj.cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?) dataRow["cbModification"];
            // This flag is cleared only on the success path. If any cast above throws, the
            // half-filled object is simply abandoned with the flag still set.
            obj.IsInitializing = false;
            // A new object is returned on every call, so two calls on the same row give two
            // independent instances.
            return obj;
        }

        #endregion DATA


        /// <summary>
        /// Builds the SqlParameter for one named field of an item. Only field names spelled exactly
        /// as in the cases below are recognised, because the switch compares strings with case
        /// sensitivity. Any other name, including a differently cased one, returns null. Callers
        /// therefore have to check for null before adding the result to a command.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_FAMILLE item)
        {
            var sqlParameter = new SqlParameter();
            // The name is computed before the switch, so it exists even for unknown fields whose
            // parameter is then thrown away. For FA_Coef it is '@' followed by whatever
            // RemoveDiacritics returns for "FA_Coef". The SQL text that uses these parameters has
            // to be built with the same rule for the names to match.
            sqlParameter.ParameterName = $"@{Veldevo.SageFramework.Common.Helper.TextHelperCommon.RemoveDiacritics(fieldName)}";


            // Each case sets the SqlDbType explicitly instead of letting SqlClient infer it from
            // the value. This also gives a typed parameter when the value is DBNull, which on its
            // own carries no type.
            switch (fieldName)
            {
                // This case passes the property as it is, with no DBNull substitution. A null
                // family code is therefore handed to ADO.NET as a null Value rather than as SQL
                // NULL, unlike every other case here.
                case "FA_CodeFamille":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.FA_CodeFamille;
                    break;

                // Smallint columns map from short? properties. The same shape is repeated for all
                // the other SmallInt cases below.
                case "FA_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // ADO.NET does not treat a C# null Value as SQL NULL, so a null property is
                    // replaced with DBNull.Value. For example, FA_Type = null sends NULL, while
                    // FA_Type = 2 sends 2.
                    if (item.FA_Type == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Type;}

                    break;

                // VarChar is used for all the text fields except cbCreateur, so these values are
                // sent as variable-length, non-Unicode strings.
                case "FA_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Intitule == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Intitule;}

                    break;

                case "FA_UniteVen":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_UniteVen == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_UniteVen;}

                    break;

                // FA_Coef is one of ten Decimal parameters, together with the nine REM_Valeur
                // fields. No precision or scale is set here, only the type.
                case "FA_Coef":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Coef == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Coef;}

                    break;

                case "FA_SuiviStock":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_SuiviStock == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_SuiviStock;}

                    break;

                case "FA_Garantie":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Garantie == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Garantie;}

                    break;

                case "FA_Central":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Central == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Central;}

                    break;

                case "FA_Stat01":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Stat01 == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Stat01;}

                    break;

                case "FA_Stat02":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Stat02 == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Stat02;}

                    break;

                case "FA_Stat03":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Stat03 == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Stat03;}

                    break;

                case "FA_Stat04":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Stat04 == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Stat04;}

                    break;

                case "FA_Stat05":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Stat05 == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Stat05;}

                    break;

                case "FA_CodeFiscal":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_CodeFiscal == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_CodeFiscal;}

                    break;

                case "FA_Pays":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Pays == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Pays;}

                    break;

                case "FA_UnitePoids":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_UnitePoids == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_UnitePoids;}

                    break;

                case "FA_Escompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Escompte == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Escompte;}

                    break;

                case "FA_Delai":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Delai == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Delai;}

                    break;

                case "FA_HorsStat":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_HorsStat == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_HorsStat;}

                    break;

                case "FA_VteDebit":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_VteDebit == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_VteDebit;}

                    break;

                case "FA_NotImp":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_NotImp == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_NotImp;}

                    break;

                // The charge-group cases repeat the reader's layout, with seven fields per group.
                // The Valeur fields are Decimal and the Type fields are SmallInt.
                case "FA_Frais01FR_Denomination":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Frais01FR_Denomination == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais01FR_Denomination;}

                    break;

                case "FA_Frais01FR_Rem01REM_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais01FR_Rem01REM_Valeur == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais01FR_Rem01REM_Valeur;}

                    break;

                case "FA_Frais01FR_Rem01REM_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais01FR_Rem01REM_Type == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais01FR_Rem01REM_Type;}

                    break;

                case "FA_Frais01FR_Rem02REM_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais01FR_Rem02REM_Valeur == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais01FR_Rem02REM_Valeur;}

                    break;

                case "FA_Frais01FR_Rem02REM_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais01FR_Rem02REM_Type == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais01FR_Rem02REM_Type;}

                    break;

                case "FA_Frais01FR_Rem03REM_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais01FR_Rem03REM_Valeur == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais01FR_Rem03REM_Valeur;}

                    break;

                case "FA_Frais01FR_Rem03REM_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais01FR_Rem03REM_Type == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais01FR_Rem03REM_Type;}

                    break;

                case "FA_Frais02FR_Denomination":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Frais02FR_Denomination == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais02FR_Denomination;}

                    break;

                case "FA_Frais02FR_Rem01REM_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais02FR_Rem01REM_Valeur == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais02FR_Rem01REM_Valeur;}

                    break;

                case "FA_Frais02FR_Rem01REM_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais02FR_Rem01REM_Type == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais02FR_Rem01REM_Type;}

                    break;

                case "FA_Frais02FR_Rem02REM_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais02FR_Rem02REM_Valeur == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais02FR_Rem02REM_Valeur;}

                    break;

                case "FA_Frais02FR_Rem02REM_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais02FR_Rem02REM_Type == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais02FR_Rem02REM_Type;}

                    break;

                case "FA_Frais02FR_Rem03REM_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais02FR_Rem03REM_Valeur == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais02FR_Rem03REM_Valeur;}

                    break;

                case "FA_Frais02FR_Rem03REM_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais02FR_Rem03REM_Type == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais02FR_Rem03REM_Type;}

                    break;

                case "FA_Frais03FR_Denomination":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_Frais03FR_Denomination == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais03FR_Denomination;}

                    break;

                case "FA_Frais03FR_Rem01REM_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais03FR_Rem01REM_Valeur == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais03FR_Rem01REM_Valeur;}

                    break;

                case "FA_Frais03FR_Rem01REM_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais03FR_Rem01REM_Type == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais03FR_Rem01REM_Type;}

                    break;

                case "FA_Frais03FR_Rem02REM_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais03FR_Rem02REM_Valeur == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais03FR_Rem02REM_Valeur;}

                    break;

                case "FA_Frais03FR_Rem02REM_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais03FR_Rem02REM_Type == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais03FR_Rem02REM_Type;}

                    break;

                case "FA_Frais03FR_Rem03REM_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.FA_Frais03FR_Rem03REM_Valeur == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais03FR_Rem03REM_Valeur;}

                    break;

                case "FA_Frais03FR_Rem03REM_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Frais03FR_Rem03REM_Type == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Frais03FR_Rem03REM_Type;}

                    break;

                case "FA_Contremarque":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Contremarque == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Contremarque;}

                    break;

                case "FA_FactPoids":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_FactPoids == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_FactPoids;}

                    break;

                case "FA_FactForfait":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_FactForfait == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_FactForfait;}

                    break;

                case "FA_Publie":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Publie == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Publie;}

                    break;

                case "FA_RacineRef":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_RacineRef == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_RacineRef;}

                    break;

                case "FA_RacineCB":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.FA_RacineCB == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_RacineCB;}

                    break;

                // The CL_No fields are the only Int parameters. They match the int? casts in the
                // reader, so the two sides agree on width.
                case "CL_No1":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No1 == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.CL_No1;}

                    break;

                case "CL_No2":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No2 == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.CL_No2;}

                    break;

                case "CL_No3":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No3 == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.CL_No3;}

                    break;

                case "CL_No4":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No4 == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.CL_No4;}

                    break;

                case "FA_Nature":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Nature == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Nature;}

                    break;

                case "FA_NbColis":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_NbColis == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_NbColis;}

                    break;

                case "FA_SousTraitance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_SousTraitance == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_SousTraitance;}

                    break;

                case "FA_Fictif":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Fictif == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Fictif;}

                    break;

                case "FA_Criticite":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.FA_Criticite == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.FA_Criticite;}

                    break;

                // cbCreateur is the only field sent as fixed-length Char rather than VarChar. With
                // a non-null string, the declared type is Char instead of the VarChar used for the
                // other text fields.
                case "cbCreateur":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.cbCreateur;}

                    break;

                // SmallDateTime is the only date type in this mapping. SQL Server stores it to the
                // minute, so seconds in cbModification do not survive a round trip through this
                // parameter.
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        {sqlParameter.Value = DBNull.Value;}
                    else
                        {sqlParameter.Value = item.cbModification;}

                    break;

                // An unmapped field name ends here. The parameter already created and named above
                // is dropped, and the caller gets null instead of an untyped parameter.
                default:
                    return null;
            }

            // Reached only through a matched case, so the returned parameter always has a name, an
            // explicit SqlDbType and a Value. That Value is DBNull.Value for every null property
            // except FA_CodeFamille.
            return sqlParameter;
        }


        #endregion Methods
    }
}
