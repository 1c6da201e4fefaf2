/*
 * Converts between rows of the F_CALENDRIER table and F_CALENDRIER objects by overriding three
 * hooks of the generic SageRepository base. GetObjectFromDataRow reads a DataRow into a new
 * object, column by column, turning DBNull into null while the object's IsInitializing flag is
 * set. GetSqlParameter goes the other way for one field at a time: it returns a typed SqlParameter
 * whose value is the object's property, with null turned into DBNull.Value, or returns null for a
 * field name it does not know. GetTableName supplies the fixed table name, and the class keeps no
 * state beyond the context it hands to its base.
 */
namespace SageFramework2.Dal._100C_V5 {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.DataModel;
    using Veldevo.SageFramework.Dal.Interface;
    using SageFramework2.Tools;
    
    
    /// <summary>
    /// Typed repository for F_CALENDRIER; the column names in the reader and the case labels in
    /// GetSqlParameter are the same strings, so renaming a column means changing both places
    /// together.
    /// </summary>
    internal class F_CALENDRIERRepository : SageFramework2.Dal.Repositories.SageRepository<F_CALENDRIER> {
        
        /// <summary>
        /// Keeps no state of its own; the context is passed straight to the base repository.
        /// </summary>
        public F_CALENDRIERRepository(ISageContext context) : 
                base(context) {
        }
        
        /// <summary>
        /// Returns a constant, so the table name does not depend on the context or on any item.
        /// </summary>
        protected override string GetTableName() {
            return "F_CALENDRIER";
        }
        
