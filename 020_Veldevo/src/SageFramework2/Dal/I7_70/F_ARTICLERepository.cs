/*
 * Maps rows of the F_ARTICLE table to F_ARTICLE objects and back to SQL parameters, one column at
 * a time, for the generic SageRepository base it derives from. GetTableName names the table.
 * GetObjectFromDataRow reads every listed column from a DataRow into a new object. GetSqlParameter
 * builds one typed SqlParameter for one field name of an existing object. The two mapping methods
 * cover the same columns in the same order with matching types, so a column added to one needs the
 * same treatment in the other. The class keeps no state of its own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Helper;
using SageFramework2.Dal.Repositories;


// ReSharper disable once CheckNamespace
namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Declared without an access modifier, so the type is internal to its assembly. It fixes the
    /// base repository's element type to F_ARTICLE and supplies that type's table name and column
    /// mappings through three overrides. Anyone changing the F_ARTICLE entity must keep both
    /// mapping methods below in step with its properties, because nothing derives the column list
    /// automatically.
    /// </summary>
    class F_ARTICLERepository : SageRepository<F_ARTICLE>
    {
                    /// <summary>
                    /// Only forwards the context to the base constructor. The class declares no
                    /// fields, and the overrides below never touch the context. They work purely on
                    /// the DataRow or item they are handed.
                    /// </summary>
                    public F_ARTICLERepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context)
                    {
                    }
        
                    /// <summary>
                    /// Returns the same literal on every call, with no schema prefix and no
                    /// brackets. The column names used by both mapping methods are expected to
                    /// belong to this table. Renaming it here without adjusting them would pair one
                    /// table's name with another table's column list.
                    /// </summary>
                    protected override string GetTableName()
                    {
                        return "F_ARTICLE";
                    }
                    /// <summary>
                    /// Builds a fresh F_ARTICLE from one row by reading each column by name and
                    /// converting it with a plain cast. Two rules hold for every line. First, the
                    /// row's table must contain a column with that exact name, or the DataRow
                    /// indexer throws ArgumentException. Second, the stored value must be boxed as
                    /// exactly the CLR type the cast names, or unboxing throws
                    /// InvalidCastException. A row from a query that selects only some of these
                    /// columns therefore cannot be mapped here.
                    /// </summary>
                    protected override F_ARTICLE GetObjectFromDataRow(DataRow dataRow)
                    {
                        // The object initializer runs its assignments in order, so IsInitializing
                        // is already true before AR_Ref or any later property is assigned. AR_Ref
                        // is cast without a DBNull test, so the row must hold a string there. A
                        // DBNull value makes the cast throw InvalidCastException instead of
                        // producing null.
                        F_ARTICLE result = new F_ARTICLE { IsInitializing = true, AR_Ref = (string)dataRow["AR_Ref"] };
                        // Optional string columns follow this shape. DBNull.Value is a single
                        // shared instance, so the reference comparison that != performs on object
                        // operands is enough to detect a database NULL. A row holding "Chair"
                        // yields "Chair". A row holding DBNull yields null, never an empty string.
                        result.AR_Design = dataRow["AR_Design"] != DBNull.Value ? (string)dataRow["AR_Design"] : null;        
                        // FA_CodeFamille is the second column read with no DBNull test, so like
                        // AR_Ref it is treated as required. A DBNull here ends the whole mapping
                        // with InvalidCastException, and the partly built object is discarded.
                        result.FA_CodeFamille = (string)dataRow["FA_CodeFamille"];
                        result.AR_Substitut = dataRow["AR_Substitut"] != DBNull.Value ? (string)dataRow["AR_Substitut"] : null;        
                        result.AR_Raccourci = dataRow["AR_Raccourci"] != DBNull.Value ? (string)dataRow["AR_Raccourci"] : null;            
                        // Nullable numeric columns use an unboxing cast to short?. Unboxing
                        // succeeds only when the boxed value is exactly Int16. A cell holding
                        // (short)12 gives 12, but a cell in an Int32-typed column holding 12
                        // throws InvalidCastException, even though the number would fit. The
                        // DataTable column types, which come from the query that filled it, must
                        // match these casts one for one.
                        result.AR_Garantie = dataRow["AR_Garantie"] != DBNull.Value
                            ? (short?)dataRow["AR_Garantie"]
                            : null;
                        result.AR_UnitePoids = dataRow["AR_UnitePoids"] != DBNull.Value
                            ? (short?)dataRow["AR_UnitePoids"]
                            : null;
                        // Decimal columns follow the same rule with decimal?. A boxed 2.500m
                        // becomes 2.500m with its scale kept, while a boxed double such as 2.5
                        // would not unbox and would throw. AR_PoidsBrut, AR_PrixAch and every
                        // other decimal? column below go through this path.
                        result.AR_PoidsNet = dataRow["AR_PoidsNet"] != DBNull.Value
                            ? (decimal?)dataRow["AR_PoidsNet"]
                            : null;
                        result.AR_PoidsBrut = dataRow["AR_PoidsBrut"] != DBNull.Value
                            ? (decimal?)dataRow["AR_PoidsBrut"]
                            : null;
                        // AR_UniteVen is short?, like AR_UnitePoids above it. Both keep a DBNull
                        // as null rather than falling back to 0.
                        result.AR_UniteVen = dataRow["AR_UniteVen"] != DBNull.Value
                            ? (short?)dataRow["AR_UniteVen"]
                            : null;
                        // AR_PrixAch, AR_Coef and AR_PrixVen are read independently as decimal?.
                        // Nothing here checks how they relate to each other, so the stored values
                        // reach the object exactly as the row holds them.
                        result.AR_PrixAch = dataRow["AR_PrixAch"] != DBNull.Value
                            ? (decimal?)dataRow["AR_PrixAch"]
                            : null;
                        result.AR_Coef = dataRow["AR_Coef"] != DBNull.Value
                            ? (decimal?)dataRow["AR_Coef"]
                            : null;
                        result.AR_PrixVen = dataRow["AR_PrixVen"] != DBNull.Value
                            ? (decimal?)dataRow["AR_PrixVen"]
                            : null;
                        // AR_PrixTTC is read as short?, not decimal?, although it sits among the
                        // decimal columns. GetSqlParameter sends it back as SmallInt, so the two
                        // sides agree. A change to its type has to be made in both places and in
                        // the entity.
                        result.AR_PrixTTC = dataRow["AR_PrixTTC"] != DBNull.Value
                            ? (short?)dataRow["AR_PrixTTC"]
                            : null;
                        // AR_Gamme1 and AR_Gamme2 are separate short? reads. A NULL in one does
                        // not affect the other, so a row may carry one set and one null.
                        result.AR_Gamme1 = dataRow["AR_Gamme1"] != DBNull.Value
                            ? (short?)dataRow["AR_Gamme1"]
                            : null;
                        result.AR_Gamme2 = dataRow["AR_Gamme2"] != DBNull.Value
                            ? (short?)dataRow["AR_Gamme2"]
                            : null;
                        // From AR_Gamme1 through AR_Nomencl every column is short?, so the row
                        // must carry these as Int16 or DBNull. A DBNull maps to null, which is
                        // distinct from 0. GetSqlParameter later turns that null back into
                        // DBNull.Value rather than writing 0.
                        result.AR_SuiviStock = dataRow["AR_SuiviStock"] != DBNull.Value
                            ? (short?)dataRow["AR_SuiviStock"]
                            : null;
                        result.AR_Nomencl = dataRow["AR_Nomencl"] != DBNull.Value
                            ? (short?)dataRow["AR_Nomencl"]
                            : null;
                        // The five AR_Stat columns are optional strings handled identically. A
                        // NULL in any of them stays null on the object and round-trips as
                        // DBNull.Value through GetSqlParameter, so an unset value and an empty
                        // string stay distinguishable.
                        result.AR_Stat01 = dataRow["AR_Stat01"] != DBNull.Value ? (string)dataRow["AR_Stat01"] : null;        
                        result.AR_Stat02 = dataRow["AR_Stat02"] != DBNull.Value ? (string)dataRow["AR_Stat02"] : null;        
                        result.AR_Stat03 = dataRow["AR_Stat03"] != DBNull.Value ? (string)dataRow["AR_Stat03"] : null;        
                        result.AR_Stat04 = dataRow["AR_Stat04"] != DBNull.Value ? (string)dataRow["AR_Stat04"] : null;        
                        result.AR_Stat05 = dataRow["AR_Stat05"] != DBNull.Value ? (string)dataRow["AR_Stat05"] : null;            
                        // AR_Escompte through AR_Sommeil form another run of short? columns. The
                        // assignments sit in one straight sequence with no try/catch. The first
                        // column whose type does not match stops the method, and none of the later
                        // columns are read.
                        result.AR_Escompte = dataRow["AR_Escompte"] != DBNull.Value
                            ? (short?)dataRow["AR_Escompte"]
                            : null;
                        result.AR_Delai = dataRow["AR_Delai"] != DBNull.Value
                            ? (short?)dataRow["AR_Delai"]
                            : null;
                        // AR_HorsStat, AR_VteDebit, AR_NotImp and AR_Sommeil are short? here, not
                        // bool?. A cell holding (short)1 becomes 1. A bit column, which ADO.NET
                        // surfaces as Boolean, would not unbox to short? and would throw.
                        result.AR_HorsStat = dataRow["AR_HorsStat"] != DBNull.Value
                            ? (short?)dataRow["AR_HorsStat"]
                            : null;
                        result.AR_VteDebit = dataRow["AR_VteDebit"] != DBNull.Value
                            ? (short?)dataRow["AR_VteDebit"]
                            : null;
                        result.AR_NotImp = dataRow["AR_NotImp"] != DBNull.Value
                            ? (short?)dataRow["AR_NotImp"]
                            : null;
                        result.AR_Sommeil = dataRow["AR_Sommeil"] != DBNull.Value
                            ? (short?)dataRow["AR_Sommeil"]
                            : null;
                        // AR_Langue1 through AR_Pays are optional strings. The casts are reference
                        // conversions, so any non-string value in the DataTable throws
                        // InvalidCastException. String values of any length pass through
                        // unchanged.
                        result.AR_Langue1 = dataRow["AR_Langue1"] != DBNull.Value ? (string)dataRow["AR_Langue1"] : null;        
                        result.AR_Langue2 = dataRow["AR_Langue2"] != DBNull.Value ? (string)dataRow["AR_Langue2"] : null;        
                        result.AR_EdiCode = dataRow["AR_EdiCode"] != DBNull.Value ? (string)dataRow["AR_EdiCode"] : null;        
                        result.AR_CodeBarre = dataRow["AR_CodeBarre"] != DBNull.Value ? (string)dataRow["AR_CodeBarre"] : null;        
                        result.AR_CodeFiscal = dataRow["AR_CodeFiscal"] != DBNull.Value ? (string)dataRow["AR_CodeFiscal"] : null;        
                        result.AR_Pays = dataRow["AR_Pays"] != DBNull.Value ? (string)dataRow["AR_Pays"] : null;        
                        // The fee data is spread over flat columns in three groups, AR_Frais01 to
                        // AR_Frais03. Each group has a Denomination string and three numbered
                        // pairs of a decimal? Valeur and a short? Type. The object receives them
                        // as independent properties with no grouping or validation, so a pair with
                        // a Valeur but a null Type is copied as is.
                        result.AR_Frais01FR_Denomination = dataRow["AR_Frais01FR_Denomination"] != DBNull.Value ? (string)dataRow["AR_Frais01FR_Denomination"] : null;        
                        // For a row holding 5.00 in AR_Frais01FR_Rem01REM_Valeur and 1 in
                        // AR_Frais01FR_Rem01REM_Type, the object gets 5.00m and (short)1. The
                        // Valeur cast needs a boxed Decimal and the Type cast a boxed Int16,
                        // mirroring the Decimal and SmallInt parameters built for these names.
                        result.AR_Frais01FR_Rem01REM_Valeur = dataRow["AR_Frais01FR_Rem01REM_Valeur"] != DBNull.Value
                            ? (decimal?)dataRow["AR_Frais01FR_Rem01REM_Valeur"]
                            : null;
                        result.AR_Frais01FR_Rem01REM_Type = dataRow["AR_Frais01FR_Rem01REM_Type"] != DBNull.Value
                            ? (short?)dataRow["AR_Frais01FR_Rem01REM_Type"]
                            : null;
                        result.AR_Frais01FR_Rem02REM_Valeur = dataRow["AR_Frais01FR_Rem02REM_Valeur"] != DBNull.Value
                            ? (decimal?)dataRow["AR_Frais01FR_Rem02REM_Valeur"]
                            : null;
                        result.AR_Frais01FR_Rem02REM_Type = dataRow["AR_Frais01FR_Rem02REM_Type"] != DBNull.Value
                            ? (short?)dataRow["AR_Frais01FR_Rem02REM_Type"]
                            : null;
                        result.AR_Frais01FR_Rem03REM_Valeur = dataRow["AR_Frais01FR_Rem03REM_Valeur"] != DBNull.Value
                            ? (decimal?)dataRow["AR_Frais01FR_Rem03REM_Valeur"]
                            : null;
                        result.AR_Frais01FR_Rem03REM_Type = dataRow["AR_Frais01FR_Rem03REM_Type"] != DBNull.Value
                            ? (short?)dataRow["AR_Frais01FR_Rem03REM_Type"]
                            : null;
                        // The second fee group repeats the first group's column pattern exactly,
                        // with the 02 prefix. A column renamed in the table has to be renamed in
                        // this block, in the matching switch cases and in the entity at the same
                        // time.
                        result.AR_Frais02FR_Denomination = dataRow["AR_Frais02FR_Denomination"] != DBNull.Value ? (string)dataRow["AR_Frais02FR_Denomination"] : null;        
                        result.AR_Frais02FR_Rem01REM_Valeur = dataRow["AR_Frais02FR_Rem01REM_Valeur"] != DBNull.Value
                            ? (decimal?)dataRow["AR_Frais02FR_Rem01REM_Valeur"]
                            : null;
                        result.AR_Frais02FR_Rem01REM_Type = dataRow["AR_Frais02FR_Rem01REM_Type"] != DBNull.Value
                            ? (short?)dataRow["AR_Frais02FR_Rem01REM_Type"]
                            : null;
                        result.AR_Frais02FR_Rem02REM_Valeur = dataRow["AR_Frais02FR_Rem02REM_Valeur"] != DBNull.Value
                            ? (decimal?)dataRow["AR_Frais02FR_Rem02REM_Valeur"]
                            : null;
                        result.AR_Frais02FR_Rem02REM_Type = dataRow["AR_Frais02FR_Rem02REM_Type"] != DBNull.Value
                            ? (short?)dataRow["AR_Frais02FR_Rem02REM_Type"]
                            : null;
                        result.AR_Frais02FR_Rem03REM_Valeur = dataRow["AR_Frais02FR_Rem03REM_Valeur"] != DBNull.Value
                            ? (decimal?)dataRow["AR_Frais02FR_Rem03REM_Valeur"]
                            : null;
                        result.AR_Frais02FR_Rem03REM_Type = dataRow["AR_Frais02FR_Rem03REM_Type"] != DBNull.Value
                            ? (short?)dataRow["AR_Frais02FR_Rem03REM_Type"]
                            : null;
                        // The third fee group completes the set. There is no loop over the three
                        // groups, so each column read is spelled out and must be edited on its
                        // own.
                        result.AR_Frais03FR_Denomination = dataRow["AR_Frais03FR_Denomination"] != DBNull.Value ? (string)dataRow["AR_Frais03FR_Denomination"] : null;        
                        result.AR_Frais03FR_Rem01REM_Valeur = dataRow["AR_Frais03FR_Rem01REM_Valeur"] != DBNull.Value
                            ? (decimal?)dataRow["AR_Frais03FR_Rem01REM_Valeur"]
                            : null;
                        result.AR_Frais03FR_Rem01REM_Type = dataRow["AR_Frais03FR_Rem01REM_Type"] != DBNull.Value
                            ? (short?)dataRow["AR_Frais03FR_Rem01REM_Type"]
                            : null;
                        result.AR_Frais03FR_Rem02REM_Valeur = dataRow["AR_Frais03FR_Rem02REM_Valeur"] != DBNull.Value
                            ? (decimal?)dataRow["AR_Frais03FR_Rem02REM_Valeur"]
                            : null;
                        result.AR_Frais03FR_Rem02REM_Type = dataRow["AR_Frais03FR_Rem02REM_Type"] != DBNull.Value
                            ? (short?)dataRow["AR_Frais03FR_Rem02REM_Type"]
                            : null;
                        result.AR_Frais03FR_Rem03REM_Valeur = dataRow["AR_Frais03FR_Rem03REM_Valeur"] != DBNull.Value
                            ? (decimal?)dataRow["AR_Frais03FR_Rem03REM_Valeur"]
                            : null;
                        result.AR_Frais03FR_Rem03REM_Type = dataRow["AR_Frais03FR_Rem03REM_Type"] != DBNull.Value
                            ? (short?)dataRow["AR_Frais03FR_Rem03REM_Type"]
                            : null;
                        // AR_Condition, AR_Contremarque, AR_FactPoids and AR_FactForfait are
                        // short?, while AR_PUNet between them is decimal?. Because the types are
                        // interleaved, check the cast on each line against its own column rather
                        // than assuming it from its neighbours.
                        result.AR_Condition = dataRow["AR_Condition"] != DBNull.Value
                            ? (short?)dataRow["AR_Condition"]
                            : null;
                        result.AR_PUNet = dataRow["AR_PUNet"] != DBNull.Value
                            ? (decimal?)dataRow["AR_PUNet"]
                            : null;
                        result.AR_Contremarque = dataRow["AR_Contremarque"] != DBNull.Value
                            ? (short?)dataRow["AR_Contremarque"]
                            : null;
                        result.AR_FactPoids = dataRow["AR_FactPoids"] != DBNull.Value
                            ? (short?)dataRow["AR_FactPoids"]
                            : null;
                        result.AR_FactForfait = dataRow["AR_FactForfait"] != DBNull.Value
                            ? (short?)dataRow["AR_FactForfait"]
                            : null;
                        // Date columns are cast to DateTime?. SQL Server date and time types,
                        // smalldatetime included, arrive through SqlClient as System.DateTime, so
                        // this cast matches a DataTable filled from the server. A date stored as
                        // text in the row would throw instead.
                        result.AR_DateCreation = dataRow["AR_DateCreation"] != DBNull.Value
                            ? (DateTime?)dataRow["AR_DateCreation"]
                            : null;
                        result.AR_SaisieVar = dataRow["AR_SaisieVar"] != DBNull.Value
                            ? (short?)dataRow["AR_SaisieVar"]
                            : null;
                        result.AR_Transfere = dataRow["AR_Transfere"] != DBNull.Value
                            ? (short?)dataRow["AR_Transfere"]
                            : null;
                        result.AR_Publie = dataRow["AR_Publie"] != DBNull.Value
                            ? (short?)dataRow["AR_Publie"]
                            : null;
                        // AR_DateModif is copied from the row as it stands. This method does not
                        // stamp or adjust any date, so the object carries whatever value the
                        // database held when the row was read.
                        result.AR_DateModif = dataRow["AR_DateModif"] != DBNull.Value
                            ? (DateTime?)dataRow["AR_DateModif"]
                            : null;
                        result.AR_Photo = dataRow["AR_Photo"] != DBNull.Value ? (string)dataRow["AR_Photo"] : null;        
                        // AR_PrixAchNouv, AR_CoefNouv and AR_PrixVenNouv are decimal? values read
                        // independently. None is recomputed from the others here, so a row whose
                        // values disagree is copied exactly as it is.
                        result.AR_PrixAchNouv = dataRow["AR_PrixAchNouv"] != DBNull.Value
                            ? (decimal?)dataRow["AR_PrixAchNouv"]
                            : null;
                        result.AR_CoefNouv = dataRow["AR_CoefNouv"] != DBNull.Value
                            ? (decimal?)dataRow["AR_CoefNouv"]
                            : null;
                        result.AR_PrixVenNouv = dataRow["AR_PrixVenNouv"] != DBNull.Value
                            ? (decimal?)dataRow["AR_PrixVenNouv"]
                            : null;
                        // AR_DateApplication is another DateTime? read, and DBNull becomes null.
                        // Code using the object must test HasValue before using the date instead
                        // of relying on a default such as DateTime.MinValue.
                        result.AR_DateApplication = dataRow["AR_DateApplication"] != DBNull.Value
                            ? (DateTime?)dataRow["AR_DateApplication"]
                            : null;
                        // AR_CoutStd, AR_QteComp and AR_QteOperatoire close the decimal? run. A
                        // cell holding 0 becomes 0m, not null, so null on the object always means
                        // the database held NULL.
                        result.AR_CoutStd = dataRow["AR_CoutStd"] != DBNull.Value
                            ? (decimal?)dataRow["AR_CoutStd"]
                            : null;
                        result.AR_QteComp = dataRow["AR_QteComp"] != DBNull.Value
                            ? (decimal?)dataRow["AR_QteComp"]
                            : null;
                        result.AR_QteOperatoire = dataRow["AR_QteOperatoire"] != DBNull.Value
                            ? (decimal?)dataRow["AR_QteOperatoire"]
                            : null;
                        // CO_No is cast to int?, so its DataTable column must be Int32. A boxed
                        // Int16 or Int64 holding the same number, say 7, fails to unbox and throws
                        // InvalidCastException. GetSqlParameter pairs this column with
                        // SqlDbType.Int.
                        result.CO_No = dataRow["CO_No"] != DBNull.Value
                            ? (int?)dataRow["CO_No"]
                            : null;
                        result.AR_Prevision = dataRow["AR_Prevision"] != DBNull.Value
                            ? (short?)dataRow["AR_Prevision"]
                            : null;
                        // CL_No1 to CL_No4 are four independent int? columns, each null-tested on
                        // its own. Any combination of set and NULL values is preserved, for
                        // example 3, null, null, null.
                        result.CL_No1 = dataRow["CL_No1"] != DBNull.Value
                            ? (int?)dataRow["CL_No1"]
                            : null;
                        result.CL_No2 = dataRow["CL_No2"] != DBNull.Value
                            ? (int?)dataRow["CL_No2"]
                            : null;
                        result.CL_No3 = dataRow["CL_No3"] != DBNull.Value
                            ? (int?)dataRow["CL_No3"]
                            : null;
                        result.CL_No4 = dataRow["CL_No4"] != DBNull.Value
                            ? (int?)dataRow["CL_No4"]
                            : null;
                        // AR_Type and AR_Nature are short? values copied as raw numbers. No
                        // mapping to an enum and no range check happens here, so a value such as
                        // -1 or 999 is accepted unchanged.
                        result.AR_Type = dataRow["AR_Type"] != DBNull.Value
                            ? (short?)dataRow["AR_Type"]
                            : null;
                        // RP_CodeDefaut is the only string column among the short? columns around
                        // it. It uses the same DBNull-to-null test as the other optional strings.
                        result.RP_CodeDefaut = dataRow["RP_CodeDefaut"] != DBNull.Value ? (string)dataRow["RP_CodeDefaut"] : null;        
                        result.AR_Nature = dataRow["AR_Nature"] != DBNull.Value
                            ? (short?)dataRow["AR_Nature"]
                            : null;
                        // AR_DelaiFabrication through AR_TypeLancement are the last short?
                        // columns. A value outside the Int16 range cannot reach the object,
                        // because the unboxing cast already fails on any wider boxed type.
                        result.AR_DelaiFabrication = dataRow["AR_DelaiFabrication"] != DBNull.Value
                            ? (short?)dataRow["AR_DelaiFabrication"]
                            : null;
                        result.AR_NbColis = dataRow["AR_NbColis"] != DBNull.Value
                            ? (short?)dataRow["AR_NbColis"]
                            : null;
                        result.AR_DelaiPeremption = dataRow["AR_DelaiPeremption"] != DBNull.Value
                            ? (short?)dataRow["AR_DelaiPeremption"]
                            : null;
                        result.AR_DelaiSecurite = dataRow["AR_DelaiSecurite"] != DBNull.Value
                            ? (short?)dataRow["AR_DelaiSecurite"]
                            : null;
                        result.AR_Fictif = dataRow["AR_Fictif"] != DBNull.Value
                            ? (short?)dataRow["AR_Fictif"]
                            : null;
                        result.AR_SousTraitance = dataRow["AR_SousTraitance"] != DBNull.Value
                            ? (short?)dataRow["AR_SousTraitance"]
                            : null;
                        result.AR_TypeLancement = dataRow["AR_TypeLancement"] != DBNull.Value
                            ? (short?)dataRow["AR_TypeLancement"]
                            : null;
                        // cbCreateur is read as an ordinary string, but GetSqlParameter sends it
                        // as SqlDbType.Char instead of VarChar. No trimming happens here, so any
                        // padding the row holds reaches the object unchanged.
                        result.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;        
                        // cbModification is the final column read. It is DateTime? like the other
                        // dates and maps to SmallDateTime on the write side.
                        result.cbModification = dataRow["cbModification"] != DBNull.Value
                            ? (DateTime?)dataRow["cbModification"]
                            : null;
                        // The flag is cleared only after every column has been assigned, so the
                        // object reports IsInitializing as true for the whole assignment sequence.
                        // If any cast throws first, the method exits with the flag still true, but
                        // the object is never returned, so no caller sees it in that state.
                        result.IsInitializing = false;
                        // Each call returns a new instance, and nothing is cached or shared
                        // between rows. Two calls on the same row give two distinct objects with
                        // equal values.
                        return result;
                    }

                    /// <summary>
                    /// Produces one parameter for one column of an existing object. The method
                    /// picks the SqlDbType and value by matching the caller's field name against a
                    /// fixed case list, and names outside the list yield null. Nothing about the
                    /// object is validated, and the object is only read, never changed.
                    /// </summary>
                    protected override SqlParameter GetSqlParameter(string fieldName, F_ARTICLE item)
                    {
                        // A new parameter is created on every call, so parameters are never shared
                        // between commands. Its Direction stays at the SqlParameter default of
                        // Input, and Size, Precision and Scale are left unset in every case below.
                        SqlParameter result = new SqlParameter();            
                        // The name is fixed before the switch runs: fieldName passed through
                        // TextHelperCommon.RemoveDiacritics, prefixed with "@". The switch still
                        // matches the unmodified fieldName, so the case labels must be spelled the
                        // way the caller spells the name, whatever the helper does to it.
                        result.ParameterName = $"@{TextHelperCommon.RemoveDiacritics(fieldName)}";
                        // A C# switch on a string uses ordinal, case-sensitive equality. "AR_Ref"
                        // matches, while "ar_ref" or "AR_Ref " with a trailing space falls through
                        // to default, and the method returns null.
                        switch (fieldName)
                        {
                            // AR_Ref is sent as VarChar with no null test, unlike the optional
                            // strings. The property value is assigned directly, so whatever the
                            // object holds becomes the parameter value.
                            case "AR_Ref":
                                result.SqlDbType = SqlDbType.VarChar;
                                result.Value = item.AR_Ref;
                                break;
                            case "AR_Design":
                                result.SqlDbType = SqlDbType.VarChar;
                                // Optional strings are converted here: a null property becomes
                                // DBNull.Value, because SqlClient treats a parameter whose Value
                                // is null as having no value rather than as SQL NULL. A non-null
                                // value, including an empty string, is sent as is, so "" and null
                                // stay different in the database.
                                if (item.AR_Design == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Design;
                                }
                                break;
                            // FA_CodeFamille, like AR_Ref, is assigned directly with no DBNull
                            // substitution. This matches its treatment as a required column in
                            // GetObjectFromDataRow.
                            case "FA_CodeFamille":
                                result.SqlDbType = SqlDbType.VarChar;
                                result.Value = item.FA_CodeFamille;
                                break;
                            case "AR_Substitut":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_Substitut == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Substitut;
                                }
                                break;
                            case "AR_Raccourci":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_Raccourci == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Raccourci;
                                }
                                break;
                            case "AR_Garantie":
                                // SmallInt is set before the null test, so both branches produce a
                                // typed parameter. A NULL sent for AR_Garantie is still declared
                                // to the server as SmallInt.
                                result.SqlDbType = SqlDbType.SmallInt;
                                // Nullable numbers are tested with HasValue == false, which means
                                // the same as == null for a Nullable<short>. With a value such as
                                // 24, the else branch assigns the nullable to the object-typed
                                // Value. Boxing a Nullable that has a value stores the plain short
                                // 24, not a Nullable wrapper.
                                if (item.AR_Garantie.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Garantie;
                                }
                                break;
                            case "AR_UnitePoids":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_UnitePoids.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_UnitePoids;
                                }
                                break;
                            case "AR_PoidsNet":
                                // Decimal parameters set only SqlDbType. Neither Precision nor
                                // Scale is assigned in this method, for this case or any other
                                // decimal case.
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_PoidsNet.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_PoidsNet;
                                }
                                break;
                            case "AR_PoidsBrut":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_PoidsBrut.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_PoidsBrut;
                                }
                                break;
                            case "AR_UniteVen":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_UniteVen.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_UniteVen;
                                }
                                break;
                            case "AR_PrixAch":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_PrixAch.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_PrixAch;
                                }
                                break;
                            case "AR_Coef":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_Coef.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Coef;
                                }
                                break;
                            case "AR_PrixVen":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_PrixVen.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_PrixVen;
                                }
                                break;
                            // AR_PrixTTC is sent as SmallInt, matching its short? read in
                            // GetObjectFromDataRow. Keeping the two types aligned lets a value
                            // read from a row be written back without conversion.
                            case "AR_PrixTTC":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_PrixTTC.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_PrixTTC;
                                }
                                break;
                            // AR_Gamme1 and AR_Gamme2 are separate cases, so each can be requested
                            // alone. A null in one yields DBNull.Value for that parameter only.
                            case "AR_Gamme1":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Gamme1.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Gamme1;
                                }
                                break;
                            case "AR_Gamme2":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Gamme2.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Gamme2;
                                }
                                break;
                            case "AR_SuiviStock":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_SuiviStock.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_SuiviStock;
                                }
                                break;
                            case "AR_Nomencl":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Nomencl.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Nomencl;
                                }
                                break;
                            case "AR_Stat01":
                                result.SqlDbType = SqlDbType.VarChar;
                                // The five AR_Stat cases differ only in the property they read.
                                // Each one turns null into DBNull.Value independently, so a caller
                                // can request any subset of them by name.
                                if (item.AR_Stat01 == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Stat01;
                                }
                                break;
                            case "AR_Stat02":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_Stat02 == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Stat02;
                                }
                                break;
                            case "AR_Stat03":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_Stat03 == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Stat03;
                                }
                                break;
                            case "AR_Stat04":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_Stat04 == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Stat04;
                                }
                                break;
                            case "AR_Stat05":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_Stat05 == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Stat05;
                                }
                                break;
                            // From AR_Escompte down to AR_Sommeil each case is SmallInt with the
                            // same HasValue test. Because short and SmallInt share the range
                            // -32768 to 32767, any value the property can hold fits the declared
                            // type.
                            case "AR_Escompte":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Escompte.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Escompte;
                                }
                                break;
                            case "AR_Delai":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Delai.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Delai;
                                }
                                break;
                            case "AR_HorsStat":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_HorsStat.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_HorsStat;
                                }
                                break;
                            case "AR_VteDebit":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_VteDebit.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_VteDebit;
                                }
                                break;
                            case "AR_NotImp":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_NotImp.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_NotImp;
                                }
                                break;
                            case "AR_Sommeil":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Sommeil.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Sommeil;
                                }
                                break;
                            // AR_Langue1 through AR_Pays are VarChar cases with the null-to-DBNull
                            // conversion. Within each case the SqlDbType is set before the value,
                            // but the order does not matter, because the parameter is not used
                            // until the method returns it.
                            case "AR_Langue1":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_Langue1 == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Langue1;
                                }
                                break;
                            case "AR_Langue2":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_Langue2 == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Langue2;
                                }
                                break;
                            case "AR_EdiCode":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_EdiCode == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_EdiCode;
                                }
                                break;
                            case "AR_CodeBarre":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_CodeBarre == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_CodeBarre;
                                }
                                break;
                            case "AR_CodeFiscal":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_CodeFiscal == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_CodeFiscal;
                                }
                                break;
                            case "AR_Pays":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_Pays == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Pays;
                                }
                                break;
                            // The three fee groups each start with a VarChar Denomination case,
                            // followed by Decimal Valeur and SmallInt Type cases numbered 01 to
                            // 03. Each parameter is built independently, so a caller can request a
                            // group's Valeur without its Type.
                            case "AR_Frais01FR_Denomination":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_Frais01FR_Denomination == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais01FR_Denomination;
                                }
                                break;
                            // When AR_Frais01FR_Rem01REM_Valeur holds 5.00m, the parameter carries
                            // Decimal and a boxed 5.00m. When it holds null, the parameter carries
                            // Decimal and DBNull.Value. The SqlDbType is set in both cases, so a
                            // NULL is still typed.
                            case "AR_Frais01FR_Rem01REM_Valeur":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_Frais01FR_Rem01REM_Valeur.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais01FR_Rem01REM_Valeur;
                                }
                                break;
                            // Type cases in the fee groups are SmallInt, pairing with their short?
                            // properties. A Type of 2 is sent as a boxed short 2.
                            case "AR_Frais01FR_Rem01REM_Type":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Frais01FR_Rem01REM_Type.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais01FR_Rem01REM_Type;
                                }
                                break;
                            case "AR_Frais01FR_Rem02REM_Valeur":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_Frais01FR_Rem02REM_Valeur.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais01FR_Rem02REM_Valeur;
                                }
                                break;
                            case "AR_Frais01FR_Rem02REM_Type":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Frais01FR_Rem02REM_Type.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais01FR_Rem02REM_Type;
                                }
                                break;
                            case "AR_Frais01FR_Rem03REM_Valeur":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_Frais01FR_Rem03REM_Valeur.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais01FR_Rem03REM_Valeur;
                                }
                                break;
                            case "AR_Frais01FR_Rem03REM_Type":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Frais01FR_Rem03REM_Type.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais01FR_Rem03REM_Type;
                                }
                                break;
                            // The second fee group's cases repeat the first group's types case for
                            // case. The SqlDbType on each must stay equal to the cast used for the
                            // same column in GetObjectFromDataRow.
                            case "AR_Frais02FR_Denomination":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_Frais02FR_Denomination == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais02FR_Denomination;
                                }
                                break;
                            case "AR_Frais02FR_Rem01REM_Valeur":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_Frais02FR_Rem01REM_Valeur.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais02FR_Rem01REM_Valeur;
                                }
                                break;
                            case "AR_Frais02FR_Rem01REM_Type":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Frais02FR_Rem01REM_Type.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais02FR_Rem01REM_Type;
                                }
                                break;
                            case "AR_Frais02FR_Rem02REM_Valeur":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_Frais02FR_Rem02REM_Valeur.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais02FR_Rem02REM_Valeur;
                                }
                                break;
                            case "AR_Frais02FR_Rem02REM_Type":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Frais02FR_Rem02REM_Type.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais02FR_Rem02REM_Type;
                                }
                                break;
                            case "AR_Frais02FR_Rem03REM_Valeur":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_Frais02FR_Rem03REM_Valeur.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais02FR_Rem03REM_Valeur;
                                }
                                break;
                            case "AR_Frais02FR_Rem03REM_Type":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Frais02FR_Rem03REM_Type.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais02FR_Rem03REM_Type;
                                }
                                break;
                            // The third fee group ends the fee cases. The groups share no code, so
                            // a type change made in one group does not reach the other two.
                            case "AR_Frais03FR_Denomination":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_Frais03FR_Denomination == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais03FR_Denomination;
                                }
                                break;
                            case "AR_Frais03FR_Rem01REM_Valeur":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_Frais03FR_Rem01REM_Valeur.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais03FR_Rem01REM_Valeur;
                                }
                                break;
                            case "AR_Frais03FR_Rem01REM_Type":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Frais03FR_Rem01REM_Type.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais03FR_Rem01REM_Type;
                                }
                                break;
                            case "AR_Frais03FR_Rem02REM_Valeur":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_Frais03FR_Rem02REM_Valeur.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais03FR_Rem02REM_Valeur;
                                }
                                break;
                            case "AR_Frais03FR_Rem02REM_Type":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Frais03FR_Rem02REM_Type.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais03FR_Rem02REM_Type;
                                }
                                break;
                            case "AR_Frais03FR_Rem03REM_Valeur":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_Frais03FR_Rem03REM_Valeur.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais03FR_Rem03REM_Valeur;
                                }
                                break;
                            case "AR_Frais03FR_Rem03REM_Type":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Frais03FR_Rem03REM_Type.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Frais03FR_Rem03REM_Type;
                                }
                                break;
                            // The cases from AR_Condition through AR_FactForfait are SmallInt,
                            // except AR_PUNet, which is Decimal. This mirrors the mixed types on
                            // the read side.
                            case "AR_Condition":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Condition.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Condition;
                                }
                                break;
                            case "AR_PUNet":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_PUNet.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_PUNet;
                                }
                                break;
                            case "AR_Contremarque":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Contremarque.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Contremarque;
                                }
                                break;
                            case "AR_FactPoids":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_FactPoids.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_FactPoids;
                                }
                                break;
                            case "AR_FactForfait":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_FactForfait.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_FactForfait;
                                }
                                break;
                            // Date cases use SmallDateTime while the object holds DateTime?. SQL
                            // Server's smalldatetime has a narrower range than .NET DateTime and
                            // only minute precision. A date outside that range is rejected, and
                            // seconds are rounded to the nearest minute on conversion.
                            case "AR_DateCreation":
                                result.SqlDbType = SqlDbType.SmallDateTime;
                                if (item.AR_DateCreation.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_DateCreation;
                                }
                                break;
                            case "AR_SaisieVar":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_SaisieVar.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_SaisieVar;
                                }
                                break;
                            // AR_Transfere and AR_Publie are SmallInt cases placed between two
                            // date cases. Their position in the switch has no effect, because only
                            // the matching label runs.
                            case "AR_Transfere":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Transfere.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Transfere;
                                }
                                break;
                            case "AR_Publie":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Publie.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Publie;
                                }
                                break;
                            // AR_DateModif is taken from the object as it is. This method never
                            // sets it to the current time, so any change to it must be made on the
                            // object before the parameter is built.
                            case "AR_DateModif":
                                result.SqlDbType = SqlDbType.SmallDateTime;
                                if (item.AR_DateModif.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_DateModif;
                                }
                                break;
                            case "AR_Photo":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.AR_Photo == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Photo;
                                }
                                break;
                            // The three Nouv cases are Decimal and independent of each other.
                            // Requesting AR_PrixVenNouv does not require requesting AR_CoefNouv or
                            // AR_PrixAchNouv.
                            case "AR_PrixAchNouv":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_PrixAchNouv.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_PrixAchNouv;
                                }
                                break;
                            // AR_CoefNouv is Decimal like AR_Coef. The two are separate cases, so
                            // requesting AR_Coef never reads AR_CoefNouv, and the reverse also
                            // holds.
                            case "AR_CoefNouv":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_CoefNouv.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_CoefNouv;
                                }
                                break;
                            case "AR_PrixVenNouv":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_PrixVenNouv.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_PrixVenNouv;
                                }
                                break;
                            // AR_DateApplication is the third SmallDateTime case. A null becomes
                            // DBNull.Value, so a cleared date is written as SQL NULL and not as a
                            // minimum date.
                            case "AR_DateApplication":
                                result.SqlDbType = SqlDbType.SmallDateTime;
                                if (item.AR_DateApplication.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_DateApplication;
                                }
                                break;
                            // AR_CoutStd, AR_QteComp and AR_QteOperatoire are Decimal like the
                            // other decimal? properties. A 0m value is sent as 0, and only null
                            // becomes NULL.
                            case "AR_CoutStd":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_CoutStd.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_CoutStd;
                                }
                                break;
                            case "AR_QteComp":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_QteComp.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_QteComp;
                                }
                                break;
                            case "AR_QteOperatoire":
                                result.SqlDbType = SqlDbType.Decimal;
                                if (item.AR_QteOperatoire.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_QteOperatoire;
                                }
                                break;
                            // CO_No is sent as Int, the 32-bit SQL type, matching the int?
                            // property. A value such as 7 is boxed as an Int32.
                            case "CO_No":
                                result.SqlDbType = SqlDbType.Int;
                                if (item.CO_No.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.CO_No;
                                }
                                break;
                            case "AR_Prevision":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Prevision.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Prevision;
                                }
                                break;
                            // CL_No1 to CL_No4 each have their own Int case. A caller asking for
                            // CL_No2 receives only that value, and the other three are never read.
                            case "CL_No1":
                                result.SqlDbType = SqlDbType.Int;
                                if (item.CL_No1.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.CL_No1;
                                }
                                break;
                            case "CL_No2":
                                result.SqlDbType = SqlDbType.Int;
                                if (item.CL_No2.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.CL_No2;
                                }
                                break;
                            case "CL_No3":
                                result.SqlDbType = SqlDbType.Int;
                                if (item.CL_No3.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.CL_No3;
                                }
                                break;
                            case "CL_No4":
                                result.SqlDbType = SqlDbType.Int;
                                if (item.CL_No4.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.CL_No4;
                                }
                                break;
                            // AR_Type is SmallInt with no range or value check. Any short the
                            // object holds, negative values included, is passed through.
                            case "AR_Type":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Type.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Type;
                                }
                                break;
                            // RP_CodeDefaut is the one VarChar case among the later SmallInt
                            // cases. It follows the same null-to-DBNull rule as every optional
                            // string.
                            case "RP_CodeDefaut":
                                result.SqlDbType = SqlDbType.VarChar;
                                if (item.RP_CodeDefaut == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.RP_CodeDefaut;
                                }
                                break;
                            case "AR_Nature":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Nature.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Nature;
                                }
                                break;
                            // AR_DelaiFabrication through AR_TypeLancement finish the SmallInt
                            // cases, each with the same HasValue test. A 0 is sent as 0, and only
                            // an absent value is sent as NULL.
                            case "AR_DelaiFabrication":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_DelaiFabrication.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_DelaiFabrication;
                                }
                                break;
                            // AR_NbColis is SmallInt. A short value such as 3 reaches the server
                            // as 3, an absent value as NULL, and no default count is substituted.
                            case "AR_NbColis":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_NbColis.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_NbColis;
                                }
                                break;
                            case "AR_DelaiPeremption":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_DelaiPeremption.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_DelaiPeremption;
                                }
                                break;
                            case "AR_DelaiSecurite":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_DelaiSecurite.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_DelaiSecurite;
                                }
                                break;
                            // AR_Fictif and AR_SousTraitance are SmallInt like the surrounding
                            // short? fields. A value of 1 is sent as SmallInt 1, not as a bit.
                            case "AR_Fictif":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_Fictif.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_Fictif;
                                }
                                break;
                            case "AR_SousTraitance":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_SousTraitance.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_SousTraitance;
                                }
                                break;
                            case "AR_TypeLancement":
                                result.SqlDbType = SqlDbType.SmallInt;
                                if (item.AR_TypeLancement.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.AR_TypeLancement;
                                }
                                break;
                            // cbCreateur is the only string case typed Char rather than VarChar.
                            // The null-to-DBNull rule is the same, but the parameter declares the
                            // fixed-length type to the server.
                            case "cbCreateur":
                                result.SqlDbType = SqlDbType.Char;
                                if (item.cbCreateur == null)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.cbCreateur;
                                }
                                break;
                            // cbModification is the last SmallDateTime case, with the same range
                            // and minute-precision limits as the other date cases.
                            case "cbModification":
                                result.SqlDbType = SqlDbType.SmallDateTime;
                                if (item.cbModification.HasValue == false)
                                {
                                    result.Value = DBNull.Value;
                                }
                                else
                                {
                                    result.Value = item.cbModification;
                                }
                                break;
                            // Any name without a case ends here, and the method returns null
                            // instead of the parameter prepared above, which is discarded.
                            // "AR_Unknown" and "ar_design" both land here. A caller adding the
                            // result to a command must therefore handle a null return.
                            default:
                                return null;
                        }            
            // This line is reached only through a break. The returned parameter always has its
            // name and SqlDbType set, and every absent optional field carries DBNull.Value.
            return result;
        }
    }
}
