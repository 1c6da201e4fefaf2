/*
 * Converts rows of the F_ARTICLE table between ADO.NET form and F_ARTICLE objects, one column at a
 * time. Reading goes from a DataRow through GetObjectFromDataRow, which unboxes each column into
 * the matching property and turns DBNull into a C# null. Writing goes the other way through
 * GetSqlParameter, which is called once per column name and returns a typed SqlParameter whose
 * value is DBNull.Value when the property is null. The class keeps no state of its own: the
 * context goes straight to the base class, and GetTableName supplies the fixed table name. Each
 * mapping method holds its own copy of the column list, so a column that is added, renamed or
 * retyped must be changed in both places to keep reads and writes in step.
 */
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V7.Repository
{
    /// <summary>
    /// Internal, so only code in the same assembly can create it. It declares no fields, so two
    /// instances built on the same context behave the same way. Its three overrides are reached
    /// through any SageRepositoryV1&lt;F_ARTICLE&gt; reference, because virtual dispatch selects
    /// them. The column names used by the two mapping methods belong to the table named in
    /// GetTableName, so those three members change together.
    /// </summary>
    internal class F_ARTICLERepository : SageRepositoryV1<F_ARTICLE>
    {
        /// <summary>
        /// Hands the context to the base constructor unchanged and adds nothing. Anything the
        /// context provides is reached only through the base class, since this class has no field
        /// to hold it.
        /// </summary>
        public F_ARTICLERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns the same literal on every call, whatever the context. A rename of the table
        /// needs this string changed, and the column names in both mapping methods checked against
        /// the renamed table.
        /// </summary>
        public override string GetTableName()
        {
            return "F_ARTICLE";
        }

        /// <summary>
        /// Builds one object per row by reading every listed column by name and unboxing it to the
        /// property's exact type. The DataRow string indexer throws ArgumentException for a column
        /// the row's table lacks, so the row must come from a query that returns every column named
        /// here, even ones a caller does not need. A DBNull in a nullable column becomes null. A
        /// value of the wrong CLR type throws InvalidCastException, and the partly filled object is
        /// then lost.
        /// </summary>
        public override F_ARTICLE GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag is raised before the first property is set and lowered only after the last,
            // so any code in F_ARTICLE that checks it sees every assignment in this method as part
            // of building the object. The object is returned only when the flag is lowered again.
            F_ARTICLE item = new F_ARTICLE() { IsInitializing = true };

            // No DBNull test here: casting DBNull.Value to string throws InvalidCastException. A
            // row whose AR_Ref is NULL therefore aborts the whole mapping instead of producing an
            // object with a null reference.
            item.AR_Ref = (string)dataRow["AR_Ref"];
            // Nullable text pattern: the indexer is read twice, first to compare with DBNull.Value
            // and then to cast. A NULL in the row gives a null property, and any stored text is
            // kept as it is.
            item.AR_Design = dataRow["AR_Design"] != DBNull.Value ? (string)dataRow["AR_Design"] : null;
            // Treated like AR_Ref, with no DBNull test, so a NULL in this column throws
            // InvalidCastException and the row cannot be mapped.
            item.FA_CodeFamille = (string)dataRow["FA_CodeFamille"];
            item.AR_Substitut = dataRow["AR_Substitut"] != DBNull.Value ? (string)dataRow["AR_Substitut"] : null;
            item.AR_Raccourci = dataRow["AR_Raccourci"] != DBNull.Value ? (string)dataRow["AR_Raccourci"] : null;
            // Unboxing must name the exact boxed type. A row built by hand that stores 12 as an
            // Int32 in this column would throw InvalidCastException at the (short) cast, even
            // though 12 fits in a short, because unboxing never widens or narrows. Rows filled
            // from a SmallInt column carry Int16 values and pass.
            item.AR_Garantie = dataRow["AR_Garantie"] != DBNull.Value ? (short)dataRow["AR_Garantie"] : (short?)null;
            item.AR_UnitePoids = dataRow["AR_UnitePoids"] != DBNull.Value ? (short)dataRow["AR_UnitePoids"] : (short?)null;
            // Decimal columns are unboxed the same way. A column whose DataTable type is Double
            // would throw here: a boxed 2.5 double cannot be unboxed as decimal, even though a
            // plain C# conversion from double to decimal exists.
            item.AR_PoidsNet = dataRow["AR_PoidsNet"] != DBNull.Value ? (decimal)dataRow["AR_PoidsNet"] : (decimal?)null;
            item.AR_PoidsBrut = dataRow["AR_PoidsBrut"] != DBNull.Value ? (decimal)dataRow["AR_PoidsBrut"] : (decimal?)null;
            item.AR_UniteVen = dataRow["AR_UniteVen"] != DBNull.Value ? (short)dataRow["AR_UniteVen"] : (short?)null;
            item.AR_PrixAch = dataRow["AR_PrixAch"] != DBNull.Value ? (decimal)dataRow["AR_PrixAch"] : (decimal?)null;
            item.AR_Coef = dataRow["AR_Coef"] != DBNull.Value ? (decimal)dataRow["AR_Coef"] : (decimal?)null;
            item.AR_PrixVen = dataRow["AR_PrixVen"] != DBNull.Value ? (decimal)dataRow["AR_PrixVen"] : (decimal?)null;
            // Read as a short, unlike the decimal prices around it. The matching case in
            // GetSqlParameter uses SmallInt, so reading and writing agree for this column.
            item.AR_PrixTTC = dataRow["AR_PrixTTC"] != DBNull.Value ? (short)dataRow["AR_PrixTTC"] : (short?)null;
            item.AR_Gamme1 = dataRow["AR_Gamme1"] != DBNull.Value ? (short)dataRow["AR_Gamme1"] : (short?)null;
            item.AR_Gamme2 = dataRow["AR_Gamme2"] != DBNull.Value ? (short)dataRow["AR_Gamme2"] : (short?)null;
            // Small integer codes are kept as raw numbers. Nothing here turns them into bools or
            // enums, so a stored 2 stays 2, and code that reads these properties has to interpret
            // the numbers itself.
            item.AR_SuiviStock = dataRow["AR_SuiviStock"] != DBNull.Value ? (short)dataRow["AR_SuiviStock"] : (short?)null;
            item.AR_Nomencl = dataRow["AR_Nomencl"] != DBNull.Value ? (short)dataRow["AR_Nomencl"] : (short?)null;
            // Five independent nullable text columns. Each one is tested for DBNull on its own, so
            // a row may have AR_Stat03 set and the others null.
            item.AR_Stat01 = dataRow["AR_Stat01"] != DBNull.Value ? (string)dataRow["AR_Stat01"] : null;
            item.AR_Stat02 = dataRow["AR_Stat02"] != DBNull.Value ? (string)dataRow["AR_Stat02"] : null;
            item.AR_Stat03 = dataRow["AR_Stat03"] != DBNull.Value ? (string)dataRow["AR_Stat03"] : null;
            item.AR_Stat04 = dataRow["AR_Stat04"] != DBNull.Value ? (string)dataRow["AR_Stat04"] : null;
            item.AR_Stat05 = dataRow["AR_Stat05"] != DBNull.Value ? (string)dataRow["AR_Stat05"] : null;
            // This run of short columns, from AR_Escompte to AR_Sommeil, follows the nullable
            // pattern. A zero in the row stays 0 and only a database NULL gives null, so the
            // property tells "no value" apart from zero.
            item.AR_Escompte = dataRow["AR_Escompte"] != DBNull.Value ? (short)dataRow["AR_Escompte"] : (short?)null;
            item.AR_Delai = dataRow["AR_Delai"] != DBNull.Value ? (short)dataRow["AR_Delai"] : (short?)null;
            item.AR_HorsStat = dataRow["AR_HorsStat"] != DBNull.Value ? (short)dataRow["AR_HorsStat"] : (short?)null;
            item.AR_VteDebit = dataRow["AR_VteDebit"] != DBNull.Value ? (short)dataRow["AR_VteDebit"] : (short?)null;
            item.AR_NotImp = dataRow["AR_NotImp"] != DBNull.Value ? (short)dataRow["AR_NotImp"] : (short?)null;
            item.AR_Sommeil = dataRow["AR_Sommeil"] != DBNull.Value ? (short)dataRow["AR_Sommeil"] : (short?)null;
            // Language, code and country text columns, each mapped to null on DBNull. No trimming
            // or case change is done, so padded or mixed-case values reach the object exactly as
            // the row holds them.
            item.AR_Langue1 = dataRow["AR_Langue1"] != DBNull.Value ? (string)dataRow["AR_Langue1"] : null;
            item.AR_Langue2 = dataRow["AR_Langue2"] != DBNull.Value ? (string)dataRow["AR_Langue2"] : null;
            item.AR_EdiCode = dataRow["AR_EdiCode"] != DBNull.Value ? (string)dataRow["AR_EdiCode"] : null;
            item.AR_CodeBarre = dataRow["AR_CodeBarre"] != DBNull.Value ? (string)dataRow["AR_CodeBarre"] : null;
            item.AR_CodeFiscal = dataRow["AR_CodeFiscal"] != DBNull.Value ? (string)dataRow["AR_CodeFiscal"] : null;
            item.AR_Pays = dataRow["AR_Pays"] != DBNull.Value ? (string)dataRow["AR_Pays"] : null;
            item.AR_Frais01FR_Denomination = dataRow["AR_Frais01FR_Denomination"] != DBNull.Value ? (string)dataRow["AR_Frais01FR_Denomination"] : null;
            item.AR_Frais01FR_Rem01REM_Valeur = dataRow["AR_Frais01FR_Rem01REM_Valeur"] != DBNull.Value ? (decimal)dataRow["AR_Frais01FR_Rem01REM_Valeur"] : (decimal?)null;
            item.AR_Frais01FR_Rem01REM_Type = dataRow["AR_Frais01FR_Rem01REM_Type"] != DBNull.Value ? (short)dataRow["AR_Frais01FR_Rem01REM_Type"] : (short?)null;
            item.AR_Frais01FR_Rem02REM_Valeur = dataRow["AR_Frais01FR_Rem02REM_Valeur"] != DBNull.Value ? (decimal)dataRow["AR_Frais01FR_Rem02REM_Valeur"] : (decimal?)null;
            item.AR_Frais01FR_Rem02REM_Type = dataRow["AR_Frais01FR_Rem02REM_Type"] != DBNull.Value ? (short)dataRow["AR_Frais01FR_Rem02REM_Type"] : (short?)null;
            item.AR_Frais01FR_Rem03REM_Valeur = dataRow["AR_Frais01FR_Rem03REM_Valeur"] != DBNull.Value ? (decimal)dataRow["AR_Frais01FR_Rem03REM_Valeur"] : (decimal?)null;
            item.AR_Frais01FR_Rem03REM_Type = dataRow["AR_Frais01FR_Rem03REM_Type"] != DBNull.Value ? (short)dataRow["AR_Frais01FR_Rem03REM_Type"] : (short?)null;
            // The second block uses the same casts as the first. Adding a block would need seven
            // new reads here and seven matching cases in GetSqlParameter.
            item.AR_Frais02FR_Denomination = dataRow["AR_Frais02FR_Denomination"] != DBNull.Value ? (string)dataRow["AR_Frais02FR_Denomination"] : null;
            item.AR_Frais02FR_Rem01REM_Valeur = dataRow["AR_Frais02FR_Rem01REM_Valeur"] != DBNull.Value ? (decimal)dataRow["AR_Frais02FR_Rem01REM_Valeur"] : (decimal?)null;
            item.AR_Frais02FR_Rem01REM_Type = dataRow["AR_Frais02FR_Rem01REM_Type"] != DBNull.Value ? (short)dataRow["AR_Frais02FR_Rem01REM_Type"] : (short?)null;
            item.AR_Frais02FR_Rem02REM_Valeur = dataRow["AR_Frais02FR_Rem02REM_Valeur"] != DBNull.Value ? (decimal)dataRow["AR_Frais02FR_Rem02REM_Valeur"] : (decimal?)null;
            item.AR_Frais02FR_Rem02REM_Type = dataRow["AR_Frais02FR_Rem02REM_Type"] != DBNull.Value ? (short)dataRow["AR_Frais02FR_Rem02REM_Type"] : (short?)null;
            item.AR_Frais02FR_Rem03REM_Valeur = dataRow["AR_Frais02FR_Rem03REM_Valeur"] != DBNull.Value ? (decimal)dataRow["AR_Frais02FR_Rem03REM_Valeur"] : (decimal?)null;
            item.AR_Frais02FR_Rem03REM_Type = dataRow["AR_Frais02FR_Rem03REM_Type"] != DBNull.Value ? (short)dataRow["AR_Frais02FR_Rem03REM_Type"] : (short?)null;
            item.AR_Frais03FR_Denomination = dataRow["AR_Frais03FR_Denomination"] != DBNull.Value ? (string)dataRow["AR_Frais03FR_Denomination"] : null;
            item.AR_Frais03FR_Rem01REM_Valeur = dataRow["AR_Frais03FR_Rem01REM_Valeur"] != DBNull.Value ? (decimal)dataRow["AR_Frais03FR_Rem01REM_Valeur"] : (decimal?)null;
            item.AR_Frais03FR_Rem01REM_Type = dataRow["AR_Frais03FR_Rem01REM_Type"] != DBNull.Value ? (short)dataRow["AR_Frais03FR_Rem01REM_Type"] : (short?)null;
            item.AR_Frais03FR_Rem02REM_Valeur = dataRow["AR_Frais03FR_Rem02REM_Valeur"] != DBNull.Value ? (decimal)dataRow["AR_Frais03FR_Rem02REM_Valeur"] : (decimal?)null;
            item.AR_Frais03FR_Rem02REM_Type = dataRow["AR_Frais03FR_Rem02REM_Type"] != DBNull.Value ? (short)dataRow["AR_Frais03FR_Rem02REM_Type"] : (short?)null;
            item.AR_Frais03FR_Rem03REM_Valeur = dataRow["AR_Frais03FR_Rem03REM_Valeur"] != DBNull.Value ? (decimal)dataRow["AR_Frais03FR_Rem03REM_Valeur"] : (decimal?)null;
            item.AR_Frais03FR_Rem03REM_Type = dataRow["AR_Frais03FR_Rem03REM_Type"] != DBNull.Value ? (short)dataRow["AR_Frais03FR_Rem03REM_Type"] : (short?)null;
            // Mixed types follow: AR_Condition is a short and AR_PUNet a decimal. Swapping the
            // cast on either one would throw for every row that has a value in that column.
            item.AR_Condition = dataRow["AR_Condition"] != DBNull.Value ? (short)dataRow["AR_Condition"] : (short?)null;
            item.AR_PUNet = dataRow["AR_PUNet"] != DBNull.Value ? (decimal)dataRow["AR_PUNet"] : (decimal?)null;
            item.AR_Contremarque = dataRow["AR_Contremarque"] != DBNull.Value ? (short)dataRow["AR_Contremarque"] : (short?)null;
            item.AR_FactPoids = dataRow["AR_FactPoids"] != DBNull.Value ? (short)dataRow["AR_FactPoids"] : (short?)null;
            item.AR_FactForfait = dataRow["AR_FactForfait"] != DBNull.Value ? (short)dataRow["AR_FactForfait"] : (short?)null;
            item.AR_SaisieVar = dataRow["AR_SaisieVar"] != DBNull.Value ? (short)dataRow["AR_SaisieVar"] : (short?)null;
            item.AR_Transfere = dataRow["AR_Transfere"] != DBNull.Value ? (short)dataRow["AR_Transfere"] : (short?)null;
            item.AR_Publie = dataRow["AR_Publie"] != DBNull.Value ? (short)dataRow["AR_Publie"] : (short?)null;
            // DateTime values are unboxed as they are. This method does no conversion between time
            // zones or kinds, so the property holds the same clock value the row carried.
            item.AR_DateModif = dataRow["AR_DateModif"] != DBNull.Value ? (DateTime)dataRow["AR_DateModif"] : (DateTime?)null;
            item.AR_Photo = dataRow["AR_Photo"] != DBNull.Value ? (string)dataRow["AR_Photo"] : null;
            item.AR_PrixAchNouv = dataRow["AR_PrixAchNouv"] != DBNull.Value ? (decimal)dataRow["AR_PrixAchNouv"] : (decimal?)null;
            item.AR_CoefNouv = dataRow["AR_CoefNouv"] != DBNull.Value ? (decimal)dataRow["AR_CoefNouv"] : (decimal?)null;
            item.AR_PrixVenNouv = dataRow["AR_PrixVenNouv"] != DBNull.Value ? (decimal)dataRow["AR_PrixVenNouv"] : (decimal?)null;
            item.AR_DateApplication = dataRow["AR_DateApplication"] != DBNull.Value ? (DateTime)dataRow["AR_DateApplication"] : (DateTime?)null;
            // Decimal cost and quantity columns. A NULL gives null rather than 0, so callers
            // summing these values must handle missing entries themselves.
            item.AR_CoutStd = dataRow["AR_CoutStd"] != DBNull.Value ? (decimal)dataRow["AR_CoutStd"] : (decimal?)null;
            item.AR_QteComp = dataRow["AR_QteComp"] != DBNull.Value ? (decimal)dataRow["AR_QteComp"] : (decimal?)null;
            item.AR_QteOperatoire = dataRow["AR_QteOperatoire"] != DBNull.Value ? (decimal)dataRow["AR_QteOperatoire"] : (decimal?)null;
            // Unboxed as Int32, so this column must reach the row as an int. A column typed Int16
            // would throw here: C# lets a short widen to int in arithmetic, but unboxing does not.
            item.CO_No = dataRow["CO_No"] != DBNull.Value ? (int)dataRow["CO_No"] : (int?)null;
            item.AR_Prevision = dataRow["AR_Prevision"] != DBNull.Value ? (short)dataRow["AR_Prevision"] : (short?)null;
            // Four int columns, CL_No1 to CL_No4, each nullable on its own. No order or uniqueness
            // between them is checked here.
            item.CL_No1 = dataRow["CL_No1"] != DBNull.Value ? (int)dataRow["CL_No1"] : (int?)null;
            item.CL_No2 = dataRow["CL_No2"] != DBNull.Value ? (int)dataRow["CL_No2"] : (int?)null;
            item.CL_No3 = dataRow["CL_No3"] != DBNull.Value ? (int)dataRow["CL_No3"] : (int?)null;
            item.CL_No4 = dataRow["CL_No4"] != DBNull.Value ? (int)dataRow["CL_No4"] : (int?)null;
            // Raw short code with no mapping to an enum, like the other flag-style columns. The
            // same holds for every short read from here down to AR_Criticite.
            item.AR_Type = dataRow["AR_Type"] != DBNull.Value ? (short)dataRow["AR_Type"] : (short?)null;
            // Nullable text, read with the same pattern as the other string columns despite its
            // different prefix.
            item.RP_CodeDefaut = dataRow["RP_CodeDefaut"] != DBNull.Value ? (string)dataRow["RP_CodeDefaut"] : null;
            item.AR_Nature = dataRow["AR_Nature"] != DBNull.Value ? (short)dataRow["AR_Nature"] : (short?)null;
            item.AR_DelaiFabrication = dataRow["AR_DelaiFabrication"] != DBNull.Value ? (short)dataRow["AR_DelaiFabrication"] : (short?)null;
            item.AR_NbColis = dataRow["AR_NbColis"] != DBNull.Value ? (short)dataRow["AR_NbColis"] : (short?)null;
            item.AR_DelaiPeremption = dataRow["AR_DelaiPeremption"] != DBNull.Value ? (short)dataRow["AR_DelaiPeremption"] : (short?)null;
            item.AR_DelaiSecurite = dataRow["AR_DelaiSecurite"] != DBNull.Value ? (short)dataRow["AR_DelaiSecurite"] : (short?)null;
            item.AR_Fictif = dataRow["AR_Fictif"] != DBNull.Value ? (short)dataRow["AR_Fictif"] : (short?)null;
            item.AR_SousTraitance = dataRow["AR_SousTraitance"] != DBNull.Value ? (short)dataRow["AR_SousTraitance"] : (short?)null;
            item.AR_TypeLancement = dataRow["AR_TypeLancement"] != DBNull.Value ? (short)dataRow["AR_TypeLancement"] : (short?)null;
            item.AR_Cycle = dataRow["AR_Cycle"] != DBNull.Value ? (short)dataRow["AR_Cycle"] : (short?)null;
            item.AR_Criticite = dataRow["AR_Criticite"] != DBNull.Value ? (short)dataRow["AR_Criticite"] : (short?)null;
            // Read as a string. The write side sends this column as SqlDbType.Char, the only
            // column not sent as VarChar among the text columns, but the property type is the
            // same.
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            // Both cb timestamps are nullable DateTime, so an object built from a row with NULL in
            // them keeps null rather than a default date.
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime)dataRow["cbModification"] : (DateTime?)null;
            item.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime)dataRow["cbCreation"] : (DateTime?)null;
            // A boxed Guid can be unboxed straight to Guid?, so this cast behaves like (Guid)
            // followed by wrapping. The DBNull test is still needed, because DBNull.Value cannot
            // be cast to Guid? and would throw InvalidCastException.
            item.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : (Guid?)null;
            // The last two columns are nullable shorts. Together with AR_Exclure they close the
            // list, which the switch in GetSqlParameter must match column for column.
            item.AR_InterdireCommande = dataRow["AR_InterdireCommande"] != DBNull.Value ? (short)dataRow["AR_InterdireCommande"] : (short?)null;
            item.AR_Exclure = dataRow["AR_Exclure"] != DBNull.Value ? (short)dataRow["AR_Exclure"] : (short?)null;

            // Reached only when every cast above has succeeded. Any InvalidCastException or
            // ArgumentException thrown earlier leaves this method without returning the object.
            item.IsInitializing = false;
            return item;
        }
        /// <summary>
        /// Builds one input parameter for the column named by fieldName, taking its value from
        /// item. Each case sets the SqlDbType that matches the property's CLR type: VarChar or Char
        /// for text, SmallInt for short, Int for int, Decimal, DateTime and UniqueIdentifier. Null
        /// properties are sent as DBNull.Value. A name that matches no case returns null rather
        /// than throwing, so a caller has to test the result before using it.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTICLE item)
        {
            // Created before the name is checked. For an unknown name this object is simply
            // dropped when the default branch returns null.
            SqlParameter sqlParameter = new SqlParameter();
            // The parameter name comes from the name with diacritics removed, while the switch
            // below matches the raw fieldName. Every case label is plain ASCII letters, digits and
            // underscores, so a name that contains accented letters cannot match any case and ends
            // in the default branch. Example: "AR_Design" matches its case, and the parameter is
            // named "@" followed by the RemoveDiacritics result for "AR_Design".
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // Switching on a string compares ordinally and with case sensitivity, so "ar_design"
            // or "AR_DESIGN" returns null. The parentheses around each label are only grouping and
            // do not change the match.
            switch (fieldName)
            {
                // Unlike most cases, there is no null test here, matching the reader, which also
                // treats AR_Ref as always present. The value is assigned as it is.
                case ("AR_Ref"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.AR_Ref;
                    break;

                // A null property is sent as DBNull.Value because SqlClient treats a parameter
                // whose Value is null as not supplied, so the command would fail instead of
                // writing NULL. A non-null string is passed through unchanged.
                case ("AR_Design"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Design == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Design;
                    }
                    break;

                // Handled like AR_Ref, with no null test, matching the reader, which requires this
                // column.
                case ("FA_CodeFamille"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.FA_CodeFamille;
                    break;

                case ("AR_Substitut"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Substitut == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Substitut;
                    }
                    break;

                case ("AR_Raccourci"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Raccourci == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Raccourci;
                    }
                    break;

                // Assigning a short? that has a value to the object-typed Value boxes the
                // underlying short, so a warranty of 24 becomes a boxed Int16 24 under SmallInt.
                // When the property is null the else branch is skipped and DBNull.Value is sent.
                // The SqlDbType is set the same way in both branches.
                case ("AR_Garantie"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Garantie == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Garantie;
                    }
                    break;

                case ("AR_UnitePoids"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_UnitePoids == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_UnitePoids;
                    }
                    break;

                // Decimal parameters here set neither Precision nor Scale, only the type and the
                // value. A property of 2.5m is sent as the decimal 2.5.
                case ("AR_PoidsNet"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PoidsNet == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_PoidsNet;
                    }
                    break;

                case ("AR_PoidsBrut"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PoidsBrut == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_PoidsBrut;
                    }
                    break;

                // Same short-to-SmallInt pattern as AR_Garantie. SmallInt holds exactly the short
                // range, so any value of the property fits the parameter type.
                case ("AR_UniteVen"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_UniteVen == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_UniteVen;
                    }
                    break;

                // The price columns are sent independently, as they were read. Changing AR_PrixAch
                // does not recompute AR_PrixVen in this method.
                case ("AR_PrixAch"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PrixAch == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_PrixAch;
                    }
                    break;

                case ("AR_Coef"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Coef == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Coef;
                    }
                    break;

                case ("AR_PrixVen"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PrixVen == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_PrixVen;
                    }
                    break;

                // SmallInt, matching the short cast used when reading this column, so a value read
                // and written back keeps its type.
                case ("AR_PrixTTC"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_PrixTTC == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_PrixTTC;
                    }
                    break;

                case ("AR_Gamme1"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Gamme1 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Gamme1;
                    }
                    break;

                case ("AR_Gamme2"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Gamme2 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Gamme2;
                    }
                    break;

                case ("AR_SuiviStock"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_SuiviStock == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_SuiviStock;
                    }
                    break;

                case ("AR_Nomencl"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Nomencl == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Nomencl;
                    }
                    break;

                // The five Stat cases share one shape. Each one is matched only by its exact name,
                // so "AR_Stat1" without the leading zero returns null.
                case ("AR_Stat01"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat01 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Stat01;
                    }
                    break;

                case ("AR_Stat02"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat02 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Stat02;
                    }
                    break;

                case ("AR_Stat03"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat03 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Stat03;
                    }
                    break;

                case ("AR_Stat04"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat04 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Stat04;
                    }
                    break;

                case ("AR_Stat05"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat05 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Stat05;
                    }
                    break;

                // The flag-style shorts from AR_Escompte to AR_Sommeil keep 0 and null apart on
                // the way out too: 0 is sent as a SmallInt zero, and only null becomes
                // DBNull.Value.
                case ("AR_Escompte"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Escompte == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Escompte;
                    }
                    break;

                case ("AR_Delai"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Delai == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Delai;
                    }
                    break;

                case ("AR_HorsStat"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_HorsStat == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_HorsStat;
                    }
                    break;

                case ("AR_VteDebit"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_VteDebit == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_VteDebit;
                    }
                    break;

                case ("AR_NotImp"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_NotImp == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_NotImp;
                    }
                    break;

                case ("AR_Sommeil"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Sommeil == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Sommeil;
                    }
                    break;

                // Text parameters use VarChar, a non-Unicode type, for these columns, like the
                // other string cases apart from cbCreateur.
                case ("AR_Langue1"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Langue1 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Langue1;
                    }
                    break;

                case ("AR_Langue2"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Langue2 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Langue2;
                    }
                    break;

                case ("AR_EdiCode"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_EdiCode == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_EdiCode;
                    }
                    break;

                case ("AR_CodeBarre"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_CodeBarre == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_CodeBarre;
                    }
                    break;

                case ("AR_CodeFiscal"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_CodeFiscal == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_CodeFiscal;
                    }
                    break;

                case ("AR_Pays"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Pays == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Pays;
                    }
                    break;

                case ("AR_Frais01FR_Denomination"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Frais01FR_Denomination == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais01FR_Denomination;
                    }
                    break;

                // A Valeur and its Type are separate cases, so a caller asking only for the Valeur
                // gets no parameter for the matching Type.
                case ("AR_Frais01FR_Rem01REM_Valeur"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais01FR_Rem01REM_Valeur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais01FR_Rem01REM_Valeur;
                    }
                    break;

                case ("AR_Frais01FR_Rem01REM_Type"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais01FR_Rem01REM_Type == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais01FR_Rem01REM_Type;
                    }
                    break;

                case ("AR_Frais01FR_Rem02REM_Valeur"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais01FR_Rem02REM_Valeur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais01FR_Rem02REM_Valeur;
                    }
                    break;

                case ("AR_Frais01FR_Rem02REM_Type"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais01FR_Rem02REM_Type == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais01FR_Rem02REM_Type;
                    }
                    break;

                case ("AR_Frais01FR_Rem03REM_Valeur"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais01FR_Rem03REM_Valeur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais01FR_Rem03REM_Valeur;
                    }
                    break;

                case ("AR_Frais01FR_Rem03REM_Type"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais01FR_Rem03REM_Type == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais01FR_Rem03REM_Type;
                    }
                    break;

                // The Frais02 block uses the same typing as Frais01. Keeping the three blocks the
                // same lets a caller build the names for any block by changing only the two-digit
                // numbers.
                case ("AR_Frais02FR_Denomination"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Frais02FR_Denomination == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais02FR_Denomination;
                    }
                    break;

                case ("AR_Frais02FR_Rem01REM_Valeur"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais02FR_Rem01REM_Valeur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais02FR_Rem01REM_Valeur;
                    }
                    break;

                case ("AR_Frais02FR_Rem01REM_Type"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais02FR_Rem01REM_Type == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais02FR_Rem01REM_Type;
                    }
                    break;

                case ("AR_Frais02FR_Rem02REM_Valeur"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais02FR_Rem02REM_Valeur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais02FR_Rem02REM_Valeur;
                    }
                    break;

                case ("AR_Frais02FR_Rem02REM_Type"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais02FR_Rem02REM_Type == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais02FR_Rem02REM_Type;
                    }
                    break;

                case ("AR_Frais02FR_Rem03REM_Valeur"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais02FR_Rem03REM_Valeur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais02FR_Rem03REM_Valeur;
                    }
                    break;

                case ("AR_Frais02FR_Rem03REM_Type"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais02FR_Rem03REM_Type == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais02FR_Rem03REM_Type;
                    }
                    break;

                // The Frais03 block, the last of the three. A name such as
                // "AR_Frais04FR_Denomination" has no case and returns null.
                case ("AR_Frais03FR_Denomination"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Frais03FR_Denomination == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais03FR_Denomination;
                    }
                    break;

                case ("AR_Frais03FR_Rem01REM_Valeur"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais03FR_Rem01REM_Valeur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais03FR_Rem01REM_Valeur;
                    }
                    break;

                case ("AR_Frais03FR_Rem01REM_Type"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais03FR_Rem01REM_Type == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais03FR_Rem01REM_Type;
                    }
                    break;

                case ("AR_Frais03FR_Rem02REM_Valeur"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais03FR_Rem02REM_Valeur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais03FR_Rem02REM_Valeur;
                    }
                    break;

                case ("AR_Frais03FR_Rem02REM_Type"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais03FR_Rem02REM_Type == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais03FR_Rem02REM_Type;
                    }
                    break;

                case ("AR_Frais03FR_Rem03REM_Valeur"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais03FR_Rem03REM_Valeur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais03FR_Rem03REM_Valeur;
                    }
                    break;

                case ("AR_Frais03FR_Rem03REM_Type"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais03FR_Rem03REM_Type == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Frais03FR_Rem03REM_Type;
                    }
                    break;

                // AR_Condition is SmallInt and AR_PUNet is Decimal, the same split as in the
                // reader. Sending a decimal under SmallInt would make the parameter convert the
                // value to the declared type.
                case ("AR_Condition"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Condition == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Condition;
                    }
                    break;

                case ("AR_PUNet"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PUNet == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_PUNet;
                    }
                    break;

                case ("AR_Contremarque"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Contremarque == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Contremarque;
                    }
                    break;

                case ("AR_FactPoids"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_FactPoids == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_FactPoids;
                    }
                    break;

                case ("AR_FactForfait"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_FactForfait == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_FactForfait;
                    }
                    break;

                case ("AR_SaisieVar"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_SaisieVar == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_SaisieVar;
                    }
                    break;

                case ("AR_Transfere"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Transfere == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Transfere;
                    }
                    break;

                case ("AR_Publie"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Publie == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Publie;
                    }
                    break;

                // DateTime values are sent as SqlDbType.DateTime. That SQL type covers a narrower
                // range than System.DateTime, so a value such as DateTime.MinValue passes this
                // method but fails with an overflow when the command runs.
                case ("AR_DateModif"):
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.AR_DateModif == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_DateModif;
                    }
                    break;

                case ("AR_Photo"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Photo == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Photo;
                    }
                    break;

                case ("AR_PrixAchNouv"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PrixAchNouv == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_PrixAchNouv;
                    }
                    break;

                case ("AR_CoefNouv"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_CoefNouv == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_CoefNouv;
                    }
                    break;

                case ("AR_PrixVenNouv"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PrixVenNouv == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_PrixVenNouv;
                    }
                    break;
                                // Uses the same DateTime typing as AR_DateModif, so the same range
                                // limit applies when the command runs.
                                case ("AR_DateApplication"):
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.AR_DateApplication == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_DateApplication;
                    }
                    break;

                case ("AR_CoutStd"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_CoutStd == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_CoutStd;
                    }
                    break;

                // Quantities go out as Decimal with their full value. This method does no
                // rounding.
                case ("AR_QteComp"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_QteComp == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_QteComp;
                    }
                    break;

                case ("AR_QteOperatoire"):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_QteOperatoire == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_QteOperatoire;
                    }
                    break;

                // Int rather than SmallInt, matching the int? property. A value of 40000 fits
                // here, though it would not fit any of the SmallInt parameters.
                case ("CO_No"):
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CO_No;
                    }
                    break;

                case ("AR_Prevision"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Prevision == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Prevision;
                    }
                    break;

                // Four Int cases, CL_No1 to CL_No4, each independent. A caller writing all four
                // has to ask for each name in turn.
                case ("CL_No1"):
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No1 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CL_No1;
                    }
                    break;

                case ("CL_No2"):
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No2 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CL_No2;
                    }
                    break;

                case ("CL_No3"):
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No3 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CL_No3;
                    }
                    break;

                case ("CL_No4"):
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No4 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CL_No4;
                    }
                    break;

                // Raw short code sent as SmallInt. The number is passed on without any check of
                // its allowed values.
                case ("AR_Type"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Type == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Type;
                    }
                    break;

                case ("RP_CodeDefaut"):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RP_CodeDefaut == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RP_CodeDefaut;
                    }
                    break;

                case ("AR_Nature"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Nature == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Nature;
                    }
                    break;

                case ("AR_DelaiFabrication"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_DelaiFabrication == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_DelaiFabrication;
                    }
                    break;

                case ("AR_NbColis"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_NbColis == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_NbColis;
                    }
                    break;

                case ("AR_DelaiPeremption"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_DelaiPeremption == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_DelaiPeremption;
                    }
                    break;

                case ("AR_DelaiSecurite"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_DelaiSecurite == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_DelaiSecurite;
                    }
                    break;

                case ("AR_Fictif"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Fictif == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Fictif;
                    }
                    break;

                // The manufacturing-related shorts from AR_Fictif to AR_Criticite use the same
                // null-to-DBNull pattern as the other SmallInt cases.
                case ("AR_SousTraitance"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_SousTraitance == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_SousTraitance;
                    }
                    break;

                case ("AR_TypeLancement"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_TypeLancement == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_TypeLancement;
                    }
                    break;

                case ("AR_Cycle"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Cycle == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Cycle;
                    }
                    break;

                case ("AR_Criticite"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Criticite == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Criticite;
                    }
                    break;

                // SqlDbType.Char is a fixed-length, non-Unicode type. It is the only text case
                // here that does not use VarChar, though the property is still a plain string.
                case ("cbCreateur"):
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbCreateur;
                    }
                    break;

                // Both cb timestamps are sent as DateTime, the same as AR_DateModif, and null
                // becomes DBNull.Value.
                case ("cbModification"):
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbModification;
                    }
                    break;

                case ("cbCreation"):
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbCreation;
                    }
                    break;

                // A Guid? that has a value is boxed as a plain Guid, which matches
                // UniqueIdentifier. A null one is sent as DBNull.Value.
                case ("cbCreationUser"):
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbCreationUser;
                    }
                    break;

                case ("AR_InterdireCommande"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_InterdireCommande == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_InterdireCommande;
                    }
                    break;

                // The last mapped column, matching the last read in GetObjectFromDataRow. Any
                // column added after it needs a case here and a read there.
                case ("AR_Exclure"):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Exclure == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AR_Exclure;
                    }
                    break;

                // Every name not listed above ends here, including misspellings, names with the
                // wrong letter case, and table columns this class does not map. Null is the only
                // signal of an unknown name, since no exception is thrown.
                default:
                    return null;
            }

            // Returned with its Direction left at the default, Input, so it carries the item's
            // value into the command and nothing comes back through it.
            return sqlParameter;
        }
    }
}
