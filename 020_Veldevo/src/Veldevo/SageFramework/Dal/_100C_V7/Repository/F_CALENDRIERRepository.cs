/*
 * Converts between rows of the F_CALENDRIER table and F_CALENDRIER objects, in both directions.
 * Reading goes through GetObjectFromDataRow, which copies each named column of a DataRow into the
 * matching property and turns DBNull into null. Writing goes through GetSqlParameter, which is
 * asked for one column at a time; it returns a typed SqlParameter built from the matching property
 * and turns null back into DBNull.Value. Both methods list the same 57 column names, so a column
 * added or renamed in one must be changed in the other too. The class declares no fields of its
 * own; the context given to the constructor goes straight to the base class.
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
    /// Internal, so only code in the same assembly can create it. Its three overrides give the
    /// generic SageRepositoryV1 base, typed on F_CALENDRIER, a table name and the two conversions
    /// between a row and an object.
    /// </summary>
    internal class F_CALENDRIERRepository : SageRepositoryV1<F_CALENDRIER>
    {
        /// <summary>
        /// Keeps nothing itself: the ISageContext is passed unchanged to the base constructor, and
        /// any check on it is up to that constructor.
        /// </summary>
        public F_CALENDRIERRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Override of the base member. The name returned should match the table whose columns
        /// GetObjectFromDataRow and GetSqlParameter list, since all three describe the same table.
        /// </summary>
        public override string GetTableName()
        {
            // A fixed literal with no schema, brackets or lookup, so every call gives exactly the
            // bare name F_CALENDRIER.
            return "F_CALENDRIER";
        }

        /// <summary>
        /// Reads 57 columns by name from the row and returns a new F_CALENDRIER; the row is only
        /// read, never changed. Each indexer lookup throws ArgumentException if the row's table has
        /// no column of that name, so the DataRow must come from a result that includes every
        /// listed column. Every cast is an unboxing cast, so each column's .NET type must match
        /// exactly: Int32 for CAL_No, Int16 for the short? columns, and String, DateTime or Guid
        /// for the rest. A column typed Int32 where short? is expected throws InvalidCastException.
        /// </summary>
        public override F_CALENDRIER GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is the first assignment in the initializer, and C# runs initializer
            // assignments in the order written, so every property set here happens with the flag
            // true. The flag goes back to false only after the last column, just before the item
            // is returned. Nullable columns test for DBNull first: a row with CAL_No = DBNull
            // gives CAL_No = null, and one with 5 gives 5. CAL_Intitule is cast with no such test,
            // so a DBNull in that column makes the string cast throw InvalidCastException instead
            // of yielding null.
            var newItem = new F_CALENDRIER
            {
                IsInitializing = true,
                CAL_Intitule = (string)dataRow["CAL_Intitule"],
                CAL_No = dataRow["CAL_No"] == DBNull.Value ? null : (int?)dataRow["CAL_No"],
                CAL_FirstWeekDay = dataRow["CAL_FirstWeekDay"] == DBNull.Value ? null : (short?)dataRow["CAL_FirstWeekDay"],
                CAL_FirstWeek = dataRow["CAL_FirstWeek"] == DBNull.Value ? null : (short?)dataRow["CAL_FirstWeek"],
                CAL_Ouvre01 = dataRow["CAL_Ouvre01"] == DBNull.Value ? null : (short?)dataRow["CAL_Ouvre01"],
                CAL_Ouvre02 = dataRow["CAL_Ouvre02"] == DBNull.Value ? null : (short?)dataRow["CAL_Ouvre02"],
                CAL_Ouvre03 = dataRow["CAL_Ouvre03"] == DBNull.Value ? null : (short?)dataRow["CAL_Ouvre03"],
                CAL_Ouvre04 = dataRow["CAL_Ouvre04"] == DBNull.Value ? null : (short?)dataRow["CAL_Ouvre04"],
                CAL_Ouvre05 = dataRow["CAL_Ouvre05"] == DBNull.Value ? null : (short?)dataRow["CAL_Ouvre05"],
                CAL_Ouvre06 = dataRow["CAL_Ouvre06"] == DBNull.Value ? null : (short?)dataRow["CAL_Ouvre06"],
                CAL_Ouvre07 = dataRow["CAL_Ouvre07"] == DBNull.Value ? null : (short?)dataRow["CAL_Ouvre07"],
                CAL_Horaire0101CAL_PlageDebut = dataRow["CAL_Horaire0101CAL_PlageDebut"] != DBNull.Value ? (string)dataRow["CAL_Horaire0101CAL_PlageDebut"] : null,
                CAL_Horaire0101CAL_PlageFin = dataRow["CAL_Horaire0101CAL_PlageFin"] != DBNull.Value ? (string)dataRow["CAL_Horaire0101CAL_PlageFin"] : null,
                CAL_Horaire0102CAL_PlageDebut = dataRow["CAL_Horaire0102CAL_PlageDebut"] != DBNull.Value ? (string)dataRow["CAL_Horaire0102CAL_PlageDebut"] : null,
                CAL_Horaire0102CAL_PlageFin = dataRow["CAL_Horaire0102CAL_PlageFin"] != DBNull.Value ? (string)dataRow["CAL_Horaire0102CAL_PlageFin"] : null,
                CAL_Horaire0201CAL_PlageDebut = dataRow["CAL_Horaire0201CAL_PlageDebut"] != DBNull.Value ? (string)dataRow["CAL_Horaire0201CAL_PlageDebut"] : null,
                CAL_Horaire0201CAL_PlageFin = dataRow["CAL_Horaire0201CAL_PlageFin"] != DBNull.Value ? (string)dataRow["CAL_Horaire0201CAL_PlageFin"] : null,
                CAL_Horaire0202CAL_PlageDebut = dataRow["CAL_Horaire0202CAL_PlageDebut"] != DBNull.Value ? (string)dataRow["CAL_Horaire0202CAL_PlageDebut"] : null,
                CAL_Horaire0202CAL_PlageFin = dataRow["CAL_Horaire0202CAL_PlageFin"] != DBNull.Value ? (string)dataRow["CAL_Horaire0202CAL_PlageFin"] : null,
                CAL_Horaire0301CAL_PlageDebut = dataRow["CAL_Horaire0301CAL_PlageDebut"] != DBNull.Value ? (string)dataRow["CAL_Horaire0301CAL_PlageDebut"] : null,
                CAL_Horaire0301CAL_PlageFin = dataRow["CAL_Horaire0301CAL_PlageFin"] != DBNull.Value ? (string)dataRow["CAL_Horaire0301CAL_PlageFin"] : null,
                CAL_Horaire0302CAL_PlageDebut = dataRow["CAL_Horaire0302CAL_PlageDebut"] != DBNull.Value ? (string)dataRow["CAL_Horaire0302CAL_PlageDebut"] : null,
                CAL_Horaire0302CAL_PlageFin = dataRow["CAL_Horaire0302CAL_PlageFin"] != DBNull.Value ? (string)dataRow["CAL_Horaire0302CAL_PlageFin"] : null,
                CAL_Horaire0401CAL_PlageDebut = dataRow["CAL_Horaire0401CAL_PlageDebut"] != DBNull.Value ? (string)dataRow["CAL_Horaire0401CAL_PlageDebut"] : null,
                CAL_Horaire0401CAL_PlageFin = dataRow["CAL_Horaire0401CAL_PlageFin"] != DBNull.Value ? (string)dataRow["CAL_Horaire0401CAL_PlageFin"] : null,
                CAL_Horaire0402CAL_PlageDebut = dataRow["CAL_Horaire0402CAL_PlageDebut"] != DBNull.Value ? (string)dataRow["CAL_Horaire0402CAL_PlageDebut"] : null,
                CAL_Horaire0402CAL_PlageFin = dataRow["CAL_Horaire0402CAL_PlageFin"] != DBNull.Value ? (string)dataRow["CAL_Horaire0402CAL_PlageFin"] : null,
                CAL_Horaire0501CAL_PlageDebut = dataRow["CAL_Horaire0501CAL_PlageDebut"] != DBNull.Value ? (string)dataRow["CAL_Horaire0501CAL_PlageDebut"] : null,
                CAL_Horaire0501CAL_PlageFin = dataRow["CAL_Horaire0501CAL_PlageFin"] != DBNull.Value ? (string)dataRow["CAL_Horaire0501CAL_PlageFin"] : null,
                CAL_Horaire0502CAL_PlageDebut = dataRow["CAL_Horaire0502CAL_PlageDebut"] != DBNull.Value ? (string)dataRow["CAL_Horaire0502CAL_PlageDebut"] : null,
                CAL_Horaire0502CAL_PlageFin = dataRow["CAL_Horaire0502CAL_PlageFin"] != DBNull.Value ? (string)dataRow["CAL_Horaire0502CAL_PlageFin"] : null,
                CAL_Horaire0601CAL_PlageDebut = dataRow["CAL_Horaire0601CAL_PlageDebut"] != DBNull.Value ? (string)dataRow["CAL_Horaire0601CAL_PlageDebut"] : null,
                CAL_Horaire0601CAL_PlageFin = dataRow["CAL_Horaire0601CAL_PlageFin"] != DBNull.Value ? (string)dataRow["CAL_Horaire0601CAL_PlageFin"] : null,
                CAL_Horaire0602CAL_PlageDebut = dataRow["CAL_Horaire0602CAL_PlageDebut"] != DBNull.Value ? (string)dataRow["CAL_Horaire0602CAL_PlageDebut"] : null,
                CAL_Horaire0602CAL_PlageFin = dataRow["CAL_Horaire0602CAL_PlageFin"] != DBNull.Value ? (string)dataRow["CAL_Horaire0602CAL_PlageFin"] : null,
                CAL_Horaire0701CAL_PlageDebut = dataRow["CAL_Horaire0701CAL_PlageDebut"] != DBNull.Value ? (string)dataRow["CAL_Horaire0701CAL_PlageDebut"] : null,
                CAL_Horaire0701CAL_PlageFin = dataRow["CAL_Horaire0701CAL_PlageFin"] != DBNull.Value ? (string)dataRow["CAL_Horaire0701CAL_PlageFin"] : null,
                CAL_Horaire0702CAL_PlageDebut = dataRow["CAL_Horaire0702CAL_PlageDebut"] != DBNull.Value ? (string)dataRow["CAL_Horaire0702CAL_PlageDebut"] : null,
                CAL_Horaire0702CAL_PlageFin = dataRow["CAL_Horaire0702CAL_PlageFin"] != DBNull.Value ? (string)dataRow["CAL_Horaire0702CAL_PlageFin"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (System.DateTime?)dataRow["cbModification"],
                cbCreation = dataRow["cbCreation"] == DBNull.Value ? null : (System.DateTime?)dataRow["cbCreation"],
                cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? null : (System.Guid?)dataRow["cbCreationUser"],
                CAL_OrderDay01 = dataRow["CAL_OrderDay01"] == DBNull.Value ? null : (short?)dataRow["CAL_OrderDay01"],
                CAL_OrderDay02 = dataRow["CAL_OrderDay02"] == DBNull.Value ? null : (short?)dataRow["CAL_OrderDay02"],
                CAL_OrderDay03 = dataRow["CAL_OrderDay03"] == DBNull.Value ? null : (short?)dataRow["CAL_OrderDay03"],
                CAL_OrderDay04 = dataRow["CAL_OrderDay04"] == DBNull.Value ? null : (short?)dataRow["CAL_OrderDay04"],
                CAL_OrderDay05 = dataRow["CAL_OrderDay05"] == DBNull.Value ? null : (short?)dataRow["CAL_OrderDay05"],
                CAL_OrderDay06 = dataRow["CAL_OrderDay06"] == DBNull.Value ? null : (short?)dataRow["CAL_OrderDay06"],
                CAL_OrderDay07 = dataRow["CAL_OrderDay07"] == DBNull.Value ? null : (short?)dataRow["CAL_OrderDay07"],
                CAL_DeliveryDay01 = dataRow["CAL_DeliveryDay01"] == DBNull.Value ? null : (short?)dataRow["CAL_DeliveryDay01"],
                CAL_DeliveryDay02 = dataRow["CAL_DeliveryDay02"] == DBNull.Value ? null : (short?)dataRow["CAL_DeliveryDay02"],
                CAL_DeliveryDay03 = dataRow["CAL_DeliveryDay03"] == DBNull.Value ? null : (short?)dataRow["CAL_DeliveryDay03"],
                CAL_DeliveryDay04 = dataRow["CAL_DeliveryDay04"] == DBNull.Value ? null : (short?)dataRow["CAL_DeliveryDay04"],
                CAL_DeliveryDay05 = dataRow["CAL_DeliveryDay05"] == DBNull.Value ? null : (short?)dataRow["CAL_DeliveryDay05"],
                CAL_DeliveryDay06 = dataRow["CAL_DeliveryDay06"] == DBNull.Value ? null : (short?)dataRow["CAL_DeliveryDay06"],
                CAL_DeliveryDay07 = dataRow["CAL_DeliveryDay07"] == DBNull.Value ? null : (short?)dataRow["CAL_DeliveryDay07"]
            }; newItem.IsInitializing = false; return newItem;
        }

        /// @cond
        public override SqlParameter GetSqlParameter(string fieldName, F_CALENDRIER item)
        {
            // Created before the switch so each case only has to fill in the type and value; when
            // the default branch returns null, this object is simply dropped.
            var param = new SqlParameter();
            // The parameter name is @ followed by fieldName after TextHelper.RemoveDiacritics,
            // while the switch matches the unaltered fieldName. The name is built before the
            // switch, so it is computed even for names that end up returning null. C# string
            // switches use ordinal, case-sensitive equality, so "cal_no" or " CAL_No" falls to the
            // default. No Size, Precision or Direction is set in any case, so these stay at their
            // SqlParameter defaults.
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}"; switch (fieldName)
            {
                // The only case that fills Value without a null test: whatever CAL_Intitule holds,
                // including a CLR null, is assigned as is rather than being mapped to
                // DBNull.Value.
                case "CAL_Intitule":
                    // VarChar is used only here; the other string columns in this switch are sent
                    // as fixed-length Char.
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CAL_Intitule;
                    break;
                // CAL_No is the only column read as int? in GetObjectFromDataRow, and this is the
                // only case typed Int. All other numeric cases here are SmallInt, matching their
                // short? reads.
                case "CAL_No":
                    param.SqlDbType = SqlDbType.Int;
                    // Pattern shared by every case after CAL_Intitule: a null property becomes
                    // DBNull.Value so the parameter carries SQL NULL; otherwise the nullable's
                    // value is boxed into Value. For example, CAL_No = 12 gives Value as a boxed
                    // int 12, and CAL_No = null gives DBNull.Value.
                    if (item.CAL_No == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_No;
                    // Each case ends in break, which leaves the switch and reaches the final
                    // return with the filled parameter.
                    break;
                // CAL_FirstWeekDay follows the nullable pattern with SmallInt, matching its short?
                // read, so a value read and written back keeps its type.
                case "CAL_FirstWeekDay":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_FirstWeekDay == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_FirstWeekDay;
                    break;
                // CAL_FirstWeek gets the same treatment as CAL_FirstWeekDay: SmallInt, with null
                // sent as DBNull.Value.
                case "CAL_FirstWeek":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_FirstWeek == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_FirstWeek;
                    break;
                // Seven cases, CAL_Ouvre01 through CAL_Ouvre07, differ only in the property they
                // read. Asking for "CAL_Ouvre03" with CAL_Ouvre03 = 1 gives a SmallInt parameter
                // whose Value is a boxed short 1; with CAL_Ouvre03 = null, Value is DBNull.Value.
                case "CAL_Ouvre01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_Ouvre01 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Ouvre01;
                    break;
                case "CAL_Ouvre02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_Ouvre02 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Ouvre02;
                    break;
                case "CAL_Ouvre03":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_Ouvre03 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Ouvre03;
                    break;
                case "CAL_Ouvre04":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_Ouvre04 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Ouvre04;
                    break;
                case "CAL_Ouvre05":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_Ouvre05 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Ouvre05;
                    break;
                case "CAL_Ouvre06":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_Ouvre06 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Ouvre06;
                    break;
                // CAL_Ouvre07 is the last of the seven; the cases after it change type to Char.
                case "CAL_Ouvre07":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_Ouvre07 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Ouvre07;
                    break;
                // Twenty-eight cases follow, CAL_Horaire0101 through CAL_Horaire0702, each in a
                // PlageDebut and a PlageFin form. All are Char with the null-to-DBNull test, and
                // each reads only its own property, so a case copied for a new column must have
                // both its label and its property name changed.
                case "CAL_Horaire0101CAL_PlageDebut":
                    // No Size is given, so the length is left for SqlClient to derive from the
                    // value when the command runs.
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0101CAL_PlageDebut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0101CAL_PlageDebut;
                    break;
                case "CAL_Horaire0101CAL_PlageFin":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0101CAL_PlageFin == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0101CAL_PlageFin;
                    break;
                case "CAL_Horaire0102CAL_PlageDebut":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0102CAL_PlageDebut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0102CAL_PlageDebut;
                    break;
                case "CAL_Horaire0102CAL_PlageFin":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0102CAL_PlageFin == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0102CAL_PlageFin;
                    break;
                case "CAL_Horaire0201CAL_PlageDebut":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0201CAL_PlageDebut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0201CAL_PlageDebut;
                    break;
                case "CAL_Horaire0201CAL_PlageFin":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0201CAL_PlageFin == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0201CAL_PlageFin;
                    break;
                case "CAL_Horaire0202CAL_PlageDebut":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0202CAL_PlageDebut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0202CAL_PlageDebut;
                    break;
                case "CAL_Horaire0202CAL_PlageFin":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0202CAL_PlageFin == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0202CAL_PlageFin;
                    break;
                case "CAL_Horaire0301CAL_PlageDebut":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0301CAL_PlageDebut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0301CAL_PlageDebut;
                    break;
                case "CAL_Horaire0301CAL_PlageFin":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0301CAL_PlageFin == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0301CAL_PlageFin;
                    break;
                case "CAL_Horaire0302CAL_PlageDebut":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0302CAL_PlageDebut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0302CAL_PlageDebut;
                    break;
                case "CAL_Horaire0302CAL_PlageFin":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0302CAL_PlageFin == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0302CAL_PlageFin;
                    break;
                case "CAL_Horaire0401CAL_PlageDebut":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0401CAL_PlageDebut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0401CAL_PlageDebut;
                    break;
                case "CAL_Horaire0401CAL_PlageFin":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0401CAL_PlageFin == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0401CAL_PlageFin;
                    break;
                case "CAL_Horaire0402CAL_PlageDebut":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0402CAL_PlageDebut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0402CAL_PlageDebut;
                    break;
                case "CAL_Horaire0402CAL_PlageFin":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0402CAL_PlageFin == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0402CAL_PlageFin;
                    break;
                case "CAL_Horaire0501CAL_PlageDebut":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0501CAL_PlageDebut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0501CAL_PlageDebut;
                    break;
                case "CAL_Horaire0501CAL_PlageFin":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0501CAL_PlageFin == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0501CAL_PlageFin;
                    break;
                case "CAL_Horaire0502CAL_PlageDebut":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0502CAL_PlageDebut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0502CAL_PlageDebut;
                    break;
                case "CAL_Horaire0502CAL_PlageFin":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0502CAL_PlageFin == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0502CAL_PlageFin;
                    break;
                case "CAL_Horaire0601CAL_PlageDebut":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0601CAL_PlageDebut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0601CAL_PlageDebut;
                    break;
                case "CAL_Horaire0601CAL_PlageFin":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0601CAL_PlageFin == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0601CAL_PlageFin;
                    break;
                case "CAL_Horaire0602CAL_PlageDebut":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0602CAL_PlageDebut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0602CAL_PlageDebut;
                    break;
                case "CAL_Horaire0602CAL_PlageFin":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0602CAL_PlageFin == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0602CAL_PlageFin;
                    break;
                case "CAL_Horaire0701CAL_PlageDebut":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0701CAL_PlageDebut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0701CAL_PlageDebut;
                    break;
                case "CAL_Horaire0701CAL_PlageFin":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0701CAL_PlageFin == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0701CAL_PlageFin;
                    break;
                case "CAL_Horaire0702CAL_PlageDebut":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0702CAL_PlageDebut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0702CAL_PlageDebut;
                    break;
                case "CAL_Horaire0702CAL_PlageFin":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.CAL_Horaire0702CAL_PlageFin == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_Horaire0702CAL_PlageFin;
                    break;
                // cbCreateur is mapped like the Horaire columns: Char, with null sent as
                // DBNull.Value.
                case "cbCreateur":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.cbCreateur;
                    break;
                // SqlDbType.DateTime accepts a smaller range than System.DateTime, so a value such
                // as DateTime.MinValue in cbModification fails when the command is sent rather
                // than being clamped.
                case "cbModification":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.cbModification;
                    break;
                // cbCreation has the same DateTime range limit as cbModification; null still maps
                // to DBNull.Value.
                case "cbCreation":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.cbCreation;
                    break;
                // UniqueIdentifier pairs with the Guid? property; a non-null value is boxed as a
                // Guid, matching the Guid? cast used when reading.
                case "cbCreationUser":
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.cbCreationUser;
                    break;
                // CAL_OrderDay01 through CAL_OrderDay07 repeat the SmallInt nullable pattern, one
                // case per property.
                case "CAL_OrderDay01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_OrderDay01 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_OrderDay01;
                    break;
                case "CAL_OrderDay02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_OrderDay02 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_OrderDay02;
                    break;
                case "CAL_OrderDay03":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_OrderDay03 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_OrderDay03;
                    break;
                case "CAL_OrderDay04":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_OrderDay04 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_OrderDay04;
                    break;
                case "CAL_OrderDay05":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_OrderDay05 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_OrderDay05;
                    break;
                case "CAL_OrderDay06":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_OrderDay06 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_OrderDay06;
                    break;
                case "CAL_OrderDay07":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_OrderDay07 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_OrderDay07;
                    break;
                // CAL_DeliveryDay01 through CAL_DeliveryDay07 close the list with the same
                // pattern. Together with the cases above, they cover the same 57 names that
                // GetObjectFromDataRow reads.
                case "CAL_DeliveryDay01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_DeliveryDay01 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_DeliveryDay01;
                    break;
                case "CAL_DeliveryDay02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_DeliveryDay02 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_DeliveryDay02;
                    break;
                case "CAL_DeliveryDay03":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_DeliveryDay03 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_DeliveryDay03;
                    break;
                case "CAL_DeliveryDay04":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_DeliveryDay04 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_DeliveryDay04;
                    break;
                case "CAL_DeliveryDay05":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_DeliveryDay05 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_DeliveryDay05;
                    break;
                case "CAL_DeliveryDay06":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_DeliveryDay06 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_DeliveryDay06;
                    break;
                // The last listed name; any other name goes to the default branch.
                case "CAL_DeliveryDay07":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CAL_DeliveryDay07 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_DeliveryDay07;
                    break;
                // Any name not listed above lands here, and the caller gets null and no parameter
                // for that name, so a null result must not be added to a command.
                default:
                    return null;
            }

            // Reached only from a matched case, so a non-null return always has ParameterName and
            // SqlDbType set and Value assigned; Value is DBNull.Value in every case except
            // CAL_Intitule when the property is null.
            return param;
        }
        /// @endcond
    }
}
