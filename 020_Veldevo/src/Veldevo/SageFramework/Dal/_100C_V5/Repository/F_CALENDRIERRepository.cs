/*
 * Maps the F_CALENDRIER table between ADO.NET rows and F_CALENDRIER objects for the generic
 * SageRepositoryV1 base, which receives the ISageContext. The base is given three things: the
 * table name, a row-to-object converter and a factory that builds one SqlParameter per column. How
 * it combines them into queries is decided there. On reading, each DBNull cell becomes a null
 * property; on writing, each null property becomes DBNull.Value again, so for every column but
 * CAL_Intitule a null survives a read followed by a write. Column names appear as string literals
 * in both directions, so adding or renaming a column means editing the reader and the switch
 * together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Linq.Expressions;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Internal, so it is reachable only inside this assembly. The generic argument binds the
    /// base's operations to F_CALENDRIER and to the three overrides below.
    /// </summary>
    internal class F_CALENDRIERRepository : SageRepositoryV1<F_CALENDRIER>
    {	
        /// <summary>
        /// Holds no state of its own; the context goes straight to the base constructor, which
        /// keeps it.
        /// </summary>
        public F_CALENDRIERRepository(ISageContext context) : base(context)
        {}

        /// <summary>
        /// Supplies the table name to the base as a bare literal; no schema prefix or quoting is
        /// added here, so it must match the database table name as the base uses it.
        /// </summary>
        public override string GetTableName()
        {
            return "F_CALENDRIER";
        }

        /// <summary>
        /// Builds one F_CALENDRIER from a row that must carry every column named below. The DataRow
        /// indexer throws ArgumentException for a missing column, so the query that filled the row
        /// has to select all 43 of them.
        /// </summary>
        public override F_CALENDRIER GetObjectFromDataRow(DataRow dataRow)
		{
            // IsInitializing is written first so that it is set before every other property, since
            // object initializers assign in the order written. Nullable columns are unboxed
            // straight to int?, short?, DateTime? or Guid?, so the stored type must match exactly.
            // For example, a boxed short 3 in CAL_Ouvre01 becomes 3 and DBNull becomes null, but a
            // boxed int there throws InvalidCastException. CAL_Intitule has no DBNull check, so
            // the row must hold a string there; a DBNull makes the cast throw instead of yielding
            // null.
            var item = new F_CALENDRIER()
            {
			IsInitializing = true,
			CAL_Intitule = (string)dataRow["CAL_Intitule"],
			CAL_No = dataRow["CAL_No"] ==  DBNull.Value ? new Nullable<int>() : (Nullable<int>)dataRow["CAL_No"],
			CAL_FirstWeekDay = dataRow["CAL_FirstWeekDay"] ==  DBNull.Value ? new Nullable<short>() : (Nullable<short>)dataRow["CAL_FirstWeekDay"],
			CAL_FirstWeek = dataRow["CAL_FirstWeek"] ==  DBNull.Value ? new Nullable<short>() : (Nullable<short>)dataRow["CAL_FirstWeek"],
			CAL_Ouvre01 = dataRow["CAL_Ouvre01"] ==  DBNull.Value ? new Nullable<short>() : (Nullable<short>)dataRow["CAL_Ouvre01"],
			CAL_Ouvre02 = dataRow["CAL_Ouvre02"] ==  DBNull.Value ? new Nullable<short>() : (Nullable<short>)dataRow["CAL_Ouvre02"],
			CAL_Ouvre03 = dataRow["CAL_Ouvre03"] ==  DBNull.Value ? new Nullable<short>() : (Nullable<short>)dataRow["CAL_Ouvre03"],
			CAL_Ouvre04 = dataRow["CAL_Ouvre04"] ==  DBNull.Value ? new Nullable<short>() : (Nullable<short>)dataRow["CAL_Ouvre04"],
			CAL_Ouvre05 = dataRow["CAL_Ouvre05"] ==  DBNull.Value ? new Nullable<short>() : (Nullable<short>)dataRow["CAL_Ouvre05"],
			CAL_Ouvre06 = dataRow["CAL_Ouvre06"] ==  DBNull.Value ? new Nullable<short>() : (Nullable<short>)dataRow["CAL_Ouvre06"],
			CAL_Ouvre07 = dataRow["CAL_Ouvre07"] ==  DBNull.Value ? new Nullable<short>() : (Nullable<short>)dataRow["CAL_Ouvre07"],
			CAL_Horaire0101CAL_PlageDebut = dataRow["CAL_Horaire0101CAL_PlageDebut"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0101CAL_PlageDebut"],
			CAL_Horaire0101CAL_PlageFin = dataRow["CAL_Horaire0101CAL_PlageFin"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0101CAL_PlageFin"],
			CAL_Horaire0102CAL_PlageDebut = dataRow["CAL_Horaire0102CAL_PlageDebut"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0102CAL_PlageDebut"],
			CAL_Horaire0102CAL_PlageFin = dataRow["CAL_Horaire0102CAL_PlageFin"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0102CAL_PlageFin"],
			CAL_Horaire0201CAL_PlageDebut = dataRow["CAL_Horaire0201CAL_PlageDebut"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0201CAL_PlageDebut"],
			CAL_Horaire0201CAL_PlageFin = dataRow["CAL_Horaire0201CAL_PlageFin"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0201CAL_PlageFin"],
			CAL_Horaire0202CAL_PlageDebut = dataRow["CAL_Horaire0202CAL_PlageDebut"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0202CAL_PlageDebut"],
			CAL_Horaire0202CAL_PlageFin = dataRow["CAL_Horaire0202CAL_PlageFin"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0202CAL_PlageFin"],
			CAL_Horaire0301CAL_PlageDebut = dataRow["CAL_Horaire0301CAL_PlageDebut"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0301CAL_PlageDebut"],
			CAL_Horaire0301CAL_PlageFin = dataRow["CAL_Horaire0301CAL_PlageFin"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0301CAL_PlageFin"],
			CAL_Horaire0302CAL_PlageDebut = dataRow["CAL_Horaire0302CAL_PlageDebut"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0302CAL_PlageDebut"],
			CAL_Horaire0302CAL_PlageFin = dataRow["CAL_Horaire0302CAL_PlageFin"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0302CAL_PlageFin"],
			CAL_Horaire0401CAL_PlageDebut = dataRow["CAL_Horaire0401CAL_PlageDebut"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0401CAL_PlageDebut"],
			CAL_Horaire0401CAL_PlageFin = dataRow["CAL_Horaire0401CAL_PlageFin"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0401CAL_PlageFin"],
			CAL_Horaire0402CAL_PlageDebut = dataRow["CAL_Horaire0402CAL_PlageDebut"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0402CAL_PlageDebut"],
			CAL_Horaire0402CAL_PlageFin = dataRow["CAL_Horaire0402CAL_PlageFin"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0402CAL_PlageFin"],
			CAL_Horaire0501CAL_PlageDebut = dataRow["CAL_Horaire0501CAL_PlageDebut"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0501CAL_PlageDebut"],
			CAL_Horaire0501CAL_PlageFin = dataRow["CAL_Horaire0501CAL_PlageFin"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0501CAL_PlageFin"],
			CAL_Horaire0502CAL_PlageDebut = dataRow["CAL_Horaire0502CAL_PlageDebut"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0502CAL_PlageDebut"],
			CAL_Horaire0502CAL_PlageFin = dataRow["CAL_Horaire0502CAL_PlageFin"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0502CAL_PlageFin"],
			CAL_Horaire0601CAL_PlageDebut = dataRow["CAL_Horaire0601CAL_PlageDebut"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0601CAL_PlageDebut"],
			CAL_Horaire0601CAL_PlageFin = dataRow["CAL_Horaire0601CAL_PlageFin"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0601CAL_PlageFin"],
			CAL_Horaire0602CAL_PlageDebut = dataRow["CAL_Horaire0602CAL_PlageDebut"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0602CAL_PlageDebut"],
			CAL_Horaire0602CAL_PlageFin = dataRow["CAL_Horaire0602CAL_PlageFin"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0602CAL_PlageFin"],
			CAL_Horaire0701CAL_PlageDebut = dataRow["CAL_Horaire0701CAL_PlageDebut"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0701CAL_PlageDebut"],
			CAL_Horaire0701CAL_PlageFin = dataRow["CAL_Horaire0701CAL_PlageFin"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0701CAL_PlageFin"],
			CAL_Horaire0702CAL_PlageDebut = dataRow["CAL_Horaire0702CAL_PlageDebut"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0702CAL_PlageDebut"],
			CAL_Horaire0702CAL_PlageFin = dataRow["CAL_Horaire0702CAL_PlageFin"] ==  DBNull.Value ? null : (string)dataRow["CAL_Horaire0702CAL_PlageFin"],
			cbCreateur = dataRow["cbCreateur"] ==  DBNull.Value ? null : (string)dataRow["cbCreateur"],
			cbModification = dataRow["cbModification"] ==  DBNull.Value ? new Nullable<DateTime>() : (Nullable<DateTime>)dataRow["cbModification"],
			cbCreation = dataRow["cbCreation"] ==  DBNull.Value ? new Nullable<DateTime>() : (Nullable<DateTime>)dataRow["cbCreation"],
			cbCreationUser = dataRow["cbCreationUser"] ==  DBNull.Value ? (new Nullable<Guid>()) : (Nullable<Guid>)dataRow["cbCreationUser"]
            };
            // Reset only after all properties are assigned, so the flag is true for the whole load
            // and false on the object that is returned.
            item.IsInitializing = false;
            return item;
        }
        
        /// <summary>
        /// Returns a typed parameter for one column of the item, or null when fieldName is not one
        /// of the 43 listed columns. The switch compares strings ordinally and case-sensitively, so
        /// "cal_no" yields null just like an unknown name. The null result is the only sign of a
        /// miss, so the caller has to handle it.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_CALENDRIER item)
        {
            // A new parameter is built on every call, so each returned instance can be added to
            // its own command without being shared across parameter collections.
            SqlParameter parameter = new SqlParameter();
            // The parameter name is "@" plus the field name after RemoveDiacritics, while the
            // switch below matches the unaltered name. Any SQL text that refers to this parameter
            // has to use the same transformed name.
            parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            // Each case fixes both SqlDbType and Value. Because the type is set per column rather
            // than inferred from the value, a null property still yields a typed DBNull parameter.
            switch (fieldName)
            {

                // The only case that passes its property through unchanged, with no DBNull
                // substitution, in line with the reader, which also expects a value in this
                // column.
                case "CAL_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CAL_Intitule;
                    break;

                // Nullable value types are tested with HasValue. CAL_No = 12 is boxed as 12 in an
                // Int parameter, while CAL_No = null sends DBNull.Value.
                case "CAL_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.CAL_No.HasValue ? (object)item.CAL_No : DBNull.Value;
                    break;

                // CAL_FirstWeekDay and CAL_FirstWeek, like the seven CAL_Ouvre columns after them,
                // are sent as SmallInt, the SQL counterpart of the short? type they are read into.
                case "CAL_FirstWeekDay":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.CAL_FirstWeekDay.HasValue ? (object)item.CAL_FirstWeekDay : DBNull.Value;
                    break;

                case "CAL_FirstWeek":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.CAL_FirstWeek.HasValue ? (object)item.CAL_FirstWeek : DBNull.Value;
                    break;

                // The seven CAL_Ouvre cases, 01 to 07, differ only in the property they read, and
                // each turns a missing value into DBNull.Value.
                case "CAL_Ouvre01":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.CAL_Ouvre01.HasValue ? (object)item.CAL_Ouvre01 : DBNull.Value;
                    break;

                case "CAL_Ouvre02":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.CAL_Ouvre02.HasValue ? (object)item.CAL_Ouvre02 : DBNull.Value;
                    break;

                case "CAL_Ouvre03":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.CAL_Ouvre03.HasValue ? (object)item.CAL_Ouvre03 : DBNull.Value;
                    break;

                case "CAL_Ouvre04":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.CAL_Ouvre04.HasValue ? (object)item.CAL_Ouvre04 : DBNull.Value;
                    break;

                case "CAL_Ouvre05":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.CAL_Ouvre05.HasValue ? (object)item.CAL_Ouvre05 : DBNull.Value;
                    break;

                case "CAL_Ouvre06":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.CAL_Ouvre06.HasValue ? (object)item.CAL_Ouvre06 : DBNull.Value;
                    break;

                case "CAL_Ouvre07":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.CAL_Ouvre07.HasValue ? (object)item.CAL_Ouvre07 : DBNull.Value;
                    break;

                // The CAL_Horaire cases follow one pattern: leading numbers 01 to 07, each with
                // slots 01 and 02, and each slot with a PlageDebut and a PlageFin string, giving 7
                // × 2 × 2 = 28 cases. All are sent as Char, and a null string becomes DBNull.Value
                // through the reference comparison.
                case "CAL_Horaire0101CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0101CAL_PlageDebut == null ? DBNull.Value : (object)item.CAL_Horaire0101CAL_PlageDebut;
                    break;

                // Each PlageFin is converted independently of its PlageDebut, so one of a pair can
                // be DBNull while the other holds a value.
                case "CAL_Horaire0101CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0101CAL_PlageFin == null ? DBNull.Value : (object)item.CAL_Horaire0101CAL_PlageFin;
                    break;

                case "CAL_Horaire0102CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0102CAL_PlageDebut == null ? DBNull.Value : (object)item.CAL_Horaire0102CAL_PlageDebut;
                    break;

                case "CAL_Horaire0102CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0102CAL_PlageFin == null ? DBNull.Value : (object)item.CAL_Horaire0102CAL_PlageFin;
                    break;

                case "CAL_Horaire0201CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0201CAL_PlageDebut == null ? DBNull.Value : (object)item.CAL_Horaire0201CAL_PlageDebut;
                    break;

                case "CAL_Horaire0201CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0201CAL_PlageFin == null ? DBNull.Value : (object)item.CAL_Horaire0201CAL_PlageFin;
                    break;

                case "CAL_Horaire0202CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0202CAL_PlageDebut == null ? DBNull.Value : (object)item.CAL_Horaire0202CAL_PlageDebut;
                    break;

                case "CAL_Horaire0202CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0202CAL_PlageFin == null ? DBNull.Value : (object)item.CAL_Horaire0202CAL_PlageFin;
                    break;

                case "CAL_Horaire0301CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0301CAL_PlageDebut == null ? DBNull.Value : (object)item.CAL_Horaire0301CAL_PlageDebut;
                    break;

                case "CAL_Horaire0301CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0301CAL_PlageFin == null ? DBNull.Value : (object)item.CAL_Horaire0301CAL_PlageFin;
                    break;

                case "CAL_Horaire0302CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0302CAL_PlageDebut == null ? DBNull.Value : (object)item.CAL_Horaire0302CAL_PlageDebut;
                    break;

                case "CAL_Horaire0302CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0302CAL_PlageFin == null ? DBNull.Value : (object)item.CAL_Horaire0302CAL_PlageFin;
                    break;

                case "CAL_Horaire0401CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0401CAL_PlageDebut == null ? DBNull.Value : (object)item.CAL_Horaire0401CAL_PlageDebut;
                    break;

                case "CAL_Horaire0401CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0401CAL_PlageFin == null ? DBNull.Value : (object)item.CAL_Horaire0401CAL_PlageFin;
                    break;

                case "CAL_Horaire0402CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0402CAL_PlageDebut == null ? DBNull.Value : (object)item.CAL_Horaire0402CAL_PlageDebut;
                    break;

                case "CAL_Horaire0402CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0402CAL_PlageFin == null ? DBNull.Value : (object)item.CAL_Horaire0402CAL_PlageFin;
                    break;

                case "CAL_Horaire0501CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0501CAL_PlageDebut == null ? DBNull.Value : (object)item.CAL_Horaire0501CAL_PlageDebut;
                    break;

                case "CAL_Horaire0501CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0501CAL_PlageFin == null ? DBNull.Value : (object)item.CAL_Horaire0501CAL_PlageFin;
                    break;

                case "CAL_Horaire0502CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0502CAL_PlageDebut == null ? DBNull.Value : (object)item.CAL_Horaire0502CAL_PlageDebut;
                    break;

                case "CAL_Horaire0502CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0502CAL_PlageFin == null ? DBNull.Value : (object)item.CAL_Horaire0502CAL_PlageFin;
                    break;

                case "CAL_Horaire0601CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0601CAL_PlageDebut == null ? DBNull.Value : (object)item.CAL_Horaire0601CAL_PlageDebut;
                    break;

                case "CAL_Horaire0601CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0601CAL_PlageFin == null ? DBNull.Value : (object)item.CAL_Horaire0601CAL_PlageFin;
                    break;

                case "CAL_Horaire0602CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0602CAL_PlageDebut == null ? DBNull.Value : (object)item.CAL_Horaire0602CAL_PlageDebut;
                    break;

                case "CAL_Horaire0602CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0602CAL_PlageFin == null ? DBNull.Value : (object)item.CAL_Horaire0602CAL_PlageFin;
                    break;

                case "CAL_Horaire0701CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0701CAL_PlageDebut == null ? DBNull.Value : (object)item.CAL_Horaire0701CAL_PlageDebut;
                    break;

                case "CAL_Horaire0701CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0701CAL_PlageFin == null ? DBNull.Value : (object)item.CAL_Horaire0701CAL_PlageFin;
                    break;

                case "CAL_Horaire0702CAL_PlageDebut":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0702CAL_PlageDebut == null ? DBNull.Value : (object)item.CAL_Horaire0702CAL_PlageDebut;
                    break;

                case "CAL_Horaire0702CAL_PlageFin":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.CAL_Horaire0702CAL_PlageFin == null ? DBNull.Value : (object)item.CAL_Horaire0702CAL_PlageFin;
                    break;

                // cbCreateur is sent as Char, the same type as the CAL_Horaire strings, with null
                // again becoming DBNull.Value.
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.cbCreateur == null ? DBNull.Value : (object)item.cbCreateur;
                    break;

                // cbModification and cbCreation are sent as DateTime. A value that HasValue is
                // boxed as a DateTime; otherwise DBNull.Value is sent.
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    parameter.Value = item.cbModification.HasValue ? (object)item.cbModification : DBNull.Value;
                    break;

                case "cbCreation":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    parameter.Value = item.cbCreation.HasValue ? (object)item.cbCreation : DBNull.Value;
                    break;

                // cbCreationUser is read as Guid? and sent as UniqueIdentifier, the SQL Server
                // type that holds a Guid.
                case "cbCreationUser":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    parameter.Value = item.cbCreationUser.HasValue ? (object)item.cbCreationUser : DBNull.Value;
                    break;

                // An unknown name returns at once, so the partly filled parameter, which has only
                // its name, is discarded and never returned.
                default:
                    return null;
            }
            // Reached only through a matched case, so every returned parameter has its name,
            // SqlDbType and Value assigned.
            return parameter;
        }
        }
}
