/*
 * Converts rows of the P_PARAMETRECIAL table into Dto.P_PARAMETRECIAL objects and converts DTO
 * properties back into typed SqlParameter objects, on top of the shared SageRepositoryV1 base.
 * Reading goes through GetObjectFromDataRow, which takes each named column from a DataRow, turns
 * DBNull into null and unboxes everything else to short?, decimal?, DateTime? or string. Writing
 * goes through GetSqlParameter, which handles one field name per call: it picks a SqlDbType for
 * that column and copies the matching property, with DBNull standing in for null. GetTableName
 * supplies the table name as a constant. All three methods override base members and share no
 * state, so the only link between them is that the reader and the parameter builder name the same
 * columns and must be kept in step.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V3.Repository
{
    /// <summary>
    /// Repository for P_PARAMETRECIAL
    /// </summary>
    #pragma warning disable CS1591
    internal class P_PARAMETRECIALRepository : SageRepositoryV1<Dto.P_PARAMETRECIAL>
    {
        /// <summary>
        /// The ISageContext is passed unchanged to the base constructor. This class declares no
        /// fields of its own, so each method below depends only on its arguments and on what the
        /// base class holds. Creating several instances over the same context therefore gives
        /// objects that behave identically.
        /// </summary>
        public P_PARAMETRECIALRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Returns the same literal on every call and for every instance. It carries no schema
        /// prefix, brackets or quoting, and no value from the context is mixed into it.
        /// </summary>
        public override string GetTableName()
        {
            // The literal is identical to the DTO's type name and differs from the column names,
            // all of which begin with P_ except AR_Ref.
            return "P_PARAMETRECIAL";
        }

        /// <summary>
        /// Builds one DTO from one row. Each column is read through the DataRow string indexer,
        /// which throws ArgumentException when the row's table has no column of that name. The row
        /// must therefore come from a result set that contains every column named below, AR_Ref
        /// included; a narrower SELECT fails on the first missing name, and extra columns are
        /// ignored. Every assignment uses the same two-step pattern: first a test against
        /// DBNull.Value, then an unboxing or reference cast to the property's type.
        /// </summary>
        public override Dto.P_PARAMETRECIAL GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // IsInitializing is set in the object initializer, before any mapped property is
            // assigned, and is cleared only after the last one. Whatever the DTO does with that
            // flag therefore sees every assignment below as part of initialization. If any cast
            // throws, the exception leaves the method and the partly filled object is never
            // returned.
            Dto.P_PARAMETRECIAL item = new Dto.P_PARAMETRECIAL { IsInitializing = true };

            // The DBNull test has to come first, because unboxing DBNull.Value to short? throws
            // InvalidCastException instead of producing null. The cast is an unbox, not a numeric
            // conversion, so the stored object must be exactly a boxed Int16. A stored 2 becomes 2
            // and a database NULL becomes null, but a DataTable column typed Int32 that holds 1
            // would still throw here, even though 1 fits in a short.
            item.P_ChpAnal = dataRow["P_ChpAnal"] != DBNull.Value ? (short?)dataRow["P_ChpAnal"] : null;
            item.P_ChpAnalDoc = dataRow["P_ChpAnalDoc"] != DBNull.Value ? (short?)dataRow["P_ChpAnalDoc"] : null;
            item.P_Conversion = dataRow["P_Conversion"] != DBNull.Value ? (short?)dataRow["P_Conversion"] : null;
            item.P_Indispo = dataRow["P_Indispo"] != DBNull.Value ? (short?)dataRow["P_Indispo"] : null;
            item.P_Echeances = dataRow["P_Echeances"] != DBNull.Value ? (short?)dataRow["P_Echeances"] : null;
            item.P_StockSaisie = dataRow["P_StockSaisie"] != DBNull.Value ? (short?)dataRow["P_StockSaisie"] : null;
            item.P_PeriodEncours = dataRow["P_PeriodEncours"] != DBNull.Value ? (short?)dataRow["P_PeriodEncours"] : null;
            item.P_BaseEncours = dataRow["P_BaseEncours"] != DBNull.Value ? (short?)dataRow["P_BaseEncours"] : null;
            item.P_Contremarque = dataRow["P_Contremarque"] != DBNull.Value ? (short?)dataRow["P_Contremarque"] : null;
            item.P_ReportAchat = dataRow["P_ReportAchat"] != DBNull.Value ? (short?)dataRow["P_ReportAchat"] : null;
            item.P_Analytique = dataRow["P_Analytique"] != DBNull.Value ? (short?)dataRow["P_Analytique"] : null;
            item.P_Devise = dataRow["P_Devise"] != DBNull.Value ? (short?)dataRow["P_Devise"] : null;
            item.P_TransfertDevise = dataRow["P_TransfertDevise"] != DBNull.Value ? (short?)dataRow["P_TransfertDevise"] : null;
            // String columns use a reference cast. DBNull.Value is not a string, so without the
            // test the cast would throw. An empty string in the row stays an empty string, and
            // only a database NULL becomes null. No trimming is done, so padded text arrives
            // exactly as the row holds it.
            item.P_Journal01 = dataRow["P_Journal01"] != DBNull.Value ? (string)dataRow["P_Journal01"] : null;
            item.P_Journal02 = dataRow["P_Journal02"] != DBNull.Value ? (string)dataRow["P_Journal02"] : null;
            item.P_Journal03 = dataRow["P_Journal03"] != DBNull.Value ? (string)dataRow["P_Journal03"] : null;
            item.P_Journal04 = dataRow["P_Journal04"] != DBNull.Value ? (string)dataRow["P_Journal04"] : null;
            item.P_Journal05 = dataRow["P_Journal05"] != DBNull.Value ? (string)dataRow["P_Journal05"] : null;
            item.P_Journal06 = dataRow["P_Journal06"] != DBNull.Value ? (string)dataRow["P_Journal06"] : null;
            item.P_Piece01 = dataRow["P_Piece01"] != DBNull.Value ? (short?)dataRow["P_Piece01"] : null;
            item.P_Piece02 = dataRow["P_Piece02"] != DBNull.Value ? (short?)dataRow["P_Piece02"] : null;
            item.P_Piece03 = dataRow["P_Piece03"] != DBNull.Value ? (short?)dataRow["P_Piece03"] : null;
            item.P_Piece04 = dataRow["P_Piece04"] != DBNull.Value ? (short?)dataRow["P_Piece04"] : null;
            item.P_Libelle01 = dataRow["P_Libelle01"] != DBNull.Value ? (string)dataRow["P_Libelle01"] : null;
            item.P_Libelle02 = dataRow["P_Libelle02"] != DBNull.Value ? (string)dataRow["P_Libelle02"] : null;
            item.P_Libelle03 = dataRow["P_Libelle03"] != DBNull.Value ? (string)dataRow["P_Libelle03"] : null;
            item.P_Libelle04 = dataRow["P_Libelle04"] != DBNull.Value ? (string)dataRow["P_Libelle04"] : null;
            item.P_LigneNeg = dataRow["P_LigneNeg"] != DBNull.Value ? (short?)dataRow["P_LigneNeg"] : null;
            item.P_Quantite = dataRow["P_Quantite"] != DBNull.Value ? (short?)dataRow["P_Quantite"] : null;
            item.P_InfoLibre = dataRow["P_InfoLibre"] != DBNull.Value ? (short?)dataRow["P_InfoLibre"] : null;
            item.P_Seuil = dataRow["P_Seuil"] != DBNull.Value ? (short?)dataRow["P_Seuil"] : null;
            item.P_Appel = dataRow["P_Appel"] != DBNull.Value ? (short?)dataRow["P_Appel"] : null;
            item.P_Arrondi = dataRow["P_Arrondi"] != DBNull.Value ? (short?)dataRow["P_Arrondi"] : null;
            item.P_TransfertCaisse = dataRow["P_TransfertCaisse"] != DBNull.Value ? (short?)dataRow["P_TransfertCaisse"] : null;
            // P_JournalCaisse is a string column placed among short columns. Each line's cast
            // follows its own property's type and not the pattern of its neighbours, so a
            // copy-pasted line must have its cast checked against the DTO.
            item.P_JournalCaisse = dataRow["P_JournalCaisse"] != DBNull.Value ? (string)dataRow["P_JournalCaisse"] : null;
            item.P_PieceEcrReg = dataRow["P_PieceEcrReg"] != DBNull.Value ? (short?)dataRow["P_PieceEcrReg"] : null;
            item.P_RefEcrReg = dataRow["P_RefEcrReg"] != DBNull.Value ? (short?)dataRow["P_RefEcrReg"] : null;
            item.P_MvtCaisse = dataRow["P_MvtCaisse"] != DBNull.Value ? (short?)dataRow["P_MvtCaisse"] : null;
            item.P_JournEcartRegl = dataRow["P_JournEcartRegl"] != DBNull.Value ? (string)dataRow["P_JournEcartRegl"] : null;
            item.P_DebitRegl = dataRow["P_DebitRegl"] != DBNull.Value ? (string)dataRow["P_DebitRegl"] : null;
            item.P_CreditRegl = dataRow["P_CreditRegl"] != DBNull.Value ? (string)dataRow["P_CreditRegl"] : null;
            // Decimal columns are unboxed to decimal? with no rounding or conversion. A decimal
            // value keeps its scale, so a stored 12.50 stays 12.50 rather than becoming 12.5. As
            // with the shorts, a column surfaced as double would throw instead of being converted.
            item.P_MaxEcart = dataRow["P_MaxEcart"] != DBNull.Value ? (decimal?)dataRow["P_MaxEcart"] : null;
            item.P_CptaCaisse = dataRow["P_CptaCaisse"] != DBNull.Value ? (short?)dataRow["P_CptaCaisse"] : null;
            item.P_DebitCaisse = dataRow["P_DebitCaisse"] != DBNull.Value ? (string)dataRow["P_DebitCaisse"] : null;
            item.P_CreditCaisse = dataRow["P_CreditCaisse"] != DBNull.Value ? (string)dataRow["P_CreditCaisse"] : null;
            item.P_JournEcartConv = dataRow["P_JournEcartConv"] != DBNull.Value ? (string)dataRow["P_JournEcartConv"] : null;
            item.P_MaxEcartConv = dataRow["P_MaxEcartConv"] != DBNull.Value ? (decimal?)dataRow["P_MaxEcartConv"] : null;
            item.P_UniciteLot = dataRow["P_UniciteLot"] != DBNull.Value ? (short?)dataRow["P_UniciteLot"] : null;
            item.P_UniteTemps = dataRow["P_UniteTemps"] != DBNull.Value ? (short?)dataRow["P_UniteTemps"] : null;
            item.P_TransfertIFRS = dataRow["P_TransfertIFRS"] != DBNull.Value ? (short?)dataRow["P_TransfertIFRS"] : null;
            item.P_ConversionEng = dataRow["P_ConversionEng"] != DBNull.Value ? (short?)dataRow["P_ConversionEng"] : null;
            item.P_AnalytiqueEng = dataRow["P_AnalytiqueEng"] != DBNull.Value ? (short?)dataRow["P_AnalytiqueEng"] : null;
            item.P_DeviseEng = dataRow["P_DeviseEng"] != DBNull.Value ? (short?)dataRow["P_DeviseEng"] : null;
            item.P_TransfertDeviseEng = dataRow["P_TransfertDeviseEng"] != DBNull.Value ? (short?)dataRow["P_TransfertDeviseEng"] : null;
            item.P_LigneNegEng = dataRow["P_LigneNegEng"] != DBNull.Value ? (short?)dataRow["P_LigneNegEng"] : null;
            item.P_QuantiteEng = dataRow["P_QuantiteEng"] != DBNull.Value ? (short?)dataRow["P_QuantiteEng"] : null;
            item.P_InfoLibreEng = dataRow["P_InfoLibreEng"] != DBNull.Value ? (short?)dataRow["P_InfoLibreEng"] : null;
            item.P_TransfertIFRSEng = dataRow["P_TransfertIFRSEng"] != DBNull.Value ? (short?)dataRow["P_TransfertIFRSEng"] : null;
            item.P_ValSerie01 = dataRow["P_ValSerie01"] != DBNull.Value ? (short?)dataRow["P_ValSerie01"] : null;
            item.P_ValSerie02 = dataRow["P_ValSerie02"] != DBNull.Value ? (short?)dataRow["P_ValSerie02"] : null;
            // This is the only DateTime column. The value is unboxed as is, so its Kind and time
            // are whatever the row holds, with no time-zone handling here. A column surfaced as
            // DateTimeOffset or as text would throw InvalidCastException.
            item.P_ExercicePrevision = dataRow["P_ExercicePrevision"] != DBNull.Value ? (DateTime?)dataRow["P_ExercicePrevision"] : null;
            item.P_PeriodicitePrevision = dataRow["P_PeriodicitePrevision"] != DBNull.Value ? (short?)dataRow["P_PeriodicitePrevision"] : null;
            item.P_InterditSommeil = dataRow["P_InterditSommeil"] != DBNull.Value ? (short?)dataRow["P_InterditSommeil"] : null;
            item.P_GestionMulti = dataRow["P_GestionMulti"] != DBNull.Value ? (short?)dataRow["P_GestionMulti"] : null;
            item.P_Priorite = dataRow["P_Priorite"] != DBNull.Value ? (short?)dataRow["P_Priorite"] : null;
            item.P_GestionControle = dataRow["P_GestionControle"] != DBNull.Value ? (short?)dataRow["P_GestionControle"] : null;
            item.P_ReportInfos = dataRow["P_ReportInfos"] != DBNull.Value ? (short?)dataRow["P_ReportInfos"] : null;
            item.P_ReportPrixRev = dataRow["P_ReportPrixRev"] != DBNull.Value ? (short?)dataRow["P_ReportPrixRev"] : null;
            item.P_ComptaRegl = dataRow["P_ComptaRegl"] != DBNull.Value ? (short?)dataRow["P_ComptaRegl"] : null;
            item.P_BaseCalculMarge = dataRow["P_BaseCalculMarge"] != DBNull.Value ? (short?)dataRow["P_BaseCalculMarge"] : null;
            item.P_GestionPlanning = dataRow["P_GestionPlanning"] != DBNull.Value ? (short?)dataRow["P_GestionPlanning"] : null;
            item.P_EvtPlanning = dataRow["P_EvtPlanning"] != DBNull.Value ? (short?)dataRow["P_EvtPlanning"] : null;
            item.P_RefStructuree = dataRow["P_RefStructuree"] != DBNull.Value ? (short?)dataRow["P_RefStructuree"] : null;
            item.P_LibellePoidsNet = dataRow["P_LibellePoidsNet"] != DBNull.Value ? (string)dataRow["P_LibellePoidsNet"] : null;
            item.P_LibellePoidsBrut = dataRow["P_LibellePoidsBrut"] != DBNull.Value ? (string)dataRow["P_LibellePoidsBrut"] : null;
            item.P_LibelleCondi = dataRow["P_LibelleCondi"] != DBNull.Value ? (string)dataRow["P_LibelleCondi"] : null;
            item.P_LibelleEntete1 = dataRow["P_LibelleEntete1"] != DBNull.Value ? (string)dataRow["P_LibelleEntete1"] : null;
            item.P_LibelleEntete2 = dataRow["P_LibelleEntete2"] != DBNull.Value ? (string)dataRow["P_LibelleEntete2"] : null;
            item.P_LibelleEntete3 = dataRow["P_LibelleEntete3"] != DBNull.Value ? (string)dataRow["P_LibelleEntete3"] : null;
            item.P_LibelleEntete4 = dataRow["P_LibelleEntete4"] != DBNull.Value ? (string)dataRow["P_LibelleEntete4"] : null;
            item.P_LibelleReference = dataRow["P_LibelleReference"] != DBNull.Value ? (string)dataRow["P_LibelleReference"] : null;
            item.P_TauxEscompte = dataRow["P_TauxEscompte"] != DBNull.Value ? (decimal?)dataRow["P_TauxEscompte"] : null;
            item.P_ExonerationTVA = dataRow["P_ExonerationTVA"] != DBNull.Value ? (string)dataRow["P_ExonerationTVA"] : null;
            // AR_Ref is the one column without the P_ prefix. It is read like the other strings,
            // so the row must still contain it even when nothing else of that name family is
            // selected.
            item.AR_Ref = dataRow["AR_Ref"] != DBNull.Value ? (string)dataRow["AR_Ref"] : null;
            // The flag is cleared only after every column has been read. An assignment added below
            // this line would run after initialization has ended, so new columns belong above it.
            item.IsInitializing = false;

            // Each mapped property of the returned object holds either the row's value or null.
            // None of them is filled with a default such as 0 or an empty string when the row has
            // NULL.
            return item;
        }
        
        /// <summary>
        /// Builds the parameter for one named column. fieldName is matched against the same column
        /// names that GetObjectFromDataRow reads; on a match the result gets a SqlDbType fixed for
        /// that column and a value taken from the matching DTO property. Only that one property is
        /// read, so binding several columns takes one call per name. The item itself is never
        /// modified.
        /// </summary>
        public override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, Dto.P_PARAMETRECIAL item)
        {
            // The parameter is created before the name has been checked. For an unknown name it is
            // discarded and the method returns null instead.
            System.Data.SqlClient.SqlParameter sqlParameter = new System.Data.SqlClient.SqlParameter();
            // The parameter name is '@' followed by fieldName after it has passed through
            // TextHelper.RemoveDiacritics, while the switch below tests the unmodified fieldName.
            // SQL text that refers to this parameter must therefore use the transformed name, not
            // necessarily the raw one.
            sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // A C# string switch compares by ordinal, case-sensitive equality. 'p_devise' or
            // 'P_Devise ' with a trailing space therefore falls through to default and yields
            // null, just as a completely unknown name does.
            switch (fieldName)
            {
                // Every short? column maps to SqlDbType.SmallInt, whose range of -32768 to 32767
                // is exactly that of short. No value can overflow on the way to the database; for
                // example, 32767 is sent unchanged.
                case "P_ChpAnal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // A missing value is sent as DBNull.Value, which SQL Server receives as NULL.
                    // Leaving Value as C# null would instead mean the parameter carries no value
                    // at all, which SqlClient does not treat as NULL. HasValue is the
                    // nullable-struct form of the null test that the string cases use.
                    if (!item.P_ChpAnal.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ChpAnal;
                    break;
                // The cases follow the same column order as GetObjectFromDataRow. A column added
                // to one method needs a matching entry in the other: without a case here, this
                // method returns null for that name, and without a read line there, the property
                // is left unset on loaded objects.
                case "P_ChpAnalDoc":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_ChpAnalDoc.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ChpAnalDoc;
                    break;
                case "P_Conversion":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_Conversion.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Conversion;
                    break;
                case "P_Indispo":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_Indispo.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Indispo;
                    break;
                case "P_Echeances":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_Echeances.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Echeances;
                    break;
                case "P_StockSaisie":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_StockSaisie.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_StockSaisie;
                    break;
                case "P_PeriodEncours":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_PeriodEncours.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_PeriodEncours;
                    break;
                case "P_BaseEncours":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_BaseEncours.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_BaseEncours;
                    break;
                case "P_Contremarque":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_Contremarque.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Contremarque;
                    break;
                case "P_ReportAchat":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_ReportAchat.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ReportAchat;
                    break;
                case "P_Analytique":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_Analytique.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Analytique;
                    break;
                case "P_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_Devise.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Devise;
                    break;
                case "P_TransfertDevise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_TransfertDevise.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_TransfertDevise;
                    break;
                // String columns map to SqlDbType.VarChar, a non-Unicode type, and Size is never
                // set. SqlClient therefore sizes the parameter from the value being sent; for
                // example, a three-character code goes out as a varchar of length 3.
                case "P_Journal01":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // Strings are tested only against null. An empty string is sent as an empty
                    // varchar, not as NULL, which mirrors the reader: it returns null only for a
                    // database NULL, so a value that is read and then written back keeps its
                    // emptiness.
                    if (item.P_Journal01 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Journal01;
                    break;
                case "P_Journal02":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Journal02 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Journal02;
                    break;
                case "P_Journal03":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Journal03 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Journal03;
                    break;
                case "P_Journal04":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Journal04 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Journal04;
                    break;
                case "P_Journal05":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Journal05 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Journal05;
                    break;
                case "P_Journal06":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Journal06 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Journal06;
                    break;
                case "P_Piece01":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_Piece01.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Piece01;
                    break;
                case "P_Piece02":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_Piece02.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Piece02;
                    break;
                case "P_Piece03":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_Piece03.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Piece03;
                    break;
                case "P_Piece04":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_Piece04.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Piece04;
                    break;
                case "P_Libelle01":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Libelle01 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Libelle01;
                    break;
                case "P_Libelle02":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Libelle02 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Libelle02;
                    break;
                case "P_Libelle03":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Libelle03 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Libelle03;
                    break;
                case "P_Libelle04":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_Libelle04 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Libelle04;
                    break;
                case "P_LigneNeg":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_LigneNeg.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LigneNeg;
                    break;
                case "P_Quantite":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_Quantite.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Quantite;
                    break;
                case "P_InfoLibre":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_InfoLibre.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_InfoLibre;
                    break;
                case "P_Seuil":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_Seuil.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Seuil;
                    break;
                case "P_Appel":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_Appel.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Appel;
                    break;
                case "P_Arrondi":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_Arrondi.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Arrondi;
                    break;
                case "P_TransfertCaisse":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_TransfertCaisse.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_TransfertCaisse;
                    break;
                case "P_JournalCaisse":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_JournalCaisse == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_JournalCaisse;
                    break;
                case "P_PieceEcrReg":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_PieceEcrReg.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_PieceEcrReg;
                    break;
                case "P_RefEcrReg":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_RefEcrReg.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_RefEcrReg;
                    break;
                case "P_MvtCaisse":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_MvtCaisse.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_MvtCaisse;
                    break;
                case "P_JournEcartRegl":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_JournEcartRegl == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_JournEcartRegl;
                    break;
                case "P_DebitRegl":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_DebitRegl == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_DebitRegl;
                    break;
                case "P_CreditRegl":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_CreditRegl == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_CreditRegl;
                    break;
                // Decimal columns map to SqlDbType.Decimal with no Precision or Scale set, so
                // SqlClient takes both from the value being sent. For example, 12.50m goes out
                // with scale 2, and the target column then applies its own declared scale when
                // storing it. P_MaxEcartConv and P_TauxEscompte below follow the same rule.
                case "P_MaxEcart":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.P_MaxEcart.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_MaxEcart;
                    break;
                case "P_CptaCaisse":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_CptaCaisse.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_CptaCaisse;
                    break;
                case "P_DebitCaisse":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_DebitCaisse == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_DebitCaisse;
                    break;
                case "P_CreditCaisse":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_CreditCaisse == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_CreditCaisse;
                    break;
                case "P_JournEcartConv":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_JournEcartConv == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_JournEcartConv;
                    break;
                case "P_MaxEcartConv":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.P_MaxEcartConv.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_MaxEcartConv;
                    break;
                case "P_UniciteLot":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_UniciteLot.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_UniciteLot;
                    break;
                case "P_UniteTemps":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_UniteTemps.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_UniteTemps;
                    break;
                case "P_TransfertIFRS":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_TransfertIFRS.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_TransfertIFRS;
                    break;
                case "P_ConversionEng":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_ConversionEng.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ConversionEng;
                    break;
                case "P_AnalytiqueEng":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_AnalytiqueEng.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_AnalytiqueEng;
                    break;
                case "P_DeviseEng":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_DeviseEng.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_DeviseEng;
                    break;
                case "P_TransfertDeviseEng":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_TransfertDeviseEng.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_TransfertDeviseEng;
                    break;
                case "P_LigneNegEng":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_LigneNegEng.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LigneNegEng;
                    break;
                case "P_QuantiteEng":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_QuantiteEng.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_QuantiteEng;
                    break;
                case "P_InfoLibreEng":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_InfoLibreEng.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_InfoLibreEng;
                    break;
                case "P_TransfertIFRSEng":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_TransfertIFRSEng.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_TransfertIFRSEng;
                    break;
                case "P_ValSerie01":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_ValSerie01.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ValSerie01;
                    break;
                case "P_ValSerie02":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_ValSerie02.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ValSerie02;
                    break;
                // The only DateTime column maps to SqlDbType.DateTime, SQL Server's older datetime
                // type. That type covers a smaller range than .NET DateTime and rounds times to
                // steps of roughly a three-hundredth of a second. A value such as
                // DateTime.MinValue is rejected by SqlClient only when the command runs, not when
                // the parameter is built here.
                case "P_ExercicePrevision":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (!item.P_ExercicePrevision.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ExercicePrevision;
                    break;
                case "P_PeriodicitePrevision":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_PeriodicitePrevision.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_PeriodicitePrevision;
                    break;
                case "P_InterditSommeil":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_InterditSommeil.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_InterditSommeil;
                    break;
                case "P_GestionMulti":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_GestionMulti.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_GestionMulti;
                    break;
                case "P_Priorite":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_Priorite.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_Priorite;
                    break;
                case "P_GestionControle":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_GestionControle.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_GestionControle;
                    break;
                case "P_ReportInfos":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_ReportInfos.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ReportInfos;
                    break;
                case "P_ReportPrixRev":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_ReportPrixRev.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ReportPrixRev;
                    break;
                case "P_ComptaRegl":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_ComptaRegl.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ComptaRegl;
                    break;
                case "P_BaseCalculMarge":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_BaseCalculMarge.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_BaseCalculMarge;
                    break;
                case "P_GestionPlanning":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_GestionPlanning.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_GestionPlanning;
                    break;
                case "P_EvtPlanning":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_EvtPlanning.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_EvtPlanning;
                    break;
                case "P_RefStructuree":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.P_RefStructuree.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_RefStructuree;
                    break;
                case "P_LibellePoidsNet":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibellePoidsNet == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibellePoidsNet;
                    break;
                case "P_LibellePoidsBrut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibellePoidsBrut == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibellePoidsBrut;
                    break;
                case "P_LibelleCondi":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibelleCondi == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibelleCondi;
                    break;
                case "P_LibelleEntete1":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibelleEntete1 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibelleEntete1;
                    break;
                case "P_LibelleEntete2":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibelleEntete2 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibelleEntete2;
                    break;
                case "P_LibelleEntete3":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibelleEntete3 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibelleEntete3;
                    break;
                case "P_LibelleEntete4":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibelleEntete4 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibelleEntete4;
                    break;
                case "P_LibelleReference":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_LibelleReference == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_LibelleReference;
                    break;
                case "P_TauxEscompte":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.P_TauxEscompte.HasValue)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_TauxEscompte;
                    break;
                case "P_ExonerationTVA":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.P_ExonerationTVA == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.P_ExonerationTVA;
                    break;
                // AR_Ref is bound like the other strings. It is the last case here and also the
                // last column read in GetObjectFromDataRow, so appending a new column at the end
                // of both lists keeps the two methods aligned line for line.
                case "AR_Ref":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Ref == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.AR_Ref;
                    break;
                // Any name not listed returns null rather than throwing. A caller that passes a
                // misspelled or new column name gets no parameter back and must check for null
                // itself.
                default:
                    return null;
            }
            // This line is reached only from a matched case. Every case sets the SqlDbType and a
            // non-null Value, either the property itself or DBNull.Value, so the returned
            // parameter always has a name, a type and a value.
            return sqlParameter;
        }
    }
}
