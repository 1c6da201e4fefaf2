/*
 * Converts rows of the F_REGTAXE table into F_REGTAXE entities and turns entity fields back into
 * typed SqlParameter objects, as the three overrides of the generic SageRepository base. Reading
 * goes through GetObjectFromDataRow: it reads each column by name, turns DBNull into null for
 * every column except EC_No and cbMarq, and does all assignments while the entity's IsInitializing
 * flag is set. Writing goes through GetSqlParameter: it takes one column name, picks a SqlDbType
 * that matches the CLR type the reader uses for that column, and sends a null property as
 * DBNull.Value. Both methods key on the same literal column names, so a column added, renamed or
 * retyped has to be changed in both places.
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
    /// Internal repository for the F_REGTAXE entity. It keeps no state of its own and only fills in
    /// the abstract members of SageRepository&lt;F_REGTAXE&gt;: the table name, the
    /// DataRow-to-entity mapping and the per-column parameter builder. Connections, query text and
    /// command execution are not handled here. The only input it takes is the ISageContext handed
    /// on to the base constructor.
    /// </summary>
    internal class F_REGTAXERepository : SageRepository<F_REGTAXE>
    {
        #region constructor
        /// <summary>
        /// Passes the context straight to the base constructor and stores nothing itself. Whatever
        /// the base class does with a null or shared context therefore applies unchanged to this
        /// repository.
        /// </summary>
        public F_REGTAXERepository(ISageContext context) : base(context)
        { }
        #endregion

        #region Abstract Methods
        /// <summary>
        /// Returns the fixed table name for this entity. The column names read in
        /// GetObjectFromDataRow and matched in GetSqlParameter are literals that belong with this
        /// table. If this name were pointed at another table without changing those literals, the
        /// two mappings would no longer line up with the columns actually queried.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_REGTAXE";
        }

        /// <summary>
        /// Builds one entity from one DataRow by reading every column by name and converting it to
        /// the property's CLR type. The row must contain every column named below, because the
        /// DataRow indexer throws when a name is absent; a query that selects only some of the
        /// columns cannot be mapped here. Nullable columns become null when the cell holds
        /// DBNull.Value. Value types are unboxed with exact casts, so a cell whose boxed type
        /// differs from the cast, such as an Int32 in a column read as Int16, throws
        /// InvalidCastException instead of being converted.
        /// </summary>
        protected override F_REGTAXE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set before any property is assigned and cleared only after the
            // last one, so every assignment below runs while the flag is true. Whatever the entity
            // does with that flag during loading is bracketed by this line and the one near the
            // end. If any cast below throws, the method leaves before the flag is cleared, but the
            // half-built item is never returned to the caller.
            var item = new F_REGTAXE {IsInitializing = true};
            // EC_No has no DBNull check. A NULL in this column makes the unbox throw
            // InvalidCastException, so the mapping requires EC_No to be present and non-null in
            // every row. The cast is to Int32, matching the SqlDbType.Int used for the same column
            // in GetSqlParameter.
            item.EC_No = (Int32)dataRow["EC_No"];
            // This is the pattern used for every nullable value column: compare the cell with
            // DBNull.Value, yield a typed null if it matches, otherwise unbox. For example, a cell
            // holding 42 gives RT_No = 42, while a NULL cell gives RT_No = null rather than 0. The
            // (Int32?)null cast lets both branches of the conditional share the type Int32?, so
            // the plain Int32 branch is lifted to a nullable.
            item.RT_No = (dataRow["RT_No"] == DBNull.Value) ? (Int32?)null : (Int32)dataRow["RT_No"];
            // RT_Type and the other Int16 properties are unboxed as Int16, so the cell must hold a
            // boxed 16-bit integer. A wider integer in the same cell would throw rather than
            // narrow. GetSqlParameter writes these columns back as SqlDbType.SmallInt.
            item.RT_Type = (dataRow["RT_Type"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["RT_Type"];
            // Date columns keep whatever DateTime the row holds, including its time part and Kind.
            // No conversion, rounding or truncation is done here, and GetSqlParameter sends the
            // same value back unchanged as SqlDbType.DateTime.
            item.RT_DateReg = (dataRow["RT_DateReg"] == DBNull.Value) ? (DateTime?)null : (DateTime)dataRow["RT_DateReg"];
            // RT_DatePiece is read independently of RT_DateReg. Nothing here compares the two
            // dates or requires one to be set when the other is, so either can be null on its own.
            item.RT_DatePiece = (dataRow["RT_DatePiece"] == DBNull.Value) ? (DateTime?)null : (DateTime)dataRow["RT_DatePiece"];
            // String columns use the inverted test (not DBNull, then cast) but reach the same
            // result: DBNull becomes null and any other value is cast to String as is. No trimming
            // happens, so values keep any trailing spaces they come back with. An empty string
            // stays empty rather than becoming null.
            item.CT_Num = (dataRow["CT_Num"] != DBNull.Value) ? (String)dataRow["CT_Num"] : null;
            // The TA_Provenance columns run from 01 to 10, and each is mapped on its own. A NULL
            // in one slot does not affect the others, so an entity can hold values in slots 01 and
            // 03 with slot 02 left null.
            item.TA_Provenance01 = (dataRow["TA_Provenance01"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_Provenance01"];
            item.TA_Provenance02 = (dataRow["TA_Provenance02"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_Provenance02"];
            item.TA_Provenance03 = (dataRow["TA_Provenance03"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_Provenance03"];
            item.TA_Provenance04 = (dataRow["TA_Provenance04"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_Provenance04"];
            item.TA_Provenance05 = (dataRow["TA_Provenance05"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_Provenance05"];
            item.TA_Provenance06 = (dataRow["TA_Provenance06"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_Provenance06"];
            item.TA_Provenance07 = (dataRow["TA_Provenance07"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_Provenance07"];
            item.TA_Provenance08 = (dataRow["TA_Provenance08"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_Provenance08"];
            item.TA_Provenance09 = (dataRow["TA_Provenance09"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_Provenance09"];
            item.TA_Provenance10 = (dataRow["TA_Provenance10"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_Provenance10"];
            // CG_Num01 to CG_Num10 are read as strings with the same DBNull-to-null rule as
            // CT_Num. GetSqlParameter sends each of them back as VarChar.
            item.CG_Num01 = (dataRow["CG_Num01"] != DBNull.Value) ? (String)dataRow["CG_Num01"] : null;
            item.CG_Num02 = (dataRow["CG_Num02"] != DBNull.Value) ? (String)dataRow["CG_Num02"] : null;
            item.CG_Num03 = (dataRow["CG_Num03"] != DBNull.Value) ? (String)dataRow["CG_Num03"] : null;
            item.CG_Num04 = (dataRow["CG_Num04"] != DBNull.Value) ? (String)dataRow["CG_Num04"] : null;
            item.CG_Num05 = (dataRow["CG_Num05"] != DBNull.Value) ? (String)dataRow["CG_Num05"] : null;
            item.CG_Num06 = (dataRow["CG_Num06"] != DBNull.Value) ? (String)dataRow["CG_Num06"] : null;
            item.CG_Num07 = (dataRow["CG_Num07"] != DBNull.Value) ? (String)dataRow["CG_Num07"] : null;
            item.CG_Num08 = (dataRow["CG_Num08"] != DBNull.Value) ? (String)dataRow["CG_Num08"] : null;
            item.CG_Num09 = (dataRow["CG_Num09"] != DBNull.Value) ? (String)dataRow["CG_Num09"] : null;
            item.CG_Num10 = (dataRow["CG_Num10"] != DBNull.Value) ? (String)dataRow["CG_Num10"] : null;
            // TA_TTaux01 to TA_TTaux10 are read as Int16, unlike the TA_Taux columns further down,
            // which are read as Decimal. The two groups differ by a single letter in their names,
            // so the casts here and the SqlDbType chosen for each in GetSqlParameter must not be
            // swapped when editing either group.
            item.TA_TTaux01 = (dataRow["TA_TTaux01"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_TTaux01"];
            item.TA_TTaux02 = (dataRow["TA_TTaux02"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_TTaux02"];
            item.TA_TTaux03 = (dataRow["TA_TTaux03"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_TTaux03"];
            item.TA_TTaux04 = (dataRow["TA_TTaux04"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_TTaux04"];
            item.TA_TTaux05 = (dataRow["TA_TTaux05"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_TTaux05"];
            item.TA_TTaux06 = (dataRow["TA_TTaux06"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_TTaux06"];
            item.TA_TTaux07 = (dataRow["TA_TTaux07"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_TTaux07"];
            item.TA_TTaux08 = (dataRow["TA_TTaux08"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_TTaux08"];
            item.TA_TTaux09 = (dataRow["TA_TTaux09"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_TTaux09"];
            item.TA_TTaux10 = (dataRow["TA_TTaux10"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["TA_TTaux10"];
            // TA_Taux, RT_Base and RT_Montant columns are all unboxed as Decimal, which keeps the
            // stored value exactly with no floating-point rounding. For example, a cell holding
            // 19.60 gives 19.60m, with its scale kept. Each one is null when its cell is DBNull.
            item.TA_Taux01 = (dataRow["TA_Taux01"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["TA_Taux01"];
            item.TA_Taux02 = (dataRow["TA_Taux02"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["TA_Taux02"];
            item.TA_Taux03 = (dataRow["TA_Taux03"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["TA_Taux03"];
            item.TA_Taux04 = (dataRow["TA_Taux04"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["TA_Taux04"];
            item.TA_Taux05 = (dataRow["TA_Taux05"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["TA_Taux05"];
            item.TA_Taux06 = (dataRow["TA_Taux06"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["TA_Taux06"];
            item.TA_Taux07 = (dataRow["TA_Taux07"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["TA_Taux07"];
            item.TA_Taux08 = (dataRow["TA_Taux08"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["TA_Taux08"];
            item.TA_Taux09 = (dataRow["TA_Taux09"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["TA_Taux09"];
            item.TA_Taux10 = (dataRow["TA_Taux10"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["TA_Taux10"];
            // RT_Base01 to RT_Base10 follow the same Decimal rule. Each slot is read on its own,
            // and nothing here checks that an RT_Base slot and the TA_Taux or RT_Montant slot with
            // the same number are set together.
            item.RT_Base01 = (dataRow["RT_Base01"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Base01"];
            item.RT_Base02 = (dataRow["RT_Base02"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Base02"];
            item.RT_Base03 = (dataRow["RT_Base03"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Base03"];
            item.RT_Base04 = (dataRow["RT_Base04"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Base04"];
            item.RT_Base05 = (dataRow["RT_Base05"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Base05"];
            item.RT_Base06 = (dataRow["RT_Base06"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Base06"];
            item.RT_Base07 = (dataRow["RT_Base07"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Base07"];
            item.RT_Base08 = (dataRow["RT_Base08"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Base08"];
            item.RT_Base09 = (dataRow["RT_Base09"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Base09"];
            item.RT_Base10 = (dataRow["RT_Base10"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Base10"];
            // RT_Montant01 to RT_Montant10 are copied as stored. No value is computed from the
            // matching RT_Base or TA_Taux slot, so the entity holds exactly what sits in the row,
            // including a null in a slot whose neighbours have values.
            item.RT_Montant01 = (dataRow["RT_Montant01"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Montant01"];
            item.RT_Montant02 = (dataRow["RT_Montant02"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Montant02"];
            item.RT_Montant03 = (dataRow["RT_Montant03"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Montant03"];
            item.RT_Montant04 = (dataRow["RT_Montant04"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Montant04"];
            item.RT_Montant05 = (dataRow["RT_Montant05"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Montant05"];
            item.RT_Montant06 = (dataRow["RT_Montant06"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Montant06"];
            item.RT_Montant07 = (dataRow["RT_Montant07"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Montant07"];
            item.RT_Montant08 = (dataRow["RT_Montant08"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Montant08"];
            item.RT_Montant09 = (dataRow["RT_Montant09"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Montant09"];
            item.RT_Montant10 = (dataRow["RT_Montant10"] == DBNull.Value) ? (Decimal?)null : (Decimal)dataRow["RT_Montant10"];
            // TA_Code01 to TA_Code10 are strings read with the DBNull-to-null rule. Like every
            // string column in this method, they are neither trimmed nor checked for length or
            // content.
            item.TA_Code01 = (dataRow["TA_Code01"] != DBNull.Value) ? (String)dataRow["TA_Code01"] : null;
            item.TA_Code02 = (dataRow["TA_Code02"] != DBNull.Value) ? (String)dataRow["TA_Code02"] : null;
            item.TA_Code03 = (dataRow["TA_Code03"] != DBNull.Value) ? (String)dataRow["TA_Code03"] : null;
            item.TA_Code04 = (dataRow["TA_Code04"] != DBNull.Value) ? (String)dataRow["TA_Code04"] : null;
            item.TA_Code05 = (dataRow["TA_Code05"] != DBNull.Value) ? (String)dataRow["TA_Code05"] : null;
            item.TA_Code06 = (dataRow["TA_Code06"] != DBNull.Value) ? (String)dataRow["TA_Code06"] : null;
            item.TA_Code07 = (dataRow["TA_Code07"] != DBNull.Value) ? (String)dataRow["TA_Code07"] : null;
            item.TA_Code08 = (dataRow["TA_Code08"] != DBNull.Value) ? (String)dataRow["TA_Code08"] : null;
            item.TA_Code09 = (dataRow["TA_Code09"] != DBNull.Value) ? (String)dataRow["TA_Code09"] : null;
            item.TA_Code10 = (dataRow["TA_Code10"] != DBNull.Value) ? (String)dataRow["TA_Code10"] : null;
            // JM_Date is a nullable DateTime read the same way as RT_DateReg. A NULL cell leaves
            // the property null rather than DateTime.MinValue, so code that reads the entity must
            // test HasValue before using it.
            item.JM_Date = (dataRow["JM_Date"] == DBNull.Value) ? (DateTime?)null : (DateTime)dataRow["JM_Date"];
            // RT_NbFactures is read as a String, not a number. The cell must therefore hold
            // character data, since casting a boxed numeric value to String throws
            // InvalidCastException. GetSqlParameter likewise sends it as VarChar.
            item.RT_NbFactures = (dataRow["RT_NbFactures"] != DBNull.Value) ? (String)dataRow["RT_NbFactures"] : null;
            item.RT_TypeTransac = (dataRow["RT_TypeTransac"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["RT_TypeTransac"];
            // RT_NumeroDe and RT_NumeroA are separate nullable strings. Nothing here relates one
            // to the other, so either can be null while the other is set.
            item.RT_NumeroDe = (dataRow["RT_NumeroDe"] != DBNull.Value) ? (String)dataRow["RT_NumeroDe"] : null;
            item.RT_NumeroA = (dataRow["RT_NumeroA"] != DBNull.Value) ? (String)dataRow["RT_NumeroA"] : null;
            // RT_FactureRectif and RT_Motif follow the same string rule. A DBNull cell gives null,
            // and anything else is kept exactly as returned.
            item.RT_FactureRectif = (dataRow["RT_FactureRectif"] != DBNull.Value) ? (String)dataRow["RT_FactureRectif"] : null;
            item.RT_Motif = (dataRow["RT_Motif"] != DBNull.Value) ? (String)dataRow["RT_Motif"] : null;
            // cbMarq, like EC_No, has no DBNull check and is unboxed straight to Int32, so a NULL
            // there throws InvalidCastException. These are the only two columns this mapping
            // treats as required.
            item.cbMarq = (Int32)dataRow["cbMarq"];
            // cbCreateur is read as a plain String here but written back as SqlDbType.Char rather
            // than VarChar. It is the only string column handled that way in GetSqlParameter.
            item.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (String)dataRow["cbCreateur"] : null;
            // cbModification and cbCreation are nullable DateTime values copied as they come. This
            // method neither sets nor updates them; it only reflects what the row already holds.
            item.cbModification = (dataRow["cbModification"] == DBNull.Value) ? (DateTime?)null : (DateTime)dataRow["cbModification"];
            item.cbCreation = (dataRow["cbCreation"] == DBNull.Value) ? (DateTime?)null : (DateTime)dataRow["cbCreation"];
            // cbCreationUser is the only Guid column. It is unboxed as Guid, so the cell must hold
            // a boxed Guid, and GetSqlParameter pairs it with SqlDbType.UniqueIdentifier so the
            // value can go back without conversion.
            item.cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value) ? (Guid?)null : (Guid)dataRow["cbCreationUser"];
            // The RT_TypeLigne columns come last in the mapping, but each one reads its own named
            // cell. The order of these assignments carries no meaning beyond all of them falling
            // between the two IsInitializing lines.
            item.RT_TypeLigne01 = (dataRow["RT_TypeLigne01"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["RT_TypeLigne01"];
            item.RT_TypeLigne02 = (dataRow["RT_TypeLigne02"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["RT_TypeLigne02"];
            item.RT_TypeLigne03 = (dataRow["RT_TypeLigne03"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["RT_TypeLigne03"];
            item.RT_TypeLigne04 = (dataRow["RT_TypeLigne04"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["RT_TypeLigne04"];
            item.RT_TypeLigne05 = (dataRow["RT_TypeLigne05"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["RT_TypeLigne05"];
            item.RT_TypeLigne06 = (dataRow["RT_TypeLigne06"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["RT_TypeLigne06"];
            item.RT_TypeLigne07 = (dataRow["RT_TypeLigne07"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["RT_TypeLigne07"];
            item.RT_TypeLigne08 = (dataRow["RT_TypeLigne08"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["RT_TypeLigne08"];
            item.RT_TypeLigne09 = (dataRow["RT_TypeLigne09"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["RT_TypeLigne09"];
            item.RT_TypeLigne10 = (dataRow["RT_TypeLigne10"] == DBNull.Value) ? (Int16?)null : (Int16)dataRow["RT_TypeLigne10"];

            // The flag is cleared only after every property is set, which marks the item as fully
            // loaded. Moving this line up would let the remaining assignments run with the flag
            // false.
            item.IsInitializing = false;

            // A new entity is created on every call and nothing is cached, so mapping the same row
            // twice gives two separate objects.
            return item;
        }

        /// <summary>
        /// Builds the parameter for one column of the given item. It picks the SqlDbType that
        /// matches the CLR type GetObjectFromDataRow reads for that column, and copies the property
        /// value, or DBNull.Value when the property is null. The switch compares fieldName with
        /// ordinal, case-sensitive string equality, so only the exact names listed produce a
        /// parameter. Any other name, including one that differs only in letter case, returns null.
        /// A null item throws NullReferenceException for every listed name, since each case reads a
        /// property of it.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_REGTAXE item)
        {
            // A fresh parameter is created on every call, even when fieldName turns out to be
            // unknown and the default branch discards it by returning null.
            var sqlParameter = new SqlParameter();

            // The parameter name is the raw fieldName passed through StringTool.RemoveDiacritics
            // and prefixed with @, while the switch below still matches on the raw fieldName. Any
            // command text that uses the parameter has to refer to it by this transformed name,
            // not necessarily by the case label.
            sqlParameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";

            // Each case sets SqlDbType explicitly instead of letting SqlClient infer it from the
            // value. This keeps the type fixed even when Value is DBNull.Value, which carries no
            // type of its own.
            switch (fieldName)
            {
                // EC_No is written unconditionally because the property is non-nullable. The Int32
                // is boxed into Value and sent as SqlDbType.Int, mirroring the required Int32 read
                // of the same column.
                case "EC_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.EC_No;
                    break;
                // This is the pattern for every nullable value column. When HasValue is false, the
                // value is replaced with DBNull.Value, because SqlClient treats a parameter whose
                // Value is null as not supplied rather than as SQL NULL. When HasValue is true,
                // assigning the Int32? to the object-typed Value boxes the underlying int, so
                // RT_No = 7 is sent as the integer 7.
                case "RT_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.RT_No.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_No;
                    }
                    break;
                // RT_Type is sent as SqlDbType.SmallInt, the SQL counterpart of the Int16 it is
                // read as. Every Int16 value fits the smallint range of -32768 to 32767, so a
                // value read from a row can always be written back.
                case "RT_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_Type.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Type;
                    }
                    break;
                // Dates are sent as SqlDbType.DateTime. A DateTime earlier than that SQL type's
                // lower bound, such as DateTime.MinValue, cannot be represented and is rejected
                // when the command runs. The type also stores time only to about a three-hundredth
                // of a second, so finer detail is rounded on the server. A null property is sent
                // as NULL.
                case "RT_DateReg":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.RT_DateReg.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_DateReg;
                    }
                    break;
                // RT_DatePiece uses the same DateTime pattern as RT_DateReg, so the same range and
                // rounding limits apply to it.
                case "RT_DatePiece":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.RT_DatePiece.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_DatePiece;
                    }
                    break;
                // Strings use a null test instead of HasValue. A null reference becomes
                // DBNull.Value, while an empty string is sent as an empty VarChar, not as NULL. No
                // Size is set here, so the length is left to SqlClient.
                case "CT_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Num == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Num;
                    }
                    break;
                // The ten TA_Provenance cases repeat the SmallInt pattern one slot at a time. Each
                // case reads only its own property, so a request for TA_Provenance04 gets that
                // slot's value or NULL, whatever the other slots hold.
                case "TA_Provenance01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Provenance01.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Provenance01;
                    }
                    break;
                case "TA_Provenance02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Provenance02.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Provenance02;
                    }
                    break;
                case "TA_Provenance03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Provenance03.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Provenance03;
                    }
                    break;
                case "TA_Provenance04":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Provenance04.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Provenance04;
                    }
                    break;
                case "TA_Provenance05":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Provenance05.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Provenance05;
                    }
                    break;
                case "TA_Provenance06":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Provenance06.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Provenance06;
                    }
                    break;
                case "TA_Provenance07":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Provenance07.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Provenance07;
                    }
                    break;
                case "TA_Provenance08":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Provenance08.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Provenance08;
                    }
                    break;
                case "TA_Provenance09":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Provenance09.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Provenance09;
                    }
                    break;
                case "TA_Provenance10":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Provenance10.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Provenance10;
                    }
                    break;
                // CG_Num01 to CG_Num10 each map to VarChar with the null-to-DBNull rule, matching
                // how GetObjectFromDataRow reads them as strings.
                case "CG_Num01":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num01 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_Num01;
                    }
                    break;
                case "CG_Num02":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num02 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_Num02;
                    }
                    break;
                case "CG_Num03":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num03 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_Num03;
                    }
                    break;
                case "CG_Num04":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num04 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_Num04;
                    }
                    break;
                case "CG_Num05":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num05 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_Num05;
                    }
                    break;
                case "CG_Num06":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num06 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_Num06;
                    }
                    break;
                case "CG_Num07":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num07 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_Num07;
                    }
                    break;
                case "CG_Num08":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num08 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_Num08;
                    }
                    break;
                case "CG_Num09":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num09 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_Num09;
                    }
                    break;
                case "CG_Num10":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num10 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_Num10;
                    }
                    break;
                // TA_TTaux slots are sent as SmallInt, while the TA_Taux slots that follow are
                // sent as Decimal. Keeping these SqlDbType choices paired with the Int16 and
                // Decimal casts in the reader is what lets a value read from a row be written back
                // without conversion.
                case "TA_TTaux01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_TTaux01.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_TTaux01;
                    }
                    break;
                case "TA_TTaux02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_TTaux02.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_TTaux02;
                    }
                    break;
                case "TA_TTaux03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_TTaux03.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_TTaux03;
                    }
                    break;
                case "TA_TTaux04":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_TTaux04.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_TTaux04;
                    }
                    break;
                case "TA_TTaux05":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_TTaux05.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_TTaux05;
                    }
                    break;
                case "TA_TTaux06":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_TTaux06.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_TTaux06;
                    }
                    break;
                case "TA_TTaux07":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_TTaux07.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_TTaux07;
                    }
                    break;
                case "TA_TTaux08":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_TTaux08.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_TTaux08;
                    }
                    break;
                case "TA_TTaux09":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_TTaux09.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_TTaux09;
                    }
                    break;
                case "TA_TTaux10":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_TTaux10.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_TTaux10;
                    }
                    break;
                // Decimal parameters get only a type and a value here; Precision and Scale are not
                // set on the parameter. For example, a TA_Taux01 of 19.60m is boxed and passed as
                // that decimal, while a null slot is sent as NULL.
                case "TA_Taux01":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TA_Taux01.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Taux01;
                    }
                    break;
                case "TA_Taux02":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TA_Taux02.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Taux02;
                    }
                    break;
                case "TA_Taux03":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TA_Taux03.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Taux03;
                    }
                    break;
                case "TA_Taux04":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TA_Taux04.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Taux04;
                    }
                    break;
                case "TA_Taux05":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TA_Taux05.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Taux05;
                    }
                    break;
                case "TA_Taux06":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TA_Taux06.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Taux06;
                    }
                    break;
                case "TA_Taux07":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TA_Taux07.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Taux07;
                    }
                    break;
                case "TA_Taux08":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TA_Taux08.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Taux08;
                    }
                    break;
                case "TA_Taux09":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TA_Taux09.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Taux09;
                    }
                    break;
                case "TA_Taux10":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TA_Taux10.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Taux10;
                    }
                    break;
                // RT_Base01 to RT_Base10 follow the same Decimal pattern. No case derives one
                // column from another, so each parameter carries exactly the property value the
                // item holds.
                case "RT_Base01":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Base01.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Base01;
                    }
                    break;
                case "RT_Base02":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Base02.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Base02;
                    }
                    break;
                case "RT_Base03":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Base03.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Base03;
                    }
                    break;
                case "RT_Base04":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Base04.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Base04;
                    }
                    break;
                case "RT_Base05":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Base05.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Base05;
                    }
                    break;
                case "RT_Base06":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Base06.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Base06;
                    }
                    break;
                case "RT_Base07":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Base07.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Base07;
                    }
                    break;
                case "RT_Base08":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Base08.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Base08;
                    }
                    break;
                case "RT_Base09":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Base09.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Base09;
                    }
                    break;
                case "RT_Base10":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Base10.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Base10;
                    }
                    break;
                // RT_Montant slots are copied from the item as they are. Nothing computes them
                // from the matching RT_Base or TA_Taux slot before they are sent, so keeping those
                // values consistent is up to the code that fills the item.
                case "RT_Montant01":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Montant01.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Montant01;
                    }
                    break;
                case "RT_Montant02":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Montant02.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Montant02;
                    }
                    break;
                case "RT_Montant03":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Montant03.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Montant03;
                    }
                    break;
                case "RT_Montant04":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Montant04.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Montant04;
                    }
                    break;
                case "RT_Montant05":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Montant05.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Montant05;
                    }
                    break;
                case "RT_Montant06":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Montant06.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Montant06;
                    }
                    break;
                case "RT_Montant07":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Montant07.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Montant07;
                    }
                    break;
                case "RT_Montant08":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Montant08.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Montant08;
                    }
                    break;
                case "RT_Montant09":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Montant09.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Montant09;
                    }
                    break;
                case "RT_Montant10":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.RT_Montant10.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Montant10;
                    }
                    break;
                // TA_Code01 to TA_Code10 are VarChar parameters. As with every string case, null
                // and empty stay distinct: null becomes DBNull.Value and "" is sent as an empty
                // string.
                case "TA_Code01":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code01 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Code01;
                    }
                    break;
                case "TA_Code02":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code02 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Code02;
                    }
                    break;
                case "TA_Code03":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code03 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Code03;
                    }
                    break;
                case "TA_Code04":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code04 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Code04;
                    }
                    break;
                case "TA_Code05":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code05 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Code05;
                    }
                    break;
                case "TA_Code06":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code06 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Code06;
                    }
                    break;
                case "TA_Code07":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code07 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Code07;
                    }
                    break;
                case "TA_Code08":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code08 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Code08;
                    }
                    break;
                case "TA_Code09":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code09 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Code09;
                    }
                    break;
                case "TA_Code10":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code10 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.TA_Code10;
                    }
                    break;
                // JM_Date uses the same DateTime pattern as RT_DateReg. A null date is sent as
                // NULL, and a set date is boxed as a DateTime under the same range limits.
                case "JM_Date":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.JM_Date.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.JM_Date;
                    }
                    break;
                // RT_NbFactures is sent as VarChar because the entity holds it as a string. No
                // numeric format is enforced here, so whatever text the property holds is passed
                // through unchanged.
                case "RT_NbFactures":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RT_NbFactures == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_NbFactures;
                    }
                    break;
                // RT_TypeTransac pairs with the Int16 read of the same column. It is sent as
                // SmallInt, or as NULL when the property has no value.
                case "RT_TypeTransac":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_TypeTransac.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_TypeTransac;
                    }
                    break;
                // RT_NumeroDe is written without looking at RT_NumeroA, so one can go out as NULL
                // while the other carries text.
                case "RT_NumeroDe":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RT_NumeroDe == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_NumeroDe;
                    }
                    break;
                case "RT_NumeroA":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RT_NumeroA == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_NumeroA;
                    }
                    break;
                // RT_FactureRectif and the RT_Motif case after it are VarChar strings with the
                // same null rule and no length or content check.
                case "RT_FactureRectif":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RT_FactureRectif == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_FactureRectif;
                    }
                    break;
                case "RT_Motif":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RT_Motif == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_Motif;
                    }
                    break;
                // cbMarq is written without a null branch because the property is a plain Int32.
                // This mirrors the required read, so the parameter always carries a number.
                case "cbMarq":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.cbMarq;
                    break;
                // cbCreateur is the only string case sent as SqlDbType.Char instead of VarChar. A
                // null reference still becomes DBNull.Value, as in the other string cases.
                case "cbCreateur":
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
                // cbModification and the cbCreation case after it are sent like the other DateTime
                // columns. This method passes on whatever the item holds and never fills them in
                // itself.
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbModification.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbModification;
                    }
                    break;
                case "cbCreation":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbCreation.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbCreation;
                    }
                    break;
                // A Guid? with a value is boxed as a Guid and matched to
                // SqlDbType.UniqueIdentifier. Only a missing value becomes NULL.
                case "cbCreationUser":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.cbCreationUser.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbCreationUser;
                    }
                    break;
                // The RT_TypeLigne cases close the list with the same SmallInt pattern. A new
                // column needs its own case here and its own line in GetObjectFromDataRow; without
                // the case this method returns null for it, and without the line the entity never
                // receives its value.
                case "RT_TypeLigne01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_TypeLigne01.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_TypeLigne01;
                    }
                    break;
                case "RT_TypeLigne02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_TypeLigne02.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_TypeLigne02;
                    }
                    break;
                case "RT_TypeLigne03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_TypeLigne03.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_TypeLigne03;
                    }
                    break;
                case "RT_TypeLigne04":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_TypeLigne04.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_TypeLigne04;
                    }
                    break;
                case "RT_TypeLigne05":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_TypeLigne05.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_TypeLigne05;
                    }
                    break;
                case "RT_TypeLigne06":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_TypeLigne06.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_TypeLigne06;
                    }
                    break;
                case "RT_TypeLigne07":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_TypeLigne07.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_TypeLigne07;
                    }
                    break;
                case "RT_TypeLigne08":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_TypeLigne08.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_TypeLigne08;
                    }
                    break;
                case "RT_TypeLigne09":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_TypeLigne09.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_TypeLigne09;
                    }
                    break;
                case "RT_TypeLigne10":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.RT_TypeLigne10.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RT_TypeLigne10;
                    }
                    break;
                // Any fieldName without a case ends here and yields null instead of a parameter or
                // an exception. Callers have to check the result, since nothing in this method
                // reports which name was unknown.
                default:
                    return null;
            }

            // Reached only through a break, so the returned parameter always has its name,
            // SqlDbType and Value set. Value is either the boxed property or DBNull.Value.
            return sqlParameter;
        }
        #endregion
    }
}
