/*
 * Converts between rows of the F_REGTAXE table and Dto.F_REGTAXE objects, in both directions, for
 * the generic SageRepositoryV1 base. GetTableName tells the base which table to use.
 * GetObjectFromDataRow reads every column of a fetched DataRow by name into a new DTO. It turns
 * DBNull into null and unboxes everything else to the matching CLR type. GetSqlParameter goes the
 * other way: given one property name and a DTO, it builds a typed SqlParameter whose value is that
 * property, or DBNull when the property is null. The two mapping methods cover the same set of
 * columns and keep no state between calls, so each call stands on its own.
 */
using Veldevo.SageFramework.Dal._100C_V9.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V9.Repository
{
    /// <summary>
    /// Closes the generic repository over Dto.F_REGTAXE and supplies the table-specific parts: the
    /// table name, row-to-object mapping and object-to-parameter mapping. Because it is internal,
    /// only code in this assembly can create it directly.
    /// </summary>
    internal class F_REGTAXERepository : SageRepositoryV1<Dto.F_REGTAXE>
    {
        /// <summary>
        /// Holds no state of its own; the context is passed straight to the base constructor.
        /// </summary>
        public F_REGTAXERepository(ISageContext context) : base(context)
        {

        }

        /// <summary>
        /// Returns a constant, so the name must stay in step with the column names read in
        /// GetObjectFromDataRow and with the DTO properties matched in GetSqlParameter.
        /// </summary>
        public override string GetTableName()
        {
            return "F_REGTAXE";
        }

        /// <summary>
        /// Reads columns by name, so their order in the row does not matter. The row must still
        /// contain every column listed here: the DataRow indexer throws ArgumentException for a
        /// missing column name, so a query that selects only some columns cannot be mapped by this
        /// method.
        /// </summary>
        public override Dto.F_REGTAXE GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag is set in the object initializer, before any property is assigned, and is
            // cleared again only after the last one. Whatever the DTO does differently while
            // IsInitializing is true therefore applies to every assignment below.
            Dto.F_REGTAXE rowValue = new Dto.F_REGTAXE() { IsInitializing = true };
            // EC_No is read with no DBNull check, so a NULL in this column throws
            // InvalidCastException. Unboxing also needs the exact stored type: a column that
            // reaches the DataRow as anything other than a boxed int fails here too.
            rowValue.EC_No = (int)dataRow["EC_No"];
            // Pattern for nullable columns: DBNull becomes null; anything else is unboxed to the
            // nullable type. For example, a stored 42 arrives as a boxed int, (int?) unboxes it to
            // 42, and a NULL gives RT_No == null rather than 0.
            rowValue.RT_No = (dataRow["RT_No"] == DBNull.Value) ? null : (int?)dataRow["RT_No"];
            // SQL smallint arrives as a boxed short, so the cast is to short?; a column that came
            // back as a boxed int would throw here instead of narrowing.
            rowValue.RT_Type = (dataRow["RT_Type"] == DBNull.Value) ? null : (short?)dataRow["RT_Type"];
            // SQL datetime values arrive as boxed DateTime; both RT_DateReg and RT_DatePiece keep
            // null for empty dates rather than DateTime.MinValue.
            rowValue.RT_DateReg = (dataRow["RT_DateReg"] == DBNull.Value) ? null : (System.DateTime?)dataRow["RT_DateReg"];
            rowValue.RT_DatePiece = (dataRow["RT_DatePiece"] == DBNull.Value) ? null : (System.DateTime?)dataRow["RT_DatePiece"];
            // Text columns use a plain reference cast, which gives the string as stored. An empty
            // string stays empty; only DBNull becomes null.
            rowValue.CT_Num = (dataRow["CT_Num"] == DBNull.Value) ? null : (string)dataRow["CT_Num"];
            // First of several groups of ten numbered columns (01 to 10). Each slot is read on its
            // own, so an unused slot simply stays null and a filled slot does not need the slots
            // before it to be filled.
            rowValue.TA_Provenance01 = (dataRow["TA_Provenance01"] == DBNull.Value) ? null : (short?)dataRow["TA_Provenance01"];
            rowValue.TA_Provenance02 = (dataRow["TA_Provenance02"] == DBNull.Value) ? null : (short?)dataRow["TA_Provenance02"];
            rowValue.TA_Provenance03 = (dataRow["TA_Provenance03"] == DBNull.Value) ? null : (short?)dataRow["TA_Provenance03"];
            rowValue.TA_Provenance04 = (dataRow["TA_Provenance04"] == DBNull.Value) ? null : (short?)dataRow["TA_Provenance04"];
            rowValue.TA_Provenance05 = (dataRow["TA_Provenance05"] == DBNull.Value) ? null : (short?)dataRow["TA_Provenance05"];
            rowValue.TA_Provenance06 = (dataRow["TA_Provenance06"] == DBNull.Value) ? null : (short?)dataRow["TA_Provenance06"];
            rowValue.TA_Provenance07 = (dataRow["TA_Provenance07"] == DBNull.Value) ? null : (short?)dataRow["TA_Provenance07"];
            rowValue.TA_Provenance08 = (dataRow["TA_Provenance08"] == DBNull.Value) ? null : (short?)dataRow["TA_Provenance08"];
            rowValue.TA_Provenance09 = (dataRow["TA_Provenance09"] == DBNull.Value) ? null : (short?)dataRow["TA_Provenance09"];
            rowValue.TA_Provenance10 = (dataRow["TA_Provenance10"] == DBNull.Value) ? null : (short?)dataRow["TA_Provenance10"];
            // The CG_Num slots are text and follow the same null rule as CT_Num; slot N here is
            // read independently of slot N in the other groups.
            rowValue.CG_Num01 = (dataRow["CG_Num01"] == DBNull.Value) ? null : (string)dataRow["CG_Num01"];
            rowValue.CG_Num02 = (dataRow["CG_Num02"] == DBNull.Value) ? null : (string)dataRow["CG_Num02"];
            rowValue.CG_Num03 = (dataRow["CG_Num03"] == DBNull.Value) ? null : (string)dataRow["CG_Num03"];
            rowValue.CG_Num04 = (dataRow["CG_Num04"] == DBNull.Value) ? null : (string)dataRow["CG_Num04"];
            rowValue.CG_Num05 = (dataRow["CG_Num05"] == DBNull.Value) ? null : (string)dataRow["CG_Num05"];
            rowValue.CG_Num06 = (dataRow["CG_Num06"] == DBNull.Value) ? null : (string)dataRow["CG_Num06"];
            rowValue.CG_Num07 = (dataRow["CG_Num07"] == DBNull.Value) ? null : (string)dataRow["CG_Num07"];
            rowValue.CG_Num08 = (dataRow["CG_Num08"] == DBNull.Value) ? null : (string)dataRow["CG_Num08"];
            rowValue.CG_Num09 = (dataRow["CG_Num09"] == DBNull.Value) ? null : (string)dataRow["CG_Num09"];
            rowValue.CG_Num10 = (dataRow["CG_Num10"] == DBNull.Value) ? null : (string)dataRow["CG_Num10"];
            // The TA_TTaux slots are smallint and are unboxed as short?, separately from the
            // decimal TA_Taux slots that follow.
            rowValue.TA_TTaux01 = (dataRow["TA_TTaux01"] == DBNull.Value) ? null : (short?)dataRow["TA_TTaux01"];
            rowValue.TA_TTaux02 = (dataRow["TA_TTaux02"] == DBNull.Value) ? null : (short?)dataRow["TA_TTaux02"];
            rowValue.TA_TTaux03 = (dataRow["TA_TTaux03"] == DBNull.Value) ? null : (short?)dataRow["TA_TTaux03"];
            rowValue.TA_TTaux04 = (dataRow["TA_TTaux04"] == DBNull.Value) ? null : (short?)dataRow["TA_TTaux04"];
            rowValue.TA_TTaux05 = (dataRow["TA_TTaux05"] == DBNull.Value) ? null : (short?)dataRow["TA_TTaux05"];
            rowValue.TA_TTaux06 = (dataRow["TA_TTaux06"] == DBNull.Value) ? null : (short?)dataRow["TA_TTaux06"];
            rowValue.TA_TTaux07 = (dataRow["TA_TTaux07"] == DBNull.Value) ? null : (short?)dataRow["TA_TTaux07"];
            rowValue.TA_TTaux08 = (dataRow["TA_TTaux08"] == DBNull.Value) ? null : (short?)dataRow["TA_TTaux08"];
            rowValue.TA_TTaux09 = (dataRow["TA_TTaux09"] == DBNull.Value) ? null : (short?)dataRow["TA_TTaux09"];
            rowValue.TA_TTaux10 = (dataRow["TA_TTaux10"] == DBNull.Value) ? null : (short?)dataRow["TA_TTaux10"];
            // Decimal columns arrive as boxed decimal, so unboxing keeps the stored value without
            // any floating-point conversion; a NULL slot becomes null, not 0.
            rowValue.TA_Taux01 = (dataRow["TA_Taux01"] == DBNull.Value) ? null : (decimal?)dataRow["TA_Taux01"];
            rowValue.TA_Taux02 = (dataRow["TA_Taux02"] == DBNull.Value) ? null : (decimal?)dataRow["TA_Taux02"];
            rowValue.TA_Taux03 = (dataRow["TA_Taux03"] == DBNull.Value) ? null : (decimal?)dataRow["TA_Taux03"];
            rowValue.TA_Taux04 = (dataRow["TA_Taux04"] == DBNull.Value) ? null : (decimal?)dataRow["TA_Taux04"];
            rowValue.TA_Taux05 = (dataRow["TA_Taux05"] == DBNull.Value) ? null : (decimal?)dataRow["TA_Taux05"];
            rowValue.TA_Taux06 = (dataRow["TA_Taux06"] == DBNull.Value) ? null : (decimal?)dataRow["TA_Taux06"];
            rowValue.TA_Taux07 = (dataRow["TA_Taux07"] == DBNull.Value) ? null : (decimal?)dataRow["TA_Taux07"];
            rowValue.TA_Taux08 = (dataRow["TA_Taux08"] == DBNull.Value) ? null : (decimal?)dataRow["TA_Taux08"];
            rowValue.TA_Taux09 = (dataRow["TA_Taux09"] == DBNull.Value) ? null : (decimal?)dataRow["TA_Taux09"];
            rowValue.TA_Taux10 = (dataRow["TA_Taux10"] == DBNull.Value) ? null : (decimal?)dataRow["TA_Taux10"];
            // The RT_Base slots use the same decimal? unboxing; a zero in the column is kept as 0
            // and is distinct from a NULL slot.
            rowValue.RT_Base01 = (dataRow["RT_Base01"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Base01"];
            rowValue.RT_Base02 = (dataRow["RT_Base02"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Base02"];
            rowValue.RT_Base03 = (dataRow["RT_Base03"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Base03"];
            rowValue.RT_Base04 = (dataRow["RT_Base04"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Base04"];
            rowValue.RT_Base05 = (dataRow["RT_Base05"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Base05"];
            rowValue.RT_Base06 = (dataRow["RT_Base06"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Base06"];
            rowValue.RT_Base07 = (dataRow["RT_Base07"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Base07"];
            rowValue.RT_Base08 = (dataRow["RT_Base08"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Base08"];
            rowValue.RT_Base09 = (dataRow["RT_Base09"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Base09"];
            rowValue.RT_Base10 = (dataRow["RT_Base10"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Base10"];
            // The RT_Montant slots are decimal? as well; the ten amounts are copied as stored, and
            // this method computes nothing between bases, rates and amounts.
            rowValue.RT_Montant01 = (dataRow["RT_Montant01"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Montant01"];
            rowValue.RT_Montant02 = (dataRow["RT_Montant02"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Montant02"];
            rowValue.RT_Montant03 = (dataRow["RT_Montant03"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Montant03"];
            rowValue.RT_Montant04 = (dataRow["RT_Montant04"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Montant04"];
            rowValue.RT_Montant05 = (dataRow["RT_Montant05"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Montant05"];
            rowValue.RT_Montant06 = (dataRow["RT_Montant06"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Montant06"];
            rowValue.RT_Montant07 = (dataRow["RT_Montant07"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Montant07"];
            rowValue.RT_Montant08 = (dataRow["RT_Montant08"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Montant08"];
            rowValue.RT_Montant09 = (dataRow["RT_Montant09"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Montant09"];
            rowValue.RT_Montant10 = (dataRow["RT_Montant10"] == DBNull.Value) ? null : (decimal?)dataRow["RT_Montant10"];
            // The TA_Code slots are text; as with the other groups, each numbered slot maps to the
            // property with the same suffix.
            rowValue.TA_Code01 = (dataRow["TA_Code01"] == DBNull.Value) ? null : (string)dataRow["TA_Code01"];
            rowValue.TA_Code02 = (dataRow["TA_Code02"] == DBNull.Value) ? null : (string)dataRow["TA_Code02"];
            rowValue.TA_Code03 = (dataRow["TA_Code03"] == DBNull.Value) ? null : (string)dataRow["TA_Code03"];
            rowValue.TA_Code04 = (dataRow["TA_Code04"] == DBNull.Value) ? null : (string)dataRow["TA_Code04"];
            rowValue.TA_Code05 = (dataRow["TA_Code05"] == DBNull.Value) ? null : (string)dataRow["TA_Code05"];
            rowValue.TA_Code06 = (dataRow["TA_Code06"] == DBNull.Value) ? null : (string)dataRow["TA_Code06"];
            rowValue.TA_Code07 = (dataRow["TA_Code07"] == DBNull.Value) ? null : (string)dataRow["TA_Code07"];
            rowValue.TA_Code08 = (dataRow["TA_Code08"] == DBNull.Value) ? null : (string)dataRow["TA_Code08"];
            rowValue.TA_Code09 = (dataRow["TA_Code09"] == DBNull.Value) ? null : (string)dataRow["TA_Code09"];
            rowValue.TA_Code10 = (dataRow["TA_Code10"] == DBNull.Value) ? null : (string)dataRow["TA_Code10"];
            // JM_Date is a nullable DateTime, read the same way as the two RT_ dates above.
            rowValue.JM_Date = (dataRow["JM_Date"] == DBNull.Value) ? null : (System.DateTime?)dataRow["JM_Date"];
            // RT_NbFactures is read as a string, not a number, so the column must hold character
            // data or the cast throws.
            rowValue.RT_NbFactures = (dataRow["RT_NbFactures"] == DBNull.Value) ? null : (string)dataRow["RT_NbFactures"];
            // RT_TypeTransac is a smallint like RT_Type and is unboxed as short?.
            rowValue.RT_TypeTransac = (dataRow["RT_TypeTransac"] == DBNull.Value) ? null : (short?)dataRow["RT_TypeTransac"];
            rowValue.RT_NumeroDe = (dataRow["RT_NumeroDe"] == DBNull.Value) ? null : (string)dataRow["RT_NumeroDe"];
            rowValue.RT_NumeroA = (dataRow["RT_NumeroA"] == DBNull.Value) ? null : (string)dataRow["RT_NumeroA"];
            rowValue.RT_FactureRectif = (dataRow["RT_FactureRectif"] == DBNull.Value) ? null : (string)dataRow["RT_FactureRectif"];
            rowValue.RT_Motif = (dataRow["RT_Motif"] == DBNull.Value) ? null : (string)dataRow["RT_Motif"];
            // cbMarq, like EC_No, has no DBNull check and must be a non-null int in every row.
            rowValue.cbMarq = (int)dataRow["cbMarq"];
            // cbCreateur is read as a string here, while GetSqlParameter sends it back as
            // SqlDbType.Char rather than VarChar.
            rowValue.cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? null : (string)dataRow["cbCreateur"];
            rowValue.cbModification = (dataRow["cbModification"] == DBNull.Value) ? null : (System.DateTime?)dataRow["cbModification"];
            rowValue.cbCreation = (dataRow["cbCreation"] == DBNull.Value) ? null : (System.DateTime?)dataRow["cbCreation"];
            // A uniqueidentifier column arrives as a boxed Guid, so it is unboxed as Guid?.
            rowValue.cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value) ? null : (System.Guid?)dataRow["cbCreationUser"];
            // The RT_TypeLigne slots are read after the cb columns. The order of assignments has
            // no effect on the result, as long as all of them stay between the two IsInitializing
            // assignments.
            rowValue.RT_TypeLigne01 = (dataRow["RT_TypeLigne01"] == DBNull.Value) ? null : (short?)dataRow["RT_TypeLigne01"];
            rowValue.RT_TypeLigne02 = (dataRow["RT_TypeLigne02"] == DBNull.Value) ? null : (short?)dataRow["RT_TypeLigne02"];
            rowValue.RT_TypeLigne03 = (dataRow["RT_TypeLigne03"] == DBNull.Value) ? null : (short?)dataRow["RT_TypeLigne03"];
            rowValue.RT_TypeLigne04 = (dataRow["RT_TypeLigne04"] == DBNull.Value) ? null : (short?)dataRow["RT_TypeLigne04"];
            rowValue.RT_TypeLigne05 = (dataRow["RT_TypeLigne05"] == DBNull.Value) ? null : (short?)dataRow["RT_TypeLigne05"];
            rowValue.RT_TypeLigne06 = (dataRow["RT_TypeLigne06"] == DBNull.Value) ? null : (short?)dataRow["RT_TypeLigne06"];
            rowValue.RT_TypeLigne07 = (dataRow["RT_TypeLigne07"] == DBNull.Value) ? null : (short?)dataRow["RT_TypeLigne07"];
            rowValue.RT_TypeLigne08 = (dataRow["RT_TypeLigne08"] == DBNull.Value) ? null : (short?)dataRow["RT_TypeLigne08"];
            rowValue.RT_TypeLigne09 = (dataRow["RT_TypeLigne09"] == DBNull.Value) ? null : (short?)dataRow["RT_TypeLigne09"];
            rowValue.RT_TypeLigne10 = (dataRow["RT_TypeLigne10"] == DBNull.Value) ? null : (short?)dataRow["RT_TypeLigne10"];
            // Cleared only after every column has been copied; an assignment added below this line
            // would run with the flag already false.
            rowValue.IsInitializing = false;
            return (rowValue);
        }

        /// <summary>
        /// Maps one DTO property name to a parameter carrying that property's value and SQL type.
        /// Names not in the switch, including names that differ only in letter case, return null
        /// instead of throwing, so every caller has to handle a null result.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_REGTAXE item)
        {
            // A new parameter on each call, so parameters for different fields or items share no
            // state; its direction is left at the SqlParameter default of Input.
            SqlParameter parameter = new SqlParameter();
            // The parameter name is "@" followed by the field name after it passes through
            // TextHelper.RemoveDiacritics. The SQL text that uses the parameter must therefore
            // refer to that transformed name, while the switch below still matches the name as
            // passed in.
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // A C# string switch compares ordinally and case-sensitively. Each case label is
            // produced by nameof, so renaming a DTO property changes the matched string along with
            // it.
            switch (fieldName)
            {
                // EC_No is a non-nullable int, so its value is always sent as is and never as
                // DBNull.
                case nameof(Dto.F_REGTAXE.EC_No): parameter.SqlDbType = SqlDbType.Int; parameter.Value = item.EC_No; break;
                // Pattern for nullable value types: with a value, the nullable is boxed as its
                // underlying int; without one, DBNull.Value is sent. The (object) cast gives both
                // branches of the conditional a common type, and DBNull is used because SqlClient
                // does not treat a null Value as SQL NULL.
                case nameof(Dto.F_REGTAXE.RT_No): parameter.SqlDbType = SqlDbType.Int; parameter.Value = item.RT_No.HasValue ? item.RT_No : (object)DBNull.Value; break;
                // SmallInt matches the short? property and the (short?) unboxing in
                // GetObjectFromDataRow, so a value written here reads back with the same type.
                case nameof(Dto.F_REGTAXE.RT_Type): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.RT_Type.HasValue ? item.RT_Type : (object)DBNull.Value; break;
                // Both RT_ dates go out as SqlDbType.DateTime; a null date is sent as DBNull
                // rather than as a default DateTime.
                case nameof(Dto.F_REGTAXE.RT_DateReg): parameter.SqlDbType = SqlDbType.DateTime; parameter.Value = item.RT_DateReg.HasValue ? item.RT_DateReg : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_DatePiece): parameter.SqlDbType = SqlDbType.DateTime; parameter.Value = item.RT_DatePiece.HasValue ? item.RT_DatePiece : (object)DBNull.Value; break;
                // Pattern for strings: the null check comes first and sends DBNull. An empty
                // string is not null, so it is sent as an empty value rather than as NULL.
                case nameof(Dto.F_REGTAXE.CT_Num): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.CT_Num == null ? (object)DBNull.Value : item.CT_Num; break;
                // The TA_Provenance slots go out as SmallInt; each slot has its own case, so a
                // caller asks for one numbered slot at a time by its property name.
                case nameof(Dto.F_REGTAXE.TA_Provenance01): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_Provenance01.HasValue ? item.TA_Provenance01 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Provenance02): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_Provenance02.HasValue ? item.TA_Provenance02 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Provenance03): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_Provenance03.HasValue ? item.TA_Provenance03 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Provenance04): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_Provenance04.HasValue ? item.TA_Provenance04 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Provenance05): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_Provenance05.HasValue ? item.TA_Provenance05 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Provenance06): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_Provenance06.HasValue ? item.TA_Provenance06 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Provenance07): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_Provenance07.HasValue ? item.TA_Provenance07 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Provenance08): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_Provenance08.HasValue ? item.TA_Provenance08 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Provenance09): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_Provenance09.HasValue ? item.TA_Provenance09 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Provenance10): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_Provenance10.HasValue ? item.TA_Provenance10 : (object)DBNull.Value; break;
                // The CG_Num slots go out as VarChar with no Size set, so SqlClient infers the
                // size from the string value it is given.
                case nameof(Dto.F_REGTAXE.CG_Num01): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.CG_Num01 == null ? (object)DBNull.Value : item.CG_Num01; break;
                case nameof(Dto.F_REGTAXE.CG_Num02): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.CG_Num02 == null ? (object)DBNull.Value : item.CG_Num02; break;
                case nameof(Dto.F_REGTAXE.CG_Num03): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.CG_Num03 == null ? (object)DBNull.Value : item.CG_Num03; break;
                case nameof(Dto.F_REGTAXE.CG_Num04): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.CG_Num04 == null ? (object)DBNull.Value : item.CG_Num04; break;
                case nameof(Dto.F_REGTAXE.CG_Num05): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.CG_Num05 == null ? (object)DBNull.Value : item.CG_Num05; break;
                case nameof(Dto.F_REGTAXE.CG_Num06): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.CG_Num06 == null ? (object)DBNull.Value : item.CG_Num06; break;
                case nameof(Dto.F_REGTAXE.CG_Num07): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.CG_Num07 == null ? (object)DBNull.Value : item.CG_Num07; break;
                case nameof(Dto.F_REGTAXE.CG_Num08): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.CG_Num08 == null ? (object)DBNull.Value : item.CG_Num08; break;
                case nameof(Dto.F_REGTAXE.CG_Num09): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.CG_Num09 == null ? (object)DBNull.Value : item.CG_Num09; break;
                case nameof(Dto.F_REGTAXE.CG_Num10): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.CG_Num10 == null ? (object)DBNull.Value : item.CG_Num10; break;
                // The TA_TTaux slots are SmallInt, keeping them apart from the Decimal TA_Taux
                // slots that follow.
                case nameof(Dto.F_REGTAXE.TA_TTaux01): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_TTaux01.HasValue ? item.TA_TTaux01 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_TTaux02): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_TTaux02.HasValue ? item.TA_TTaux02 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_TTaux03): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_TTaux03.HasValue ? item.TA_TTaux03 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_TTaux04): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_TTaux04.HasValue ? item.TA_TTaux04 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_TTaux05): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_TTaux05.HasValue ? item.TA_TTaux05 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_TTaux06): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_TTaux06.HasValue ? item.TA_TTaux06 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_TTaux07): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_TTaux07.HasValue ? item.TA_TTaux07 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_TTaux08): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_TTaux08.HasValue ? item.TA_TTaux08 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_TTaux09): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_TTaux09.HasValue ? item.TA_TTaux09 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_TTaux10): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.TA_TTaux10.HasValue ? item.TA_TTaux10 : (object)DBNull.Value; break;
                // Decimal type with Precision and Scale left unset here; only the SqlDbType and
                // the value are chosen by this method.
                case nameof(Dto.F_REGTAXE.TA_Taux01): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.TA_Taux01.HasValue ? item.TA_Taux01 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Taux02): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.TA_Taux02.HasValue ? item.TA_Taux02 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Taux03): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.TA_Taux03.HasValue ? item.TA_Taux03 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Taux04): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.TA_Taux04.HasValue ? item.TA_Taux04 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Taux05): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.TA_Taux05.HasValue ? item.TA_Taux05 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Taux06): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.TA_Taux06.HasValue ? item.TA_Taux06 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Taux07): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.TA_Taux07.HasValue ? item.TA_Taux07 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Taux08): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.TA_Taux08.HasValue ? item.TA_Taux08 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Taux09): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.TA_Taux09.HasValue ? item.TA_Taux09 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.TA_Taux10): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.TA_Taux10.HasValue ? item.TA_Taux10 : (object)DBNull.Value; break;
                // The RT_Base slots follow the same Decimal and nullable pattern as the rates.
                case nameof(Dto.F_REGTAXE.RT_Base01): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Base01.HasValue ? item.RT_Base01 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Base02): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Base02.HasValue ? item.RT_Base02 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Base03): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Base03.HasValue ? item.RT_Base03 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Base04): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Base04.HasValue ? item.RT_Base04 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Base05): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Base05.HasValue ? item.RT_Base05 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Base06): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Base06.HasValue ? item.RT_Base06 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Base07): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Base07.HasValue ? item.RT_Base07 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Base08): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Base08.HasValue ? item.RT_Base08 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Base09): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Base09.HasValue ? item.RT_Base09 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Base10): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Base10.HasValue ? item.RT_Base10 : (object)DBNull.Value; break;
                // The RT_Montant slots follow the same pattern; a null amount is sent as DBNull,
                // not as 0.
                case nameof(Dto.F_REGTAXE.RT_Montant01): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Montant01.HasValue ? item.RT_Montant01 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Montant02): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Montant02.HasValue ? item.RT_Montant02 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Montant03): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Montant03.HasValue ? item.RT_Montant03 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Montant04): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Montant04.HasValue ? item.RT_Montant04 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Montant05): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Montant05.HasValue ? item.RT_Montant05 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Montant06): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Montant06.HasValue ? item.RT_Montant06 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Montant07): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Montant07.HasValue ? item.RT_Montant07 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Montant08): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Montant08.HasValue ? item.RT_Montant08 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Montant09): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Montant09.HasValue ? item.RT_Montant09 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_Montant10): parameter.SqlDbType = SqlDbType.Decimal; parameter.Value = item.RT_Montant10.HasValue ? item.RT_Montant10 : (object)DBNull.Value; break;
                // The TA_Code slots use the string pattern and VarChar, like the CG_Num slots.
                case nameof(Dto.F_REGTAXE.TA_Code01): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.TA_Code01 == null ? (object)DBNull.Value : item.TA_Code01; break;
                case nameof(Dto.F_REGTAXE.TA_Code02): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.TA_Code02 == null ? (object)DBNull.Value : item.TA_Code02; break;
                case nameof(Dto.F_REGTAXE.TA_Code03): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.TA_Code03 == null ? (object)DBNull.Value : item.TA_Code03; break;
                case nameof(Dto.F_REGTAXE.TA_Code04): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.TA_Code04 == null ? (object)DBNull.Value : item.TA_Code04; break;
                case nameof(Dto.F_REGTAXE.TA_Code05): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.TA_Code05 == null ? (object)DBNull.Value : item.TA_Code05; break;
                case nameof(Dto.F_REGTAXE.TA_Code06): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.TA_Code06 == null ? (object)DBNull.Value : item.TA_Code06; break;
                case nameof(Dto.F_REGTAXE.TA_Code07): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.TA_Code07 == null ? (object)DBNull.Value : item.TA_Code07; break;
                case nameof(Dto.F_REGTAXE.TA_Code08): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.TA_Code08 == null ? (object)DBNull.Value : item.TA_Code08; break;
                case nameof(Dto.F_REGTAXE.TA_Code09): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.TA_Code09 == null ? (object)DBNull.Value : item.TA_Code09; break;
                case nameof(Dto.F_REGTAXE.TA_Code10): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.TA_Code10 == null ? (object)DBNull.Value : item.TA_Code10; break;
                // JM_Date uses the same nullable DateTime pattern as the RT_ dates.
                case nameof(Dto.F_REGTAXE.JM_Date): parameter.SqlDbType = SqlDbType.DateTime; parameter.Value = item.JM_Date.HasValue ? item.JM_Date : (object)DBNull.Value; break;
                // RT_NbFactures is sent as VarChar text, matching the string cast used when it is
                // read.
                case nameof(Dto.F_REGTAXE.RT_NbFactures): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.RT_NbFactures == null ? (object)DBNull.Value : item.RT_NbFactures; break;
                // RT_TypeTransac is SmallInt, matching its short? property.
                case nameof(Dto.F_REGTAXE.RT_TypeTransac): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.RT_TypeTransac.HasValue ? item.RT_TypeTransac : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_NumeroDe): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.RT_NumeroDe == null ? (object)DBNull.Value : item.RT_NumeroDe; break;
                case nameof(Dto.F_REGTAXE.RT_NumeroA): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.RT_NumeroA == null ? (object)DBNull.Value : item.RT_NumeroA; break;
                case nameof(Dto.F_REGTAXE.RT_FactureRectif): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.RT_FactureRectif == null ? (object)DBNull.Value : item.RT_FactureRectif; break;
                case nameof(Dto.F_REGTAXE.RT_Motif): parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.RT_Motif == null ? (object)DBNull.Value : item.RT_Motif; break;
                // cbMarq, like EC_No, is non-nullable and is always sent as an int value.
                case nameof(Dto.F_REGTAXE.cbMarq): parameter.SqlDbType = SqlDbType.Int; parameter.Value = item.cbMarq; break;
                // Unlike the other text fields, cbCreateur is typed as SqlDbType.Char; its null
                // handling is the same string pattern.
                case nameof(Dto.F_REGTAXE.cbCreateur): parameter.SqlDbType = SqlDbType.Char; parameter.Value = item.cbCreateur == null ? (object)DBNull.Value : item.cbCreateur; break;
                // The cb date columns, cbModification and cbCreation, use the same nullable
                // DateTime pattern as the RT_ dates.
                case nameof(Dto.F_REGTAXE.cbModification): parameter.SqlDbType = SqlDbType.DateTime; parameter.Value = item.cbModification.HasValue ? item.cbModification : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.cbCreation): parameter.SqlDbType = SqlDbType.DateTime; parameter.Value = item.cbCreation.HasValue ? item.cbCreation : (object)DBNull.Value; break;
                // UniqueIdentifier matches the Guid? property; a null Guid is sent as DBNull
                // rather than Guid.Empty.
                case nameof(Dto.F_REGTAXE.cbCreationUser): parameter.SqlDbType = SqlDbType.UniqueIdentifier; parameter.Value = item.cbCreationUser.HasValue ? item.cbCreationUser : (object)DBNull.Value; break;
                // The RT_TypeLigne slots close the list of known fields, each as SmallInt with the
                // usual nullable handling.
                case nameof(Dto.F_REGTAXE.RT_TypeLigne01): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.RT_TypeLigne01.HasValue ? item.RT_TypeLigne01 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_TypeLigne02): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.RT_TypeLigne02.HasValue ? item.RT_TypeLigne02 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_TypeLigne03): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.RT_TypeLigne03.HasValue ? item.RT_TypeLigne03 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_TypeLigne04): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.RT_TypeLigne04.HasValue ? item.RT_TypeLigne04 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_TypeLigne05): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.RT_TypeLigne05.HasValue ? item.RT_TypeLigne05 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_TypeLigne06): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.RT_TypeLigne06.HasValue ? item.RT_TypeLigne06 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_TypeLigne07): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.RT_TypeLigne07.HasValue ? item.RT_TypeLigne07 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_TypeLigne08): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.RT_TypeLigne08.HasValue ? item.RT_TypeLigne08 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_TypeLigne09): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.RT_TypeLigne09.HasValue ? item.RT_TypeLigne09 : (object)DBNull.Value; break;
                case nameof(Dto.F_REGTAXE.RT_TypeLigne10): parameter.SqlDbType = SqlDbType.SmallInt; parameter.Value = item.RT_TypeLigne10.HasValue ? item.RT_TypeLigne10 : (object)DBNull.Value; break;
                // Any other name leaves the method without the parameter built above, so an
                // unmatched field yields null rather than a parameter with no type or value.
                default: return null;
            }
            // Reached only after a matching case has set both the SqlDbType and the Value.
            return (parameter);
        }
    }
}
