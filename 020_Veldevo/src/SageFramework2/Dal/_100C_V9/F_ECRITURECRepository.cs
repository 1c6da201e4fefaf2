/*
 * Converts between rows of the F_ECRITUREC table and F_ECRITUREC objects by overriding three
 * members declared by SageRepository<F_ECRITUREC>. GetObjectFromDataRow reads a loaded DataRow by
 * column name into a new F_ECRITUREC object. GetSqlParameter goes the other way: it turns one
 * named field of an object into a typed SqlParameter, or returns null when the name is not one it
 * knows. GetTableName supplies the fixed table name. The reader and the parameter builder share no
 * state. They only have to agree on column names and CLR-to-SQL types, so a column added to one
 * should be added to the other with a matching type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;

namespace SageFramework2.Dal._100C_V9
{
    /// <summary>
    /// ECRITUREC repository
    /// </summary>

    internal class F_ECRITURECRepository : SageRepository<F_ECRITUREC>
    {
        /// <summary>
        /// Creates a new instance of Repository for the Sage context passed in parameter
        /// </summary>
        /// <param name="context">Active Sage context</param>
        public F_ECRITURECRepository(ISageContext context)
            : base(context)
        {
        }



        #region Protected Methods
        /// <summary>
        /// Load object from DataRow
        /// </summary>
        /// <param name="dataRow">dataRow loaded from SQL</param>
        /// <returns>Object loaded</returns>
        protected override F_ECRITUREC GetObjectFromDataRow(DataRow dataRow)
        {
            // A new object is built for every row, so objects returned from separate calls never
            // share state.
            F_ECRITUREC item = new F_ECRITUREC();
            // The flag is raised before any property is set and lowered only after the last one,
            // so every column assignment must stay between these two statements.
            item.IsInitializing = true;

            // JO_Num is read as a required column with a direct cast and no DBNull check, as are
            // EC_No, JM_Date, CG_Num and cbMarq. A DBNull in any of them makes the cast throw
            // InvalidCastException instead of giving null.
            item.JO_Num = (string)dataRow["JO_Num"];
            // Unboxing with (int) needs the column to arrive boxed as exactly Int32. A smallint or
            // bigint column would throw here even though its value would fit.
            item.EC_No = (int)dataRow["EC_No"];
            // This is the nullable pattern used for most columns: compare with DBNull.Value first,
            // and unbox only when a value is present. For example, a NULL EC_NoLink becomes null,
            // while a stored 42 unboxes through int? to 42.
            item.EC_NoLink = dataRow["EC_NoLink"] == DBNull.Value ? (int?)null : (int?)dataRow["EC_NoLink"];
            // JM_Date is required, so the column must hold a DateTime in every row this method
            // reads.
            item.JM_Date = (DateTime)dataRow["JM_Date"];
            // A (short?) cast succeeds only when the column is boxed as Int16, that is a SQL
            // smallint. The matching case in GetSqlParameter writes it back as SqlDbType.SmallInt.
            item.EC_Jour = dataRow["EC_Jour"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Jour"];
            item.EC_Date = dataRow["EC_Date"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_Date"];
            // String columns map DBNull to null and otherwise keep the stored text exactly, with
            // no trimming and no conversion of empty text to null.
            item.EC_Piece = dataRow["EC_Piece"] == DBNull.Value ? (string)null :  (string)dataRow["EC_Piece"];
            item.EC_RefPiece = dataRow["EC_RefPiece"] == DBNull.Value ? (string)null :  (string)dataRow["EC_RefPiece"];
            item.EC_TresoPiece = dataRow["EC_TresoPiece"] == DBNull.Value ? (string)null :  (string)dataRow["EC_TresoPiece"];
            // CG_Num is required like JO_Num. A NULL here throws, because string has no DBNull
            // conversion.
            item.CG_Num = (string)dataRow["CG_Num"];
            item.CG_NumCont = dataRow["CG_NumCont"] == DBNull.Value ? (string)null :  (string)dataRow["CG_NumCont"];
            item.CT_Num = dataRow["CT_Num"] == DBNull.Value ? (string)null :  (string)dataRow["CT_Num"];
            item.EC_Intitule = dataRow["EC_Intitule"] == DBNull.Value ? (string)null :  (string)dataRow["EC_Intitule"];
            item.N_Reglement = dataRow["N_Reglement"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Reglement"];
            item.EC_Echeance = dataRow["EC_Echeance"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_Echeance"];
            // The decimal? casts need the column to arrive as System.Decimal, which ADO.NET
            // produces for SQL decimal, numeric and money columns. A float column would arrive as
            // Double and fail to unbox.
            item.EC_Parite = dataRow["EC_Parite"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Parite"];
            item.EC_Quantite = dataRow["EC_Quantite"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Quantite"];
            item.N_Devise = dataRow["N_Devise"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Devise"];
            item.EC_Sens = dataRow["EC_Sens"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Sens"];
            // A NULL amount stays null and is not turned into zero, so callers must tell "no
            // amount" apart from 0.
            item.EC_Montant = dataRow["EC_Montant"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Montant"];
            item.EC_Lettre = dataRow["EC_Lettre"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Lettre"];
            item.EC_Lettrage = dataRow["EC_Lettrage"] == DBNull.Value ? (string)null :  (string)dataRow["EC_Lettrage"];
            item.EC_Point = dataRow["EC_Point"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Point"];
            item.EC_Pointage = dataRow["EC_Pointage"] == DBNull.Value ? (string)null :  (string)dataRow["EC_Pointage"];
            item.EC_Impression = dataRow["EC_Impression"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Impression"];
            item.EC_Cloture = dataRow["EC_Cloture"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Cloture"];
            item.EC_CType = dataRow["EC_CType"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_CType"];
            item.EC_Rappel = dataRow["EC_Rappel"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Rappel"];
            item.CT_NumCont = dataRow["CT_NumCont"] == DBNull.Value ? (string)null :  (string)dataRow["CT_NumCont"];
            item.EC_LettreQ = dataRow["EC_LettreQ"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_LettreQ"];
            item.EC_LettrageQ = dataRow["EC_LettrageQ"] == DBNull.Value ? (string)null :  (string)dataRow["EC_LettrageQ"];
            item.EC_ANType = dataRow["EC_ANType"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_ANType"];
            item.EC_RType = dataRow["EC_RType"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_RType"];
            item.EC_Devise = dataRow["EC_Devise"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Devise"];
            item.EC_Remise = dataRow["EC_Remise"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Remise"];
            item.EC_ExportExpert = dataRow["EC_ExportExpert"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_ExportExpert"];
            item.TA_Code = dataRow["TA_Code"] == DBNull.Value ? (string)null :  (string)dataRow["TA_Code"];
            item.EC_Norme = dataRow["EC_Norme"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Norme"];
            item.TA_Provenance = dataRow["TA_Provenance"] == DBNull.Value ? (short?)null : (short?)dataRow["TA_Provenance"];
            item.EC_PenalType = dataRow["EC_PenalType"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_PenalType"];
            item.EC_DatePenal = dataRow["EC_DatePenal"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DatePenal"];
            item.EC_DateRelance = dataRow["EC_DateRelance"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateRelance"];
            item.EC_DateRappro = dataRow["EC_DateRappro"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateRappro"];
            item.EC_Reference = dataRow["EC_Reference"] == DBNull.Value ? (string)null :  (string)dataRow["EC_Reference"];
            item.EC_StatusRegle = dataRow["EC_StatusRegle"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_StatusRegle"];
            item.EC_MontantRegle = dataRow["EC_MontantRegle"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_MontantRegle"];
            item.EC_DateRegle = dataRow["EC_DateRegle"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateRegle"];
            // EC_RIB is unboxed as Int32, matching the SqlDbType.Int used for it when writing.
            item.EC_RIB = dataRow["EC_RIB"] == DBNull.Value ? (int?)null : (int?)dataRow["EC_RIB"];
            item.EC_DateOp = dataRow["EC_DateOp"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateOp"];
            item.EC_NoCloture = dataRow["EC_NoCloture"] == DBNull.Value ? (int?)null : (int?)dataRow["EC_NoCloture"];
            item.EC_ExportRappro = dataRow["EC_ExportRappro"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_ExportRappro"];
            // A Guid? cast needs a uniqueidentifier column. The parameter side uses
            // SqlDbType.UniqueIdentifier for the same field.
            item.EC_FactureGUID = dataRow["EC_FactureGUID"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["EC_FactureGUID"];
            item.EC_DateCloture = dataRow["EC_DateCloture"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateCloture"];
            item.EC_FactureFile = dataRow["EC_FactureFile"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["EC_FactureFile"];
            // Each column is fetched by name, so the order of these assignments does not matter.
            // However, the DataRow indexer throws ArgumentException if the row's table lacks any
            // of these names, so the query that fills the row must select all of them.
            item.cbHashDate = dataRow["cbHashDate"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbHashDate"];
            item.cbHashOrder = dataRow["cbHashOrder"] == DBNull.Value ? (int?)null : (int?)dataRow["cbHashOrder"];
            item.cbHashVersion = dataRow["cbHashVersion"] == DBNull.Value ? (short?)null : (short?)dataRow["cbHashVersion"];
            // cbMarq is read as a required Int32 and, like the other required columns, throws on
            // DBNull.
            item.cbMarq = (int)dataRow["cbMarq"];
            // cbCreateur is read as a plain string here, but GetSqlParameter writes it with
            // SqlDbType.Char rather than VarChar.
            item.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? (string)null :  (string)dataRow["cbCreateur"];
            item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
            item.cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"];
            // cbCreationUser, EC_PaymentID and the two invoice GUID columns all follow the same
            // Guid? pattern, with DBNull mapped to null.
            item.cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"];
            item.EC_PaymentID = dataRow["EC_PaymentID"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["EC_PaymentID"];
            item.EC_PayNowUrl = dataRow["EC_PayNowUrl"] == DBNull.Value ? (string)null :  (string)dataRow["EC_PayNowUrl"];
            item.EC_ExtProvenance = dataRow["EC_ExtProvenance"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_ExtProvenance"];
            item.EC_ExtSequence = dataRow["EC_ExtSequence"] == DBNull.Value ? (int?)null : (int?)dataRow["EC_ExtSequence"];
            item.SAC_Id = dataRow["SAC_Id"] == DBNull.Value ? (string)null :  (string)dataRow["SAC_Id"];
            // The flag is cleared only when every cast above has succeeded. If one throws, the
            // exception leaves the method and the partly filled object is never returned.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Get a SqlParameter from the field value
        /// </summary>
        /// <param name="fieldName">Field name</param>
        /// <param name="item">Item</param>
        /// <returns>SqlParameter with type and value</returns>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ECRITUREC item)
        {
            // A new parameter is created on every call, so parameters built for different fields
            // or objects never share a name, type or value.
            SqlParameter sqlParameter = new SqlParameter();
            // The parameter name is "@" followed by the field name after
            // StringTool.RemoveDiacritics. The switch below, however, tests the raw fieldName, so
            // the name a caller passes must match a case label exactly.
            sqlParameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";

            // A C# switch on a string compares ordinally and is case-sensitive. For example,
            // "ec_montant" would not match "EC_Montant" and would reach the default branch.
            switch (fieldName)
            {
                case "JO_Num":
                    // JO_Num is a required field, so its value is assigned directly with no DBNull
                    // substitution, unlike the optional string fields below.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.JO_Num;
                    break;
                case "EC_No":
                    // EC_No is a non-nullable int and is boxed into Value as is.
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.EC_No;
                    break;
                case "EC_NoLink":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // This is the nullable pattern: when HasValue is false the parameter carries
                    // DBNull.Value, which SQL Server receives as NULL. Otherwise the boxed
                    // nullable becomes a boxed int, so a value of 42 is sent as 42.
                    if (!item.EC_NoLink.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_NoLink;
                    break;
                case "JM_Date":
                    // JM_Date is required and sent as SqlDbType.DateTime. SQL datetime holds only
                    // dates from 1753 to 9999, so a DateTime outside that range cannot be sent.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.JM_Date;
                    break;
                case "EC_Jour":
                    // EC_Jour uses SmallInt, matching the Int16 unboxing in GetObjectFromDataRow.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Jour.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Jour;
                    break;
                case "EC_Date":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_Date.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Date;
                    break;
                case "EC_Piece":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // The string pattern checks for null rather than HasValue. A null value is
                    // sent as DBNull, while an empty string is sent as an empty string.
                    if (item.EC_Piece == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Piece;
                    break;
                case "EC_RefPiece":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_RefPiece == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_RefPiece;
                    break;
                case "EC_TresoPiece":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_TresoPiece == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_TresoPiece;
                    break;
                case "CG_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // CG_Num, like JO_Num, is written without the null check, in line with the
                    // reader treating it as required.
                    sqlParameter.Value = item.CG_Num;
                    break;
                case "CG_NumCont":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumCont == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CG_NumCont;
                    break;
                case "CT_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Num == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_Num;
                    break;
                case "EC_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Intitule == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Intitule;
                    break;
                case "N_Reglement":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Reglement.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.N_Reglement;
                    break;
                case "EC_Echeance":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_Echeance.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Echeance;
                    break;
                case "EC_Parite":
                    // Decimal parameters get their type here, but this method sets no Precision or
                    // Scale on them.
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.EC_Parite.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Parite;
                    break;
                case "EC_Quantite":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.EC_Quantite.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Quantite;
                    break;
                case "N_Devise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Devise.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.N_Devise;
                    break;
                case "EC_Sens":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Sens.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Sens;
                    break;
                case "EC_Montant":
                    // For example, an EC_Montant of 150.25 yields a Decimal parameter holding
                    // 150.25, and a null amount yields DBNull.
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.EC_Montant.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Montant;
                    break;
                case "EC_Lettre":
                    // EC_Lettre is a nullable short sent as SmallInt. It sits next to the
                    // EC_Lettrage string case, which uses VarChar with the null-check pattern.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Lettre.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Lettre;
                    break;
                case "EC_Lettrage":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Lettrage == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Lettrage;
                    break;
                case "EC_Point":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Point.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Point;
                    break;
                case "EC_Pointage":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Pointage == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Pointage;
                    break;
                case "EC_Impression":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Impression.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Impression;
                    break;
                case "EC_Cloture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Cloture.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Cloture;
                    break;
                case "EC_CType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_CType.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_CType;
                    break;
                case "EC_Rappel":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Rappel.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Rappel;
                    break;
                case "CT_NumCont":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCont == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_NumCont;
                    break;
                case "EC_LettreQ":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_LettreQ.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_LettreQ;
                    break;
                case "EC_LettrageQ":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_LettrageQ == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_LettrageQ;
                    break;
                case "EC_ANType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_ANType.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_ANType;
                    break;
                case "EC_RType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_RType.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_RType;
                    break;
                case "EC_Devise":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.EC_Devise.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Devise;
                    break;
                case "EC_Remise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Remise.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Remise;
                    break;
                case "EC_ExportExpert":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_ExportExpert.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_ExportExpert;
                    break;
                case "TA_Code":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.TA_Code;
                    break;
                case "EC_Norme":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Norme.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Norme;
                    break;
                case "TA_Provenance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Provenance.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.TA_Provenance;
                    break;
                case "EC_PenalType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_PenalType.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_PenalType;
                    break;
                case "EC_DatePenal":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_DatePenal.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_DatePenal;
                    break;
                case "EC_DateRelance":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_DateRelance.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_DateRelance;
                    break;
                case "EC_DateRappro":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_DateRappro.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_DateRappro;
                    break;
                case "EC_Reference":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Reference == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_Reference;
                    break;
                case "EC_StatusRegle":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_StatusRegle.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_StatusRegle;
                    break;
                case "EC_MontantRegle":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.EC_MontantRegle.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_MontantRegle;
                    break;
                case "EC_DateRegle":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_DateRegle.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_DateRegle;
                    break;
                case "EC_RIB":
                    // EC_RIB is written as Int, in step with the int? read above.
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.EC_RIB.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_RIB;
                    break;
                case "EC_DateOp":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_DateOp.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_DateOp;
                    break;
                case "EC_NoCloture":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.EC_NoCloture.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_NoCloture;
                    break;
                case "EC_ExportRappro":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_ExportRappro.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_ExportRappro;
                    break;
                case "EC_FactureGUID":
                    // GUID fields use SqlDbType.UniqueIdentifier and the same HasValue check as
                    // the numeric fields.
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.EC_FactureGUID.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_FactureGUID;
                    break;
                case "EC_DateCloture":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_DateCloture.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_DateCloture;
                    break;
                case "EC_FactureFile":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.EC_FactureFile.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_FactureFile;
                    break;
                case "cbMarq":
                    // cbMarq is written like the other required fields, with its int value boxed
                    // directly.
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.cbMarq;
                    break;
                case "cbCreateur":
                    // cbCreateur is the only string field here typed as Char instead of VarChar.
                    // Null still maps to DBNull.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbModification.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbModification;
                    break;
                case "cbCreation":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbCreation.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreation;
                    break;
                case "cbCreationUser":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.cbCreationUser.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreationUser;
                    break;
                case "EC_PaymentID":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.EC_PaymentID.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_PaymentID;
                    break;
                case "EC_PayNowUrl":
                    // EC_PayNowUrl follows the usual string pattern, with null sent as DBNull and
                    // any other text sent unchanged.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_PayNowUrl == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_PayNowUrl;
                    break;
                case "EC_ExtProvenance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_ExtProvenance.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_ExtProvenance;
                    break;
                case "EC_ExtSequence":
                    // EC_ExtSequence is an int? sent as Int, matching the Int32 read in
                    // GetObjectFromDataRow.
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.EC_ExtSequence.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EC_ExtSequence;
                    break;
                case "SAC_Id":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.SAC_Id == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.SAC_Id;
                    break;
                // The hash columns come after SAC_Id in this switch but before cbMarq in the
                // reader. Case order does not affect which label matches.
                case "cbHashDate":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbHashDate.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbHashDate;
                    break;
                case "cbHashOrder":
                    // cbHashOrder uses Int and cbHashVersion below uses SmallInt, matching the
                    // int? and short? reads of those columns.
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.cbHashOrder.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbHashOrder;
                    break;
                case "cbHashVersion":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.cbHashVersion.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbHashVersion;
                    break;
                // Any name without a case gets null back instead of a parameter, and the partly
                // built SqlParameter is dropped. Every column read in GetObjectFromDataRow has a
                // case above.
                default:
                    return null;
            }
            // Reached only from a matched case, so the returned parameter always has its name,
            // SqlDbType and Value set.
            return sqlParameter;
        }

        /// <summary>
        /// Returns the SQL Table name for the object
        /// </summary>
        /// <returns>Table name</returns>
        protected override string GetTableName()
        {
            // The table name is a fixed literal and must name the same table whose columns the
            // reader and parameter builder above refer to.
            return "F_ECRITUREC";
        }
        #endregion Protected Mthods
    }
}
