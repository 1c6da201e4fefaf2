/*
 * Maps rows of the F_FAMILLE table to F_FAMILLE objects, and maps those objects back to SQL Server
 * parameters one column at a time. On the read path, GetObjectFromDataRow turns each column of a
 * DataRow into a typed property and turns DBNull into null for every column except FA_CodeFamille.
 * On the write path, a caller invokes GetSqlParameter once per field name and gets back a
 * parameter whose SqlDbType matches that column's CLR type, with null properties sent as
 * DBNull.Value. GetTableName supplies the table name that both mappings refer to. The column list
 * in the two mapping methods has to stay in step: a column added to only one of them would be read
 * but never written, or written but never read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// Holds no state of its own. It supplies the table name, the row-to-object conversion and the
    /// field-to-parameter conversion for one table, on top of the generic SageRepositoryV1 base.
    /// Nothing here opens a connection or runs a command; the class only converts values between
    /// ADO.NET shapes and the DTO.
    /// </summary>
    internal class F_FAMILLERepository : SageRepositoryV1<F_FAMILLE>
    {
        /// <summary>
        /// The context goes straight to the base constructor. No check or extra setup is done here,
        /// so anything about how the context is used or validated lives in the base class.
        /// </summary>
        public F_FAMILLERepository(ISageContext context) : base(context)
        {

        }

        /// <summary>
        /// Returns a constant, so every call gives the same table name. The column names used in
        /// the two mapping methods below must belong to the table named here, or the row lookups
        /// and parameter names will not line up with the real schema.
        /// </summary>
        public override string GetTableName()
        {
            // This literal is the only place the table name appears in this class. Renaming the
            // table means changing it here, and checking that the column names below still match.
            return "F_FAMILLE";
        }

        /// <summary>
        /// Builds a new F_FAMILLE from one row. Preconditions: the row's table must contain every
        /// column named below, since the DataRow string indexer throws ArgumentException for an
        /// unknown column name. Each non-null value must also be boxed as exactly the CLR type cast
        /// to, because unboxing to Int16?, Int32?, Decimal? or DateTime? throws
        /// InvalidCastException on any other boxed type. For example, an int in a smallint slot
        /// fails.
        /// </summary>
        public override F_FAMILLE GetObjectFromDataRow(DataRow dataRow)
        {
            // An object initializer assigns its members in textual order, so IsInitializing is
            // already true while each later property is set, and F_FAMILLE's setters can test that
            // flag. Each nullable column follows one pattern: DBNull becomes null, and anything
            // else is unboxed. For example, an FA_Type cell holding (short)2 gives FA_Type == 2,
            // and a DBNull cell gives FA_Type == null. FA_CodeFamille alone is cast directly, so a
            // DBNull in that column throws InvalidCastException here.
            var item = new F_FAMILLE()
            {
                IsInitializing = true,
                FA_CodeFamille = (string)dataRow["FA_CodeFamille"],
                FA_Type = dataRow["FA_Type"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Type"],
                FA_Intitule = dataRow["FA_Intitule"] == DBNull.Value ? null : (string)dataRow["FA_Intitule"],
                FA_UniteVen = dataRow["FA_UniteVen"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_UniteVen"],
                FA_Coef = dataRow["FA_Coef"] == DBNull.Value ? null : (System.Decimal?)dataRow["FA_Coef"],
                FA_SuiviStock = dataRow["FA_SuiviStock"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_SuiviStock"],
                FA_Garantie = dataRow["FA_Garantie"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Garantie"],
                FA_Central = dataRow["FA_Central"] == DBNull.Value ? null : (string)dataRow["FA_Central"],
                FA_Stat01 = dataRow["FA_Stat01"] == DBNull.Value ? null : (string)dataRow["FA_Stat01"],
                FA_Stat02 = dataRow["FA_Stat02"] == DBNull.Value ? null : (string)dataRow["FA_Stat02"],
                FA_Stat03 = dataRow["FA_Stat03"] == DBNull.Value ? null : (string)dataRow["FA_Stat03"],
                FA_Stat04 = dataRow["FA_Stat04"] == DBNull.Value ? null : (string)dataRow["FA_Stat04"],
                FA_Stat05 = dataRow["FA_Stat05"] == DBNull.Value ? null : (string)dataRow["FA_Stat05"],
                FA_CodeFiscal = dataRow["FA_CodeFiscal"] == DBNull.Value ? null : (string)dataRow["FA_CodeFiscal"],
                FA_Pays = dataRow["FA_Pays"] == DBNull.Value ? null : (string)dataRow["FA_Pays"],
                FA_UnitePoids = dataRow["FA_UnitePoids"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_UnitePoids"],
                FA_Escompte = dataRow["FA_Escompte"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Escompte"],
                FA_Delai = dataRow["FA_Delai"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Delai"],
                FA_HorsStat = dataRow["FA_HorsStat"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_HorsStat"],
                FA_VteDebit = dataRow["FA_VteDebit"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_VteDebit"],
                FA_NotImp = dataRow["FA_NotImp"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_NotImp"],
                FA_Frais01FR_Denomination = dataRow["FA_Frais01FR_Denomination"] == DBNull.Value ? null : (string)dataRow["FA_Frais01FR_Denomination"],
                FA_Frais01FR_Rem01REM_Valeur = dataRow["FA_Frais01FR_Rem01REM_Valeur"] == DBNull.Value ? null : (System.Decimal?)dataRow["FA_Frais01FR_Rem01REM_Valeur"],
                FA_Frais01FR_Rem01REM_Type = dataRow["FA_Frais01FR_Rem01REM_Type"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Frais01FR_Rem01REM_Type"],
                FA_Frais01FR_Rem02REM_Valeur = dataRow["FA_Frais01FR_Rem02REM_Valeur"] == DBNull.Value ? null : (System.Decimal?)dataRow["FA_Frais01FR_Rem02REM_Valeur"],
                FA_Frais01FR_Rem02REM_Type = dataRow["FA_Frais01FR_Rem02REM_Type"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Frais01FR_Rem02REM_Type"],
                FA_Frais01FR_Rem03REM_Valeur = dataRow["FA_Frais01FR_Rem03REM_Valeur"] == DBNull.Value ? null : (System.Decimal?)dataRow["FA_Frais01FR_Rem03REM_Valeur"],
                FA_Frais01FR_Rem03REM_Type = dataRow["FA_Frais01FR_Rem03REM_Type"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Frais01FR_Rem03REM_Type"],
                FA_Frais02FR_Denomination = dataRow["FA_Frais02FR_Denomination"] == DBNull.Value ? null : (string)dataRow["FA_Frais02FR_Denomination"],
                FA_Frais02FR_Rem01REM_Valeur = dataRow["FA_Frais02FR_Rem01REM_Valeur"] == DBNull.Value ? null : (System.Decimal?)dataRow["FA_Frais02FR_Rem01REM_Valeur"],
                FA_Frais02FR_Rem01REM_Type = dataRow["FA_Frais02FR_Rem01REM_Type"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Frais02FR_Rem01REM_Type"],
                FA_Frais02FR_Rem02REM_Valeur = dataRow["FA_Frais02FR_Rem02REM_Valeur"] == DBNull.Value ? null : (System.Decimal?)dataRow["FA_Frais02FR_Rem02REM_Valeur"],
                FA_Frais02FR_Rem02REM_Type = dataRow["FA_Frais02FR_Rem02REM_Type"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Frais02FR_Rem02REM_Type"],
                FA_Frais02FR_Rem03REM_Valeur = dataRow["FA_Frais02FR_Rem03REM_Valeur"] == DBNull.Value ? null : (System.Decimal?)dataRow["FA_Frais02FR_Rem03REM_Valeur"],
                FA_Frais02FR_Rem03REM_Type = dataRow["FA_Frais02FR_Rem03REM_Type"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Frais02FR_Rem03REM_Type"],
                FA_Frais03FR_Denomination = dataRow["FA_Frais03FR_Denomination"] == DBNull.Value ? null : (string)dataRow["FA_Frais03FR_Denomination"],
                FA_Frais03FR_Rem01REM_Valeur = dataRow["FA_Frais03FR_Rem01REM_Valeur"] == DBNull.Value ? null : (System.Decimal?)dataRow["FA_Frais03FR_Rem01REM_Valeur"],
                FA_Frais03FR_Rem01REM_Type = dataRow["FA_Frais03FR_Rem01REM_Type"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Frais03FR_Rem01REM_Type"],
                FA_Frais03FR_Rem02REM_Valeur = dataRow["FA_Frais03FR_Rem02REM_Valeur"] == DBNull.Value ? null : (System.Decimal?)dataRow["FA_Frais03FR_Rem02REM_Valeur"],
                FA_Frais03FR_Rem02REM_Type = dataRow["FA_Frais03FR_Rem02REM_Type"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Frais03FR_Rem02REM_Type"],
                FA_Frais03FR_Rem03REM_Valeur = dataRow["FA_Frais03FR_Rem03REM_Valeur"] == DBNull.Value ? null : (System.Decimal?)dataRow["FA_Frais03FR_Rem03REM_Valeur"],
                FA_Frais03FR_Rem03REM_Type = dataRow["FA_Frais03FR_Rem03REM_Type"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Frais03FR_Rem03REM_Type"],
                FA_Contremarque = dataRow["FA_Contremarque"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Contremarque"],
                FA_FactPoids = dataRow["FA_FactPoids"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_FactPoids"],
                FA_FactForfait = dataRow["FA_FactForfait"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_FactForfait"],
                FA_Publie = dataRow["FA_Publie"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Publie"],
                FA_RacineRef = dataRow["FA_RacineRef"] == DBNull.Value ? null : (string)dataRow["FA_RacineRef"],
                FA_RacineCB = dataRow["FA_RacineCB"] == DBNull.Value ? null : (string)dataRow["FA_RacineCB"],
                CL_No1 = dataRow["CL_No1"] == DBNull.Value ? null : (System.Int32?)dataRow["CL_No1"],
                CL_No2 = dataRow["CL_No2"] == DBNull.Value ? null : (System.Int32?)dataRow["CL_No2"],
                CL_No3 = dataRow["CL_No3"] == DBNull.Value ? null : (System.Int32?)dataRow["CL_No3"],
                CL_No4 = dataRow["CL_No4"] == DBNull.Value ? null : (System.Int32?)dataRow["CL_No4"],
                FA_Nature = dataRow["FA_Nature"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Nature"],
                FA_NbColis = dataRow["FA_NbColis"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_NbColis"],
                FA_SousTraitance = dataRow["FA_SousTraitance"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_SousTraitance"],
                FA_Fictif = dataRow["FA_Fictif"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Fictif"],
                FA_Criticite = dataRow["FA_Criticite"] == DBNull.Value ? null : (System.Int16?)dataRow["FA_Criticite"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (System.DateTime?)dataRow["cbModification"],
            
            };

            // Runs only after every property has been assigned. If any cast above throws, control
            // leaves before this line and the half-built object is never returned, so no caller
            // sees an instance still marked as initializing.
            item.IsInitializing = false;

            // A fresh instance comes back on each call; nothing is cached or shared between rows,
            // so changing one returned object never affects another.
            return item;
        }

        /// <summary>
        /// Builds one input parameter for a single column of the item. The raw fieldName selects
        /// the case and so the type and the value, while a transformed copy of it becomes the
        /// parameter name. The match is exact and case-sensitive, and a name with no case returns
        /// null rather than throwing. For example, "FA_Coef" with item.FA_Coef == 1.25m gives a
        /// Decimal parameter holding 1.25, and "fa_coef" gives null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_FAMILLE item)
        {
            // A new parameter is created on every call, so parameters are never shared between
            // commands. Direction keeps the SqlParameter default of Input, and no Size, Precision
            // or Scale is set anywhere in this method.
            var param = new SqlParameter();
            // The name is "@" plus the field name after RemoveDiacritics, whereas the switch below
            // uses the untouched field name. Any SQL text that refers to this parameter has to
            // spell the placeholder through the same transformation, or SqlClient will report a
            // parameter that was not supplied.
            param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            
            // C# string switch compares ordinally, so only the exact spellings below match. The
            // same spellings are used as DataRow column names in GetObjectFromDataRow, which keeps
            // reading and writing tied to one set of names.
            switch(fieldName)
            {
                // This is the only case without a null branch. That matches the reader, which
                // casts this column without a DBNull test and so treats it as always populated.
                case "FA_CodeFamille":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.FA_CodeFamille;
                    break;
                // This case sets the pattern every nullable value type below repeats. The
                // SqlDbType is fixed per column, and the value is chosen by HasValue. For example,
                // FA_Type == 3 sends 3 as smallint, and FA_Type == null sends SQL NULL.
                case "FA_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // The null test is needed because SqlClient treats a parameter whose Value is
                    // null as having no value at all, not as SQL NULL. Only DBNull.Value makes the
                    // column NULL in the statement.
                    if(item.FA_Type.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        // Boxing a Nullable<short> that has a value yields a boxed short, not a
                        // boxed Nullable, so Value holds a plain Int16 that matches the SmallInt
                        // type set above.
                        param.Value = item.FA_Type;
                    }
                    break;
                // This is the pattern for string columns: only a null reference becomes DBNull. An
                // empty string is sent as an empty varchar, so '' and NULL stay distinct on the
                // round trip through the reader, which returns '' as '' and NULL as null.
                case "FA_Intitule":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.FA_Intitule == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Intitule;
                    }
                    break;
                // SmallInt cases such as this one pair with the Int16? casts in the reader.
                // Changing the column to another integer type in the database would break the
                // unboxing on read before it broke anything here.
                case "FA_UniteVen":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_UniteVen.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_UniteVen;
                    }
                    break;
                // FA_Coef is the first Decimal column. No precision or scale is set on the
                // parameter, so the value carries whatever scale the decimal itself has, for
                // example 1.25m has scale 2.
                case "FA_Coef":
                    param.SqlDbType = SqlDbType.Decimal;
                    if(item.FA_Coef.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Coef;
                    }
                    break;
                // This case follows the same HasValue test as FA_Type: an unset FA_SuiviStock goes
                // to the database as NULL, and any Int16 value, including 0, is sent as that
                // number.
                case "FA_SuiviStock":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_SuiviStock.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_SuiviStock;
                    }
                    break;
                case "FA_Garantie":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Garantie.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Garantie;
                    }
                    break;
                // FA_Central is a string column, so it uses the reference null test. A
                // whitespace-only value is not treated as null and is sent unchanged.
                case "FA_Central":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.FA_Central == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Central;
                    }
                    break;
                // The five statistic columns FA_Stat01 to FA_Stat05 share identical handling. Each
                // is VarChar, and each is NULL only when its property is a null reference.
                case "FA_Stat01":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.FA_Stat01 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Stat01;
                    }
                    break;
                case "FA_Stat02":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.FA_Stat02 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Stat02;
                    }
                    break;
                case "FA_Stat03":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.FA_Stat03 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Stat03;
                    }
                    break;
                case "FA_Stat04":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.FA_Stat04 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Stat04;
                    }
                    break;
                case "FA_Stat05":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.FA_Stat05 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Stat05;
                    }
                    break;
                // FA_CodeFiscal and FA_Pays, next, are plain strings like the statistic fields. No
                // trimming, length check or case change is applied before the value is bound.
                case "FA_CodeFiscal":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.FA_CodeFiscal == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_CodeFiscal;
                    }
                    break;
                case "FA_Pays":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.FA_Pays == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Pays;
                    }
                    break;
                // The run of SmallInt columns from FA_UnitePoids to FA_NotImp all use the same
                // HasValue test, so zero is sent as 0 and only an unset value is sent as NULL.
                case "FA_UnitePoids":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_UnitePoids.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_UnitePoids;
                    }
                    break;
                case "FA_Escompte":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Escompte.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Escompte;
                    }
                    break;
                case "FA_Delai":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Delai.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Delai;
                    }
                    break;
                case "FA_HorsStat":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_HorsStat.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_HorsStat;
                    }
                    break;
                // For FA_VteDebit as for its neighbours, the parameter type is SmallInt regardless
                // of value, so a value that needs a wider integer type cannot be represented by
                // the Int16? property in the first place.
                case "FA_VteDebit":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_VteDebit.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_VteDebit;
                    }
                    break;
                case "FA_NotImp":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_NotImp.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_NotImp;
                    }
                    break;
                // The FA_Frais01 group starts here: a name followed by three value/type pairs.
                // Each _Valeur is Decimal and each _Type is SmallInt, matching the Decimal? and
                // Int16? casts in the reader.
                case "FA_Frais01FR_Denomination":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.FA_Frais01FR_Denomination == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais01FR_Denomination;
                    }
                    break;
                // A _Valeur of 0m is sent as 0, not as NULL. Only a property with no value becomes
                // DBNull, so callers that want an empty slot must leave it unset rather than zero
                // it.
                case "FA_Frais01FR_Rem01REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if(item.FA_Frais01FR_Rem01REM_Valeur.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais01FR_Rem01REM_Valeur;
                    }
                    break;
                // Each _Type field is bound independently of its _Valeur. A pair can therefore be
                // written half-filled, for example a value of 5.5 with a NULL type, and no check
                // here links the two.
                case "FA_Frais01FR_Rem01REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Frais01FR_Rem01REM_Type.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais01FR_Rem01REM_Type;
                    }
                    break;
                case "FA_Frais01FR_Rem02REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if(item.FA_Frais01FR_Rem02REM_Valeur.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais01FR_Rem02REM_Valeur;
                    }
                    break;
                case "FA_Frais01FR_Rem02REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Frais01FR_Rem02REM_Type.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais01FR_Rem02REM_Type;
                    }
                    break;
                case "FA_Frais01FR_Rem03REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if(item.FA_Frais01FR_Rem03REM_Valeur.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais01FR_Rem03REM_Valeur;
                    }
                    break;
                case "FA_Frais01FR_Rem03REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Frais01FR_Rem03REM_Type.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais01FR_Rem03REM_Type;
                    }
                    break;
                // The FA_Frais02 group repeats the FA_Frais01 layout case for case, with the same
                // types and null rules, so a change to one group's handling should be mirrored in
                // the other two.
                case "FA_Frais02FR_Denomination":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.FA_Frais02FR_Denomination == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais02FR_Denomination;
                    }
                    break;
                case "FA_Frais02FR_Rem01REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if(item.FA_Frais02FR_Rem01REM_Valeur.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais02FR_Rem01REM_Valeur;
                    }
                    break;
                case "FA_Frais02FR_Rem01REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Frais02FR_Rem01REM_Type.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais02FR_Rem01REM_Type;
                    }
                    break;
                case "FA_Frais02FR_Rem02REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if(item.FA_Frais02FR_Rem02REM_Valeur.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais02FR_Rem02REM_Valeur;
                    }
                    break;
                case "FA_Frais02FR_Rem02REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Frais02FR_Rem02REM_Type.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais02FR_Rem02REM_Type;
                    }
                    break;
                case "FA_Frais02FR_Rem03REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if(item.FA_Frais02FR_Rem03REM_Valeur.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais02FR_Rem03REM_Valeur;
                    }
                    break;
                case "FA_Frais02FR_Rem03REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Frais02FR_Rem03REM_Type.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais02FR_Rem03REM_Type;
                    }
                    break;
                // The FA_Frais03 group is the third copy of the same layout, with a VarChar name
                // and three Decimal/SmallInt pairs, each null-checked on its own.
                case "FA_Frais03FR_Denomination":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.FA_Frais03FR_Denomination == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais03FR_Denomination;
                    }
                    break;
                case "FA_Frais03FR_Rem01REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if(item.FA_Frais03FR_Rem01REM_Valeur.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais03FR_Rem01REM_Valeur;
                    }
                    break;
                case "FA_Frais03FR_Rem01REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Frais03FR_Rem01REM_Type.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais03FR_Rem01REM_Type;
                    }
                    break;
                case "FA_Frais03FR_Rem02REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if(item.FA_Frais03FR_Rem02REM_Valeur.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais03FR_Rem02REM_Valeur;
                    }
                    break;
                case "FA_Frais03FR_Rem02REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Frais03FR_Rem02REM_Type.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais03FR_Rem02REM_Type;
                    }
                    break;
                case "FA_Frais03FR_Rem03REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if(item.FA_Frais03FR_Rem03REM_Valeur.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais03FR_Rem03REM_Valeur;
                    }
                    break;
                case "FA_Frais03FR_Rem03REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Frais03FR_Rem03REM_Type.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Frais03FR_Rem03REM_Type;
                    }
                    break;
                // The flag-like columns from FA_Contremarque to FA_Publie are SmallInt like the
                // rest. Any Int16 value is passed through as-is, with no range restriction applied
                // here.
                case "FA_Contremarque":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Contremarque.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Contremarque;
                    }
                    break;
                case "FA_FactPoids":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_FactPoids.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_FactPoids;
                    }
                    break;
                case "FA_FactForfait":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_FactForfait.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_FactForfait;
                    }
                    break;
                case "FA_Publie":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Publie.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Publie;
                    }
                    break;
                // FA_RacineRef and FA_RacineCB, next, are strings handled the same way as the
                // other VarChar columns: a null reference becomes NULL and any other value is
                // bound as it is.
                case "FA_RacineRef":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.FA_RacineRef == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_RacineRef;
                    }
                    break;
                case "FA_RacineCB":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.FA_RacineCB == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_RacineCB;
                    }
                    break;
                // CL_No1 to CL_No4 are the only Int columns, matching the Int32? casts in the
                // reader. Passing these values as SmallInt instead would fail for values above
                // 32767.
                case "CL_No1":
                    param.SqlDbType = SqlDbType.Int;
                    if(item.CL_No1.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CL_No1;
                    }
                    break;
                case "CL_No2":
                    param.SqlDbType = SqlDbType.Int;
                    if(item.CL_No2.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CL_No2;
                    }
                    break;
                case "CL_No3":
                    param.SqlDbType = SqlDbType.Int;
                    if(item.CL_No3.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CL_No3;
                    }
                    break;
                case "CL_No4":
                    param.SqlDbType = SqlDbType.Int;
                    if(item.CL_No4.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CL_No4;
                    }
                    break;
                // FA_Nature, FA_NbColis, FA_SousTraitance, FA_Fictif and FA_Criticite return to
                // the SmallInt pattern, each with its own HasValue test.
                case "FA_Nature":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Nature.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Nature;
                    }
                    break;
                case "FA_NbColis":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_NbColis.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_NbColis;
                    }
                    break;
                case "FA_SousTraitance":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_SousTraitance.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_SousTraitance;
                    }
                    break;
                case "FA_Fictif":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Fictif.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Fictif;
                    }
                    break;
                case "FA_Criticite":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(item.FA_Criticite.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FA_Criticite;
                    }
                    break;
                // cbCreateur is the only column bound as Char rather than VarChar. For SQL Server
                // char, a shorter value is padded to the column's fixed width, so a string read
                // back from this column can carry trailing spaces the caller did not write.
                case "cbCreateur":
                    param.SqlDbType = SqlDbType.Char;
                    if(item.cbCreateur == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreateur;
                    }
                    break;
                // cbModification is bound as SmallDateTime, which holds values only to the minute
                // and has a narrower range than .NET DateTime. A DateTime outside that range fails
                // when the command runs, not here.
                case "cbModification":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if(item.cbModification.HasValue == false)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbModification;
                    }
                    break;
                // Any field name not listed above, including one differing only in letter case,
                // lands here.
                default:
                    // The parameter created at the top is discarded, and null goes back instead of
                    // an exception, so callers must test the result before adding it to a command.
                    return null;
                }
                
            // Reached only from a matching case. At this point the name, SqlDbType and Value are
            // all set, and Value is either a boxed CLR value or DBNull.Value, never null for the
            // nullable columns.
            return param;
        }

    }
}