        /// <summary>
        /// Builds one F_CALENDRIER from a row whose table must contain every column named below,
        /// because the DataRow string indexer throws ArgumentException for a column that is not
        /// present. Each nullable column is checked against DBNull.Value before it is cast, so a
        /// database NULL becomes a null property and never reaches the unboxing cast.
        /// </summary>
        protected override F_CALENDRIER GetObjectFromDataRow(DataRow dataRow) {
            F_CALENDRIER item = new F_CALENDRIER();
            // The flag is raised before any property is set and lowered only after the last one,
            // so every assignment in between happens while the object is marked as initializing;
            // if a cast throws midway, the exception leaves the method and the half-filled object
            // is never returned.
            item.IsInitializing = true;
            // This column has no DBNull check, so a NULL in the row makes the string cast throw
            // InvalidCastException; the reader therefore needs a value in this column for every
            // row.
            item.CAL_Intitule = ((string)(dataRow["CAL_Intitule"]));
            // Unboxing to Nullable<int> needs the boxed value to be exactly an Int32; a column of
            // another numeric type would throw InvalidCastException here even when the value would
            // fit.
            item.CAL_No = (dataRow["CAL_No"] == DBNull.Value)
                        ? ((Nullable<int>)(null))
                        : ((Nullable<int>)(dataRow["CAL_No"] ?? null));
            // Unboxing to Nullable<short> needs a boxed Int16, which is what SqlClient produces
            // for a SQL smallint column; a value boxed as Int32, for example 1, throws
            // InvalidCastException instead of narrowing.
            item.CAL_FirstWeekDay = (dataRow["CAL_FirstWeekDay"] == DBNull.Value)
                        ? ((Nullable<short>)(null))
                        : ((Nullable<short>)(dataRow["CAL_FirstWeekDay"] ?? null));
            item.CAL_FirstWeek = (dataRow["CAL_FirstWeek"] == DBNull.Value)
                        ? ((Nullable<short>)(null))
                        : ((Nullable<short>)(dataRow["CAL_FirstWeek"] ?? null));
            // The seven CAL_Ouvre columns, 01 to 07, are read the same way as the two short
            // columns above: DBNull gives null, and any other value must be a boxed Int16.
            item.CAL_Ouvre01 = (dataRow["CAL_Ouvre01"] == DBNull.Value)
                        ? ((Nullable<short>)(null))
                        : ((Nullable<short>)(dataRow["CAL_Ouvre01"] ?? null));
            item.CAL_Ouvre02 = (dataRow["CAL_Ouvre02"] == DBNull.Value)
                        ? ((Nullable<short>)(null))
                        : ((Nullable<short>)(dataRow["CAL_Ouvre02"] ?? null));
            item.CAL_Ouvre03 = (dataRow["CAL_Ouvre03"] == DBNull.Value)
                        ? ((Nullable<short>)(null))
                        : ((Nullable<short>)(dataRow["CAL_Ouvre03"] ?? null));
            item.CAL_Ouvre04 = (dataRow["CAL_Ouvre04"] == DBNull.Value)
                        ? ((Nullable<short>)(null))
                        : ((Nullable<short>)(dataRow["CAL_Ouvre04"] ?? null));
            item.CAL_Ouvre05 = (dataRow["CAL_Ouvre05"] == DBNull.Value)
                        ? ((Nullable<short>)(null))
                        : ((Nullable<short>)(dataRow["CAL_Ouvre05"] ?? null));
            item.CAL_Ouvre06 = (dataRow["CAL_Ouvre06"] == DBNull.Value)
                        ? ((Nullable<short>)(null))
                        : ((Nullable<short>)(dataRow["CAL_Ouvre06"] ?? null));
            item.CAL_Ouvre07 = (dataRow["CAL_Ouvre07"] == DBNull.Value)
                        ? ((Nullable<short>)(null))
                        : ((Nullable<short>)(dataRow["CAL_Ouvre07"] ?? null));
            // The hour columns follow the pattern CAL_Horaire plus two two-digit parts, the first
            // running 01 to 07 and the second 01 to 02, each with a PlageDebut and a PlageFin
            // column, for 28 string columns in all; each one is null on DBNull and otherwise cast
            // to string.
            item.CAL_Horaire0101CAL_PlageDebut = (dataRow["CAL_Horaire0101CAL_PlageDebut"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0101CAL_PlageDebut"] ?? null));
            item.CAL_Horaire0101CAL_PlageFin = (dataRow["CAL_Horaire0101CAL_PlageFin"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0101CAL_PlageFin"] ?? null));
            item.CAL_Horaire0102CAL_PlageDebut = (dataRow["CAL_Horaire0102CAL_PlageDebut"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0102CAL_PlageDebut"] ?? null));
            item.CAL_Horaire0102CAL_PlageFin = (dataRow["CAL_Horaire0102CAL_PlageFin"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0102CAL_PlageFin"] ?? null));
            item.CAL_Horaire0201CAL_PlageDebut = (dataRow["CAL_Horaire0201CAL_PlageDebut"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0201CAL_PlageDebut"] ?? null));
            item.CAL_Horaire0201CAL_PlageFin = (dataRow["CAL_Horaire0201CAL_PlageFin"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0201CAL_PlageFin"] ?? null));
            item.CAL_Horaire0202CAL_PlageDebut = (dataRow["CAL_Horaire0202CAL_PlageDebut"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0202CAL_PlageDebut"] ?? null));
            item.CAL_Horaire0202CAL_PlageFin = (dataRow["CAL_Horaire0202CAL_PlageFin"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0202CAL_PlageFin"] ?? null));
            item.CAL_Horaire0301CAL_PlageDebut = (dataRow["CAL_Horaire0301CAL_PlageDebut"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0301CAL_PlageDebut"] ?? null));
            item.CAL_Horaire0301CAL_PlageFin = (dataRow["CAL_Horaire0301CAL_PlageFin"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0301CAL_PlageFin"] ?? null));
            item.CAL_Horaire0302CAL_PlageDebut = (dataRow["CAL_Horaire0302CAL_PlageDebut"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0302CAL_PlageDebut"] ?? null));
            item.CAL_Horaire0302CAL_PlageFin = (dataRow["CAL_Horaire0302CAL_PlageFin"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0302CAL_PlageFin"] ?? null));
            item.CAL_Horaire0401CAL_PlageDebut = (dataRow["CAL_Horaire0401CAL_PlageDebut"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0401CAL_PlageDebut"] ?? null));
            item.CAL_Horaire0401CAL_PlageFin = (dataRow["CAL_Horaire0401CAL_PlageFin"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0401CAL_PlageFin"] ?? null));
            item.CAL_Horaire0402CAL_PlageDebut = (dataRow["CAL_Horaire0402CAL_PlageDebut"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0402CAL_PlageDebut"] ?? null));
            item.CAL_Horaire0402CAL_PlageFin = (dataRow["CAL_Horaire0402CAL_PlageFin"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0402CAL_PlageFin"] ?? null));
            item.CAL_Horaire0501CAL_PlageDebut = (dataRow["CAL_Horaire0501CAL_PlageDebut"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0501CAL_PlageDebut"] ?? null));
            item.CAL_Horaire0501CAL_PlageFin = (dataRow["CAL_Horaire0501CAL_PlageFin"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0501CAL_PlageFin"] ?? null));
            item.CAL_Horaire0502CAL_PlageDebut = (dataRow["CAL_Horaire0502CAL_PlageDebut"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0502CAL_PlageDebut"] ?? null));
            item.CAL_Horaire0502CAL_PlageFin = (dataRow["CAL_Horaire0502CAL_PlageFin"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0502CAL_PlageFin"] ?? null));
            item.CAL_Horaire0601CAL_PlageDebut = (dataRow["CAL_Horaire0601CAL_PlageDebut"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0601CAL_PlageDebut"] ?? null));
            item.CAL_Horaire0601CAL_PlageFin = (dataRow["CAL_Horaire0601CAL_PlageFin"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0601CAL_PlageFin"] ?? null));
            item.CAL_Horaire0602CAL_PlageDebut = (dataRow["CAL_Horaire0602CAL_PlageDebut"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0602CAL_PlageDebut"] ?? null));
            item.CAL_Horaire0602CAL_PlageFin = (dataRow["CAL_Horaire0602CAL_PlageFin"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0602CAL_PlageFin"] ?? null));
            item.CAL_Horaire0701CAL_PlageDebut = (dataRow["CAL_Horaire0701CAL_PlageDebut"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0701CAL_PlageDebut"] ?? null));
            item.CAL_Horaire0701CAL_PlageFin = (dataRow["CAL_Horaire0701CAL_PlageFin"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0701CAL_PlageFin"] ?? null));
            item.CAL_Horaire0702CAL_PlageDebut = (dataRow["CAL_Horaire0702CAL_PlageDebut"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0702CAL_PlageDebut"] ?? null));
            item.CAL_Horaire0702CAL_PlageFin = (dataRow["CAL_Horaire0702CAL_PlageFin"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["CAL_Horaire0702CAL_PlageFin"] ?? null));
            // The cb columns that follow end the mapping; their casts need the column to hold a
            // string, a DateTime and a Guid respectively, or they throw InvalidCastException.
            item.cbCreateur = (dataRow["cbCreateur"] == DBNull.Value)
                        ? ((string)(null))
                        : ((string)(dataRow["cbCreateur"] ?? null));
            // Both date columns unbox to Nullable<DateTime>, which needs a boxed DateTime; a SQL
            // datetime column read through SqlClient gives one.
            item.cbModification = (dataRow["cbModification"] == DBNull.Value)
                        ? ((Nullable<DateTime>)(null))
                        : ((Nullable<DateTime>)(dataRow["cbModification"] ?? null));
            item.cbCreation = (dataRow["cbCreation"] == DBNull.Value)
                        ? ((Nullable<DateTime>)(null))
                        : ((Nullable<DateTime>)(dataRow["cbCreation"] ?? null));
            // A SQL uniqueidentifier column comes back as a boxed Guid, which is what this
            // unboxing needs.
            item.cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value)
                        ? ((Nullable<Guid>)(null))
                        : ((Nullable<Guid>)(dataRow["cbCreationUser"] ?? null));
            // Lowered only after every column has been copied, so the returned object is never
            // left in the initializing state.
            item.IsInitializing = false;
            return item;
        }
        
        /// <summary>
        /// Creates the parameter for a single field of the item, chosen by an exact, case-sensitive
        /// match on fieldName; for example "CAL_No" gives an Int parameter, while "cal_no" or a
        /// name not listed below falls to the default case and returns null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_CALENDRIER item) {
            SqlParameter sqlParameter = new SqlParameter();
            // The parameter name is "@" followed by the field name after
            // StringTool.RemoveDiacritics has processed it; the switch below still matches on the
            // unprocessed fieldName.
            sqlParameter.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            // For each nullable field the value is DBNull.Value when the property is null, because
            // ADO.NET treats a parameter whose Value is null as not supplied rather than as SQL
            // NULL.
            switch (fieldName) {
                // The title is sent as VarChar and its value is assigned as it is, with no DBNull
                // substitution, unlike every other case; the reader above likewise expects this
                // column to hold a value.
                case "CAL_Intitule":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CAL_Intitule;
                    break;
                // The conditional has type object, so a non-null Nullable<int> is boxed as a plain
                // Int32, for example 5 becomes a boxed 5, which matches SqlDbType.Int.
                case "CAL_No":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParameter.Value = ((item.CAL_No == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_No);
                    break;
                // The short fields, CAL_FirstWeekDay, CAL_FirstWeek and CAL_Ouvre01 to 07, are all
                // sent as SmallInt, matching the Int16 the reader unboxes for the same columns.
                case "CAL_FirstWeekDay":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = ((item.CAL_FirstWeekDay == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_FirstWeekDay);
                    break;
                case "CAL_FirstWeek":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = ((item.CAL_FirstWeek == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_FirstWeek);
                    break;
                // The seven CAL_Ouvre cases differ only in the property they read; each sends a
                // SmallInt, or DBNull.Value when the property is null.
                case "CAL_Ouvre01":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = ((item.CAL_Ouvre01 == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Ouvre01);
                    break;
                case "CAL_Ouvre02":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = ((item.CAL_Ouvre02 == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Ouvre02);
                    break;
                case "CAL_Ouvre03":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = ((item.CAL_Ouvre03 == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Ouvre03);
                    break;
                case "CAL_Ouvre04":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = ((item.CAL_Ouvre04 == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Ouvre04);
                    break;
                case "CAL_Ouvre05":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = ((item.CAL_Ouvre05 == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Ouvre05);
                    break;
                case "CAL_Ouvre06":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = ((item.CAL_Ouvre06 == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Ouvre06);
                    break;
                case "CAL_Ouvre07":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = ((item.CAL_Ouvre07 == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Ouvre07);
                    break;
                // All 28 hour fields are sent as Char, a fixed-length type; Size is left unset, so
                // SqlClient infers it from the length of the string value.
                case "CAL_Horaire0101CAL_PlageDebut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0101CAL_PlageDebut == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0101CAL_PlageDebut);
                    break;
                case "CAL_Horaire0101CAL_PlageFin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0101CAL_PlageFin == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0101CAL_PlageFin);
                    break;
                case "CAL_Horaire0102CAL_PlageDebut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0102CAL_PlageDebut == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0102CAL_PlageDebut);
                    break;
                case "CAL_Horaire0102CAL_PlageFin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0102CAL_PlageFin == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0102CAL_PlageFin);
                    break;
                case "CAL_Horaire0201CAL_PlageDebut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0201CAL_PlageDebut == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0201CAL_PlageDebut);
                    break;
                case "CAL_Horaire0201CAL_PlageFin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0201CAL_PlageFin == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0201CAL_PlageFin);
                    break;
                case "CAL_Horaire0202CAL_PlageDebut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0202CAL_PlageDebut == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0202CAL_PlageDebut);
                    break;
                case "CAL_Horaire0202CAL_PlageFin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0202CAL_PlageFin == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0202CAL_PlageFin);
                    break;
                case "CAL_Horaire0301CAL_PlageDebut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0301CAL_PlageDebut == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0301CAL_PlageDebut);
                    break;
                case "CAL_Horaire0301CAL_PlageFin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0301CAL_PlageFin == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0301CAL_PlageFin);
                    break;
                case "CAL_Horaire0302CAL_PlageDebut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0302CAL_PlageDebut == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0302CAL_PlageDebut);
                    break;
                case "CAL_Horaire0302CAL_PlageFin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0302CAL_PlageFin == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0302CAL_PlageFin);
                    break;
                case "CAL_Horaire0401CAL_PlageDebut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0401CAL_PlageDebut == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0401CAL_PlageDebut);
                    break;
                case "CAL_Horaire0401CAL_PlageFin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0401CAL_PlageFin == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0401CAL_PlageFin);
                    break;
                case "CAL_Horaire0402CAL_PlageDebut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0402CAL_PlageDebut == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0402CAL_PlageDebut);
                    break;
                case "CAL_Horaire0402CAL_PlageFin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0402CAL_PlageFin == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0402CAL_PlageFin);
                    break;
                case "CAL_Horaire0501CAL_PlageDebut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0501CAL_PlageDebut == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0501CAL_PlageDebut);
                    break;
                case "CAL_Horaire0501CAL_PlageFin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0501CAL_PlageFin == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0501CAL_PlageFin);
                    break;
                case "CAL_Horaire0502CAL_PlageDebut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0502CAL_PlageDebut == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0502CAL_PlageDebut);
                    break;
                case "CAL_Horaire0502CAL_PlageFin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0502CAL_PlageFin == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0502CAL_PlageFin);
                    break;
                case "CAL_Horaire0601CAL_PlageDebut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0601CAL_PlageDebut == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0601CAL_PlageDebut);
                    break;
                case "CAL_Horaire0601CAL_PlageFin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0601CAL_PlageFin == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0601CAL_PlageFin);
                    break;
                case "CAL_Horaire0602CAL_PlageDebut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0602CAL_PlageDebut == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0602CAL_PlageDebut);
                    break;
                case "CAL_Horaire0602CAL_PlageFin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0602CAL_PlageFin == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0602CAL_PlageFin);
                    break;
                case "CAL_Horaire0701CAL_PlageDebut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0701CAL_PlageDebut == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0701CAL_PlageDebut);
                    break;
                case "CAL_Horaire0701CAL_PlageFin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0701CAL_PlageFin == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0701CAL_PlageFin);
                    break;
                case "CAL_Horaire0702CAL_PlageDebut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0702CAL_PlageDebut == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0702CAL_PlageDebut);
                    break;
                case "CAL_Horaire0702CAL_PlageFin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.CAL_Horaire0702CAL_PlageFin == null)
                                ? ((object)(DBNull.Value))
                                : item.CAL_Horaire0702CAL_PlageFin);
                    break;
                // cbCreateur is also sent as Char; a null property becomes DBNull.Value, which
                // matches the reader's null-on-DBNull handling of the same column.
                case "cbCreateur":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = ((item.cbCreateur == null)
                                ? ((object)(DBNull.Value))
                                : item.cbCreateur);
                    break;
                // Both date fields use SqlDbType.DateTime, so a non-null value must fall within
                // the SQL Server datetime range or the command fails when it runs; a null property
                // becomes DBNull.Value.
                case "cbModification":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = ((item.cbModification == null)
                                ? ((object)(DBNull.Value))
                                : item.cbModification);
                    break;
                case "cbCreation":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = ((item.cbCreation == null)
                                ? ((object)(DBNull.Value))
                                : item.cbCreation);
                    break;
                // A non-null Nullable<Guid> is boxed as a plain Guid, which
                // SqlDbType.UniqueIdentifier accepts.
                case "cbCreationUser":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    sqlParameter.Value = ((item.cbCreationUser == null)
                                ? ((object)(DBNull.Value))
                                : item.cbCreationUser);
                    break;
                // An unknown field name gives null rather than an exception, so any caller that
                // passes field names not listed here has to handle a null result.
                default:
                    return null;
            }
            // Reached only from a matched case, so the returned parameter always has its name, its
            // SqlDbType and its Value set.
            return sqlParameter;
        }
    }
}
