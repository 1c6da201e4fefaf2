/*
 * Maps the F_ECRITUREC table between SQL Server rows and F_ECRITUREC entities for the
 * SageRepository<F_ECRITUREC> base type by supplying three hooks: the table name, a
 * DataRow-to-entity reader and a per-column SqlParameter builder. Reading goes column by column
 * from one DataRow into a fresh entity and turns DBNull into C# null for nullable columns. Writing
 * goes the other way, one column name per call, turning null back into DBNull.Value and fixing the
 * SQL type explicitly. The reader and the parameter builder cover the same set of columns, so a
 * column added to one has to be added to the other and to F_ECRITUREC.ColumnName.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;

namespace SageFramework2.Dal._100C_V7
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly. All table-specific
    /// behaviour lives in the three protected overrides below, and none of them is called from
    /// inside this class.
    /// </summary>
    class F_ECRITURECRepository : SageRepository<F_ECRITUREC>
    {
        /// <summary>
        /// Passes the context straight to the base constructor. This class keeps no field of its
        /// own, so two instances differ only in the context they were built with.
        /// </summary>
        public F_ECRITURECRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed literal, the same text as the entity type name. It has to match the
        /// database table exactly, because nothing here maps, qualifies or escapes it.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_ECRITUREC";
        }

        /// <summary>
        /// Builds one entity from one row by reading every column by name. The row must carry all
        /// 64 columns read here, because the DataRow string indexer throws ArgumentException for a
        /// column its table doesn't have. A query that selects only some columns therefore fails on
        /// the first missing one instead of leaving that property unset.
        /// </summary>
        protected override F_ECRITUREC GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set to true before the first property assignment and back to false
            // only after the last one, so every setter in between runs with the flag on. If any
            // cast below throws, the exception leaves the method and the half-filled object is
            // never returned.
            F_ECRITUREC readObject = new F_ECRITUREC() { IsInitializing = true };
            // JO_Num, EC_No, JM_Date, CG_Num and cbMarq are the only columns read without a DBNull
            // check. A NULL in any of them makes the cast throw InvalidCastException, so these
            // columns must hold a value in every row passed in.
            readObject.JO_Num = (String)dataRow["JO_Num"];
            readObject.EC_No = (Int32)dataRow["EC_No"];
            // Each nullable column uses the same pattern: compare with DBNull.Value, and otherwise
            // unbox. The cast is an unbox, not a conversion, so the boxed value must have exactly
            // the target type. (Int32?) accepts a boxed int but throws on a boxed short or long.
            // For example, an int column holding 42 gives EC_NoLink = 42, and a NULL gives null.
            readObject.EC_NoLink = dataRow["EC_NoLink"] == DBNull.Value ? null : (Int32?)dataRow["EC_NoLink"];
            readObject.JM_Date = (DateTime)dataRow["JM_Date"];
            // Int16? relies on the column arriving as a boxed short, which is how ADO.NET returns
            // a smallint. If the column were widened to int, this unbox would throw even though
            // the value fits.
            readObject.EC_Jour = dataRow["EC_Jour"] == DBNull.Value ? null : (Int16?)dataRow["EC_Jour"];
            readObject.EC_Date = dataRow["EC_Date"]  == DBNull.Value ? null : (DateTime?)dataRow["EC_Date"];
            // String columns need the same DBNull check because DBNull is not a string. Casting
            // DBNull.Value to String would throw InvalidCastException instead of giving null.
            readObject.EC_Piece = dataRow["EC_Piece"] == DBNull.Value ? null : (String)dataRow["EC_Piece"];
            readObject.EC_RefPiece = dataRow["EC_RefPiece"] == DBNull.Value ? null : (String)dataRow["EC_RefPiece"];
            readObject.EC_TresoPiece = dataRow["EC_TresoPiece"] == DBNull.Value ? null : (String)dataRow["EC_TresoPiece"];
            readObject.CG_Num = (String)dataRow["CG_Num"];
            readObject.CG_NumCont = dataRow["CG_NumCont"] == DBNull.Value ? null : (String)dataRow["CG_NumCont"];
            readObject.CT_Num = dataRow["CT_Num"] == DBNull.Value ? null : (String)dataRow["CT_Num"];
            readObject.EC_Intitule = dataRow["EC_Intitule"] == DBNull.Value ? null : (String)dataRow["EC_Intitule"];
            readObject.N_Reglement = dataRow["N_Reglement"] == DBNull.Value ? null : (Int16?)dataRow["N_Reglement"];
            readObject.EC_Echeance = dataRow["EC_Echeance"] == DBNull.Value ? null : (DateTime?)dataRow["EC_Echeance"];
            // Decimal? covers decimal and numeric columns, which ADO.NET delivers as
            // System.Decimal. A float column would arrive as Double and fail this unbox.
            readObject.EC_Parite = dataRow["EC_Parite"] == DBNull.Value ? null : (Decimal?)dataRow["EC_Parite"];
            readObject.EC_Quantite = dataRow["EC_Quantite"] == DBNull.Value ? null : (Decimal?)dataRow["EC_Quantite"];
            readObject.N_Devise = dataRow["N_Devise"] == DBNull.Value ? null : (Int16?)dataRow["N_Devise"];
            readObject.EC_Sens = dataRow["EC_Sens"] == DBNull.Value ? null : (Int16?)dataRow["EC_Sens"];
            readObject.EC_Montant = dataRow["EC_Montant"] == DBNull.Value ? null : (Decimal?)dataRow["EC_Montant"];
            readObject.EC_Lettre = dataRow["EC_Lettre"] == DBNull.Value ? null : (Int16?)dataRow["EC_Lettre"];
            readObject.EC_Lettrage = dataRow["EC_Lettrage"] == DBNull.Value ? null : (String)dataRow["EC_Lettrage"];
            readObject.EC_Point = dataRow["EC_Point"] == DBNull.Value ? null : (Int16?)dataRow["EC_Point"];
            readObject.EC_Pointage = dataRow["EC_Pointage"] == DBNull.Value ? null : (String)dataRow["EC_Pointage"];
            readObject.EC_Impression = dataRow["EC_Impression"] == DBNull.Value ? null : (Int16?)dataRow["EC_Impression"];
            readObject.EC_Cloture = dataRow["EC_Cloture"] == DBNull.Value ? null : (Int16?)dataRow["EC_Cloture"];
            readObject.EC_CType = dataRow["EC_CType"] == DBNull.Value ? null : (Int16?)dataRow["EC_CType"];
            readObject.EC_Rappel = dataRow["EC_Rappel"] == DBNull.Value ? null : (Int16?)dataRow["EC_Rappel"];
            readObject.CT_NumCont = dataRow["CT_NumCont"] == DBNull.Value ? null : (String)dataRow["CT_NumCont"];
            readObject.EC_LettreQ = dataRow["EC_LettreQ"] == DBNull.Value ? null : (Int16?)dataRow["EC_LettreQ"];
            readObject.EC_LettrageQ = dataRow["EC_LettrageQ"] == DBNull.Value ? null : (String)dataRow["EC_LettrageQ"];
            readObject.EC_ANType = dataRow["EC_ANType"] == DBNull.Value ? null : (Int16?)dataRow["EC_ANType"];
            readObject.EC_RType = dataRow["EC_RType"] == DBNull.Value ? null : (Int16?)dataRow["EC_RType"];
            readObject.EC_Devise = dataRow["EC_Devise"] == DBNull.Value ? null : (Decimal?)dataRow["EC_Devise"];
            readObject.EC_Remise = dataRow["EC_Remise"] == DBNull.Value ? null : (Int16?)dataRow["EC_Remise"];
            readObject.EC_ExportExpert = dataRow["EC_ExportExpert"] == DBNull.Value ? null : (Int16?)dataRow["EC_ExportExpert"];
            readObject.TA_Code = dataRow["TA_Code"] == DBNull.Value ? null : (String)dataRow["TA_Code"];
            readObject.EC_Norme = dataRow["EC_Norme"] == DBNull.Value ? null : (Int16?)dataRow["EC_Norme"];
            readObject.TA_Provenance = dataRow["TA_Provenance"] == DBNull.Value ? null : (Int16?)dataRow["TA_Provenance"];
            readObject.EC_PenalType = dataRow["EC_PenalType"] == DBNull.Value ? null : (Int16?)dataRow["EC_PenalType"];
            readObject.EC_DatePenal = dataRow["EC_DatePenal"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DatePenal"];
            readObject.EC_DateRelance = dataRow["EC_DateRelance"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DateRelance"];
            readObject.EC_DateRappro = dataRow["EC_DateRappro"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DateRappro"];
            readObject.EC_Reference = dataRow["EC_Reference"] == DBNull.Value ? null : (String)dataRow["EC_Reference"];
            readObject.EC_StatusRegle = dataRow["EC_StatusRegle"] == DBNull.Value ? null : (Int16?)dataRow["EC_StatusRegle"];
            readObject.EC_MontantRegle = dataRow["EC_MontantRegle"] == DBNull.Value ? null : (Decimal?)dataRow["EC_MontantRegle"];
            readObject.EC_DateRegle = dataRow["EC_DateRegle"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DateRegle"];
            // EC_RIB, like EC_NoLink, EC_NoCloture and cbHashOrder, is read as Int32?, while the
            // many flag-like columns around it are read as Int16?. Each cast has to follow the
            // column's own SQL type, so copying a neighbouring line without changing the cast
            // breaks at run time, not at compile time.
            readObject.EC_RIB = dataRow["EC_RIB"] == DBNull.Value ? null : (Int32?)dataRow["EC_RIB"];
            readObject.EC_DateOp = dataRow["EC_DateOp"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DateOp"];
            readObject.EC_NoCloture = dataRow["EC_NoCloture"] == DBNull.Value ? null : (Int32?)dataRow["EC_NoCloture"];
            readObject.EC_ExportRappro = dataRow["EC_ExportRappro"] == DBNull.Value ? null : (Int16?)dataRow["EC_ExportRappro"];
            // uniqueidentifier columns arrive as boxed Guid. The Guid? unbox maps a NULL to null
            // and any stored GUID to that same Guid value.
            readObject.EC_FactureGUID = dataRow["EC_FactureGUID"] == DBNull.Value ? null : (Guid?)dataRow["EC_FactureGUID"];
            readObject.EC_DateCloture = dataRow["EC_DateCloture"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DateCloture"];
            // Like EC_No, cbMarq is read as a plain Int32 with no null check, so every row must
            // carry a value in this column.
            readObject.cbMarq = (Int32)dataRow["cbMarq"];
            readObject.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (String)dataRow["cbCreateur"];
            readObject.cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"];
            readObject.EC_FactureFile = dataRow["EC_FactureFile"] == DBNull.Value ? null : (Guid?)dataRow["EC_FactureFile"];
            readObject.cbHashDate = dataRow["cbHashDate"] == DBNull.Value ? null : (DateTime?)dataRow["cbHashDate"];
            readObject.cbHashOrder = dataRow["cbHashOrder"] == DBNull.Value ? null : (Int32?)dataRow["cbHashOrder"];
            readObject.cbHashVersion = dataRow["cbHashVersion"] == DBNull.Value ? null : (Int16?)dataRow["cbHashVersion"];
            readObject.cbCreation = dataRow["cbCreation"] == DBNull.Value ? null : (DateTime?)dataRow["cbCreation"];
            readObject.cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? null : (Guid?)dataRow["cbCreationUser"];
            readObject.EC_PaymentID = dataRow["EC_PaymentID"] == DBNull.Value ? null : (Guid?)dataRow["EC_PaymentID"];
            readObject.EC_PayNowUrl = dataRow["EC_PayNowUrl"] == DBNull.Value ? null : (String)dataRow["EC_PayNowUrl"];
            // Clearing the flag is the last step before return, after every property assignment
            // above has run with it set.
            readObject.IsInitializing = false;

            return readObject;
        }

        /// <summary>
        /// Builds the SqlParameter for one named column from the matching property of item. The
        /// switch compares fieldName with the F_ECRITUREC.ColumnName constants, so it needs the
        /// exact, case-sensitive column name. Any other text, including a different casing, falls
        /// through to default and gives null. Every column the reader above maps has a case here,
        /// with a SqlDbType that matches the cast used on the way in.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ECRITUREC item)
        {
            // Created before the switch so each case only has to fill in a type and a value. On
            // the default path it is discarded without being returned.
            var parameter = new SqlParameter();
            // Only the parameter name goes through StringTool.RemoveDiacritics; the switch below
            // still matches the unchanged fieldName. Any SQL text that refers to this parameter
            // has to use the same transformed name with the leading @, or the parameter won't
            // bind.
            parameter.ParameterName = String.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            // Each case sets SqlDbType explicitly instead of letting SqlClient infer it from the
            // CLR value. This keeps the parameter type fixed even when Value is DBNull.Value, from
            // which no type could be inferred.
            switch (fieldName)
            {
                // Strings go out as VarChar, a non-Unicode type, instead of the NVarChar that
                // SqlClient would infer for a String. Size is left unset, so it follows the length
                // of the value actually sent.
                case F_ECRITUREC.ColumnName.JO_Num:
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // JO_Num is assigned as it stands, with no DBNull substitution. EC_No,
                    // JM_Date, CG_Num and cbMarq are handled the same way, matching the reader,
                    // which treats these columns as required.
                    parameter.Value = item.JO_Num;
                    break;
                case F_ECRITUREC.ColumnName.EC_No:
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.EC_No;
                    break;
                // Nullable value types follow one pattern: no value becomes DBNull.Value, and
                // otherwise the nullable itself is assigned. DBNull.Value is what SqlClient sends
                // as SQL NULL. A C# null in Value means that no value was supplied at all, which
                // is not the same thing.
                case F_ECRITUREC.ColumnName.EC_NoLink:
                    parameter.SqlDbType = SqlDbType.Int;
                    // Assigning an Int32? that has a value boxes the underlying int, so Value
                    // holds a plain Int32. EC_NoLink = 7 gives Value 7, and EC_NoLink = null gives
                    // DBNull.Value.
                    if(!item.EC_NoLink.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_NoLink;
                    break;
                case F_ECRITUREC.ColumnName.JM_Date:
                    // DateTime columns use SqlDbType.DateTime, whose range is narrower than
                    // System.DateTime's and starts far above DateTime.MinValue. A JM_Date left at
                    // its default value therefore can't be stored through this parameter.
                    parameter.SqlDbType = SqlDbType.DateTime;
                    parameter.Value = item.JM_Date;
                    break;
                case F_ECRITUREC.ColumnName.EC_Jour:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_Jour.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Jour;
                    break;
                case F_ECRITUREC.ColumnName.EC_Date:
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if(!item.EC_Date.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Date;
                    break;
                // String properties are tested against null instead of HasValue and then handled
                // the same way: null becomes DBNull.Value, and any other string is sent exactly as
                // given.
                case F_ECRITUREC.ColumnName.EC_Piece:
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.EC_Piece == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Piece;
                    break;
                case F_ECRITUREC.ColumnName.EC_RefPiece:
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.EC_RefPiece == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_RefPiece;
                    break;
                case F_ECRITUREC.ColumnName.EC_TresoPiece:
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.EC_TresoPiece == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_TresoPiece;
                    break;
                // CG_Num, like JO_Num, is assigned directly with no DBNull branch, matching the
                // reader, which casts this column without a null check.
                case F_ECRITUREC.ColumnName.CG_Num:
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CG_Num;
                    break;
                case F_ECRITUREC.ColumnName.CG_NumCont:
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CG_NumCont == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CG_NumCont;
                    break;
                case F_ECRITUREC.ColumnName.CT_Num:
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CT_Num == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CT_Num;
                    break;
                case F_ECRITUREC.ColumnName.EC_Intitule:
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.EC_Intitule == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Intitule;
                    break;
                case F_ECRITUREC.ColumnName.N_Reglement:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.N_Reglement.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.N_Reglement;
                    break;
                case F_ECRITUREC.ColumnName.EC_Echeance:
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if(!item.EC_Echeance.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Echeance;
                    break;
                // Decimal parameters here set only the type and leave Precision and Scale at their
                // defaults. A null parity still becomes DBNull.Value, like every other nullable
                // column.
                case F_ECRITUREC.ColumnName.EC_Parite:
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if(!item.EC_Parite.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Parite;
                    break;
                case F_ECRITUREC.ColumnName.EC_Quantite:
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if(!item.EC_Quantite.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Quantite;
                    break;
                case F_ECRITUREC.ColumnName.N_Devise:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.N_Devise.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.N_Devise;
                    break;
                case F_ECRITUREC.ColumnName.EC_Sens:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_Sens.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Sens;
                    break;
                case F_ECRITUREC.ColumnName.EC_Montant:
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if(!item.EC_Montant.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Montant;
                    break;
                case F_ECRITUREC.ColumnName.EC_Lettre:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_Lettre.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Lettre;
                    break;
                case F_ECRITUREC.ColumnName.EC_Lettrage:
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.EC_Lettrage == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Lettrage;
                    break;
                case F_ECRITUREC.ColumnName.EC_Point:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_Point.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Point;
                    break;
                case F_ECRITUREC.ColumnName.EC_Pointage:
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.EC_Pointage == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Pointage;
                    break;
                case F_ECRITUREC.ColumnName.EC_Impression:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_Impression.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Impression;
                    break;
                case F_ECRITUREC.ColumnName.EC_Cloture:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_Cloture.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Cloture;
                    break;
                case F_ECRITUREC.ColumnName.EC_CType:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_CType.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_CType;
                    break;
                case F_ECRITUREC.ColumnName.EC_Rappel:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_Rappel.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Rappel;
                    break;
                case F_ECRITUREC.ColumnName.CT_NumCont:
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CT_NumCont == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CT_NumCont;
                    break;
                case F_ECRITUREC.ColumnName.EC_LettreQ:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_LettreQ.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_LettreQ;
                    break;
                case F_ECRITUREC.ColumnName.EC_LettrageQ:
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.EC_LettrageQ == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_LettrageQ;
                    break;
                case F_ECRITUREC.ColumnName.EC_ANType:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_ANType.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_ANType;
                    break;
                case F_ECRITUREC.ColumnName.EC_RType:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_RType.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_RType;
                    break;
                case F_ECRITUREC.ColumnName.EC_Devise:
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if(!item.EC_Devise.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Devise;
                    break;
                case F_ECRITUREC.ColumnName.EC_Remise:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_Remise.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Remise;
                    break;
                case F_ECRITUREC.ColumnName.EC_ExportExpert:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_ExportExpert.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_ExportExpert;
                    break;
                case F_ECRITUREC.ColumnName.TA_Code:
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.TA_Code == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.TA_Code;
                    break;
                case F_ECRITUREC.ColumnName.EC_Norme:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_Norme.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Norme;
                    break;
                case F_ECRITUREC.ColumnName.TA_Provenance:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.TA_Provenance.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.TA_Provenance;
                    break;
                case F_ECRITUREC.ColumnName.EC_PenalType:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_PenalType.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_PenalType;
                    break;
                case F_ECRITUREC.ColumnName.EC_DatePenal:
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if(!item.EC_DatePenal.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_DatePenal;
                    break;
                case F_ECRITUREC.ColumnName.EC_DateRelance:
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if(!item.EC_DateRelance.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_DateRelance;
                    break;
                case F_ECRITUREC.ColumnName.EC_DateRappro:
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if(!item.EC_DateRappro.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_DateRappro;
                    break;
                case F_ECRITUREC.ColumnName.EC_Reference:
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.EC_Reference == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_Reference;
                    break;
                case F_ECRITUREC.ColumnName.EC_StatusRegle:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_StatusRegle.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_StatusRegle;
                    break;
                case F_ECRITUREC.ColumnName.EC_MontantRegle:
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if(!item.EC_MontantRegle.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_MontantRegle;
                    break;
                case F_ECRITUREC.ColumnName.EC_DateRegle:
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if(!item.EC_DateRegle.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_DateRegle;
                    break;
                case F_ECRITUREC.ColumnName.EC_RIB:
                    parameter.SqlDbType = SqlDbType.Int;
                    if(!item.EC_RIB.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_RIB;
                    break;
                case F_ECRITUREC.ColumnName.EC_DateOp:
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if(!item.EC_DateOp.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_DateOp;
                    break;
                case F_ECRITUREC.ColumnName.EC_NoCloture:
                    parameter.SqlDbType = SqlDbType.Int;
                    if(!item.EC_NoCloture.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_NoCloture;
                    break;
                case F_ECRITUREC.ColumnName.EC_ExportRappro:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.EC_ExportRappro.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_ExportRappro;
                    break;
                // GUID columns use UniqueIdentifier. A Guid? with a value is boxed as a plain
                // Guid, the same type the reader unboxes when the row comes back.
                case F_ECRITUREC.ColumnName.EC_FactureGUID:
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if(!item.EC_FactureGUID.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_FactureGUID;
                    break;
                case F_ECRITUREC.ColumnName.EC_DateCloture:
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if(!item.EC_DateCloture.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_DateCloture;
                    break;
                // cbMarq is sent as its current Int32 value, whatever it is, including 0 on an
                // entity that was created in code and never read from the table.
                case F_ECRITUREC.ColumnName.cbMarq:
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.cbMarq;
                    break;
                // cbCreateur is the only string sent as Char, a fixed-length non-Unicode type,
                // instead of VarChar. Null still maps to DBNull.Value as for the other strings.
                case F_ECRITUREC.ColumnName.cbCreateur:
                    parameter.SqlDbType = SqlDbType.Char;
                    if(item.cbCreateur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbCreateur;
                    break;
                case F_ECRITUREC.ColumnName.cbModification:
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if(!item.cbModification.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbModification;
                    break;
                case F_ECRITUREC.ColumnName.EC_FactureFile:
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if(!item.EC_FactureFile.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_FactureFile;
                    break;
                case F_ECRITUREC.ColumnName.cbHashDate:
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if(!item.cbHashDate.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbHashDate;
                    break;
                case F_ECRITUREC.ColumnName.cbCreation:
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if(!item.cbCreation.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbCreation;
                    break;
                case F_ECRITUREC.ColumnName.cbCreationUser:
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if(!item.cbCreationUser.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbCreationUser;
                    break;
                case F_ECRITUREC.ColumnName.EC_PaymentID:
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if(!item.EC_PaymentID.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_PaymentID;
                    break;
                case F_ECRITUREC.ColumnName.EC_PayNowUrl:
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.EC_PayNowUrl == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.EC_PayNowUrl;
                    break;
                // cbHashOrder and cbHashVersion come after EC_PayNowUrl here but before it in the
                // reader. The order of cases has no effect, because C# requires every case label
                // in a switch to be a distinct constant.
                case F_ECRITUREC.ColumnName.cbHashOrder:
                    parameter.SqlDbType = SqlDbType.Int;
                    if(!item.cbHashOrder.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbHashOrder;
                    break;
                case F_ECRITUREC.ColumnName.cbHashVersion:
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(!item.cbHashVersion.HasValue) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbHashVersion;
                    break;
                // An unknown column name returns null instead of throwing, and the SqlParameter
                // created above is dropped. Code that asks for a parameter must be ready for null.
                // A name typed with different casing or extra spaces also ends up here.
                default:
                    return null;
            }

            // Every case above reaches this line through break, so the returned parameter always
            // has a name, an explicit SqlDbType and a Value. That Value is DBNull.Value for any
            // nullable column without a value.
            return parameter;
        }
    }
}
