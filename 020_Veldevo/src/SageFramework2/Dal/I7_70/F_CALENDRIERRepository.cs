/*
 * Maps rows of the F_CALENDRIER table to F_CALENDRIER entities and back to SQL parameters. Reading
 * goes one way: GetObjectFromDataRow turns a DataRow into an entity, turning DBNull into null for
 * every column except CAL_Intitule. Writing goes the other way: GetSqlParameter takes one column
 * name at a time and builds a typed SqlParameter for the matching property, or returns null for a
 * name it does not know. Both methods rely on the column names matching the strings in the switch
 * and initializer exactly, so adding a column means editing both places.
 */
namespace SageFramework2.Dal.I7_70
{
    using Veldevo.SageFramework.Dal.Interface;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using SageFramework2.Dal.Repositories;

    /// <summary>
    /// Repository for F_CALENDRIER, built on SageRepository; it adds only the table name, the row
    /// mapping and the per-column parameter builder as overrides the generic base can call.
    /// </summary>
    internal class F_CALENDRIERRepository : SageRepository<F_CALENDRIER>
    {
        /// <summary>
        /// Passes the context straight to the base constructor; this class keeps no state of its
        /// own.
        /// </summary>
        public F_CALENDRIERRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// The returned string is the table name as a literal, so it must match the database table
        /// name exactly; renaming the entity class does not change it.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_CALENDRIER";
        }

        /// <summary>
        /// Builds one entity from one row by reading every column by name; a column missing from
        /// the row's table makes the indexer throw, so the query behind the row must select all of
        /// these columns.
        /// </summary>
        protected override F_CALENDRIER GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // Each nullable value is unboxed, so the boxed type must match exactly: a CAL_No cell
            // holding an Int32 of 42 gives 42 and DBNull gives null, but a smallint there would
            // throw InvalidCastException. The string casts come after the DBNull test because
            // casting DBNull to string throws. CAL_Intitule has no such test, so the row must hold
            // a non-null string in that column.
            F_CALENDRIER entity = new F_CALENDRIER
            {
                IsInitializing = true,
                CAL_Intitule = ((string)dataRow["CAL_Intitule"]),
                CAL_No = ((int?)((dataRow["CAL_No"] == DBNull.Value) ? null : dataRow["CAL_No"])),
                CAL_FirstWeekDay = ((short?)((dataRow["CAL_FirstWeekDay"] == DBNull.Value) ? null : dataRow["CAL_FirstWeekDay"])),
                CAL_FirstWeek = ((short?)((dataRow["CAL_FirstWeek"] == DBNull.Value) ? null : dataRow["CAL_FirstWeek"])),
                CAL_Ouvre01 = ((short?)((dataRow["CAL_Ouvre01"] == DBNull.Value) ? null : dataRow["CAL_Ouvre01"])),
                CAL_Ouvre02 = ((short?)((dataRow["CAL_Ouvre02"] == DBNull.Value) ? null : dataRow["CAL_Ouvre02"])),
                CAL_Ouvre03 = ((short?)((dataRow["CAL_Ouvre03"] == DBNull.Value) ? null : dataRow["CAL_Ouvre03"])),
                CAL_Ouvre04 = ((short?)((dataRow["CAL_Ouvre04"] == DBNull.Value) ? null : dataRow["CAL_Ouvre04"])),
                CAL_Ouvre05 = ((short?)((dataRow["CAL_Ouvre05"] == DBNull.Value) ? null : dataRow["CAL_Ouvre05"])),
                CAL_Ouvre06 = ((short?)((dataRow["CAL_Ouvre06"] == DBNull.Value) ? null : dataRow["CAL_Ouvre06"])),
                CAL_Ouvre07 = ((short?)((dataRow["CAL_Ouvre07"] == DBNull.Value) ? null : dataRow["CAL_Ouvre07"])),
                CAL_Horaire0101CAL_PlageDebut = ((dataRow["CAL_Horaire0101CAL_PlageDebut"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0101CAL_PlageDebut"])),
                CAL_Horaire0101CAL_PlageFin = ((dataRow["CAL_Horaire0101CAL_PlageFin"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0101CAL_PlageFin"])),
                CAL_Horaire0102CAL_PlageDebut = ((dataRow["CAL_Horaire0102CAL_PlageDebut"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0102CAL_PlageDebut"])),
                CAL_Horaire0102CAL_PlageFin = ((dataRow["CAL_Horaire0102CAL_PlageFin"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0102CAL_PlageFin"])),
                CAL_Horaire0201CAL_PlageDebut = ((dataRow["CAL_Horaire0201CAL_PlageDebut"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0201CAL_PlageDebut"])),
                CAL_Horaire0201CAL_PlageFin = ((dataRow["CAL_Horaire0201CAL_PlageFin"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0201CAL_PlageFin"])),
                CAL_Horaire0202CAL_PlageDebut = ((dataRow["CAL_Horaire0202CAL_PlageDebut"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0202CAL_PlageDebut"])),
                CAL_Horaire0202CAL_PlageFin = ((dataRow["CAL_Horaire0202CAL_PlageFin"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0202CAL_PlageFin"])),
                CAL_Horaire0301CAL_PlageDebut = ((dataRow["CAL_Horaire0301CAL_PlageDebut"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0301CAL_PlageDebut"])),
                CAL_Horaire0301CAL_PlageFin = ((dataRow["CAL_Horaire0301CAL_PlageFin"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0301CAL_PlageFin"])),
                CAL_Horaire0302CAL_PlageDebut = ((dataRow["CAL_Horaire0302CAL_PlageDebut"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0302CAL_PlageDebut"])),
                CAL_Horaire0302CAL_PlageFin = ((dataRow["CAL_Horaire0302CAL_PlageFin"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0302CAL_PlageFin"])),
                CAL_Horaire0401CAL_PlageDebut = ((dataRow["CAL_Horaire0401CAL_PlageDebut"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0401CAL_PlageDebut"])),
                CAL_Horaire0401CAL_PlageFin = ((dataRow["CAL_Horaire0401CAL_PlageFin"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0401CAL_PlageFin"])),
                CAL_Horaire0402CAL_PlageDebut = ((dataRow["CAL_Horaire0402CAL_PlageDebut"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0402CAL_PlageDebut"])),
                CAL_Horaire0402CAL_PlageFin = ((dataRow["CAL_Horaire0402CAL_PlageFin"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0402CAL_PlageFin"])),
                CAL_Horaire0501CAL_PlageDebut = ((dataRow["CAL_Horaire0501CAL_PlageDebut"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0501CAL_PlageDebut"])),
                CAL_Horaire0501CAL_PlageFin = ((dataRow["CAL_Horaire0501CAL_PlageFin"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0501CAL_PlageFin"])),
                CAL_Horaire0502CAL_PlageDebut = ((dataRow["CAL_Horaire0502CAL_PlageDebut"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0502CAL_PlageDebut"])),
                CAL_Horaire0502CAL_PlageFin = ((dataRow["CAL_Horaire0502CAL_PlageFin"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0502CAL_PlageFin"])),
                CAL_Horaire0601CAL_PlageDebut = ((dataRow["CAL_Horaire0601CAL_PlageDebut"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0601CAL_PlageDebut"])),
                CAL_Horaire0601CAL_PlageFin = ((dataRow["CAL_Horaire0601CAL_PlageFin"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0601CAL_PlageFin"])),
                CAL_Horaire0602CAL_PlageDebut = ((dataRow["CAL_Horaire0602CAL_PlageDebut"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0602CAL_PlageDebut"])),
                CAL_Horaire0602CAL_PlageFin = ((dataRow["CAL_Horaire0602CAL_PlageFin"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0602CAL_PlageFin"])),
                CAL_Horaire0701CAL_PlageDebut = ((dataRow["CAL_Horaire0701CAL_PlageDebut"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0701CAL_PlageDebut"])),
                CAL_Horaire0701CAL_PlageFin = ((dataRow["CAL_Horaire0701CAL_PlageFin"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0701CAL_PlageFin"])),
                CAL_Horaire0702CAL_PlageDebut = ((dataRow["CAL_Horaire0702CAL_PlageDebut"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0702CAL_PlageDebut"])),
                CAL_Horaire0702CAL_PlageFin = ((dataRow["CAL_Horaire0702CAL_PlageFin"] == DBNull.Value) ? null : ((string)dataRow["CAL_Horaire0702CAL_PlageFin"])),
                cbCreateur = ((dataRow["cbCreateur"] == DBNull.Value) ? null : ((string)dataRow["cbCreateur"])),
                cbModification = ((dataRow["cbModification"] == DBNull.Value) ? null : ((DateTime?)dataRow["cbModification"]))
            };
            // IsInitializing stays true through the whole object initializer and is cleared only
            // here. Every property read from the row is therefore assigned while the flag is set,
            // and any later assignment sees it false.
            entity.IsInitializing = false;
            return entity;
        }
        /// <summary>
        /// Returns a parameter for a single column of the item, or null when fieldName matches no
        /// column here. Callers therefore call it once per column and must check for null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_CALENDRIER item)
        {
            // A new parameter is made on each call, so no parameter object is shared between
            // commands or between columns.
            SqlParameter parameter = new SqlParameter();
            // The name is set before the switch and comes from the column name passed through
            // RemoveDiacritics with an @ prefix. It must match the placeholder that the SQL text
            // built elsewhere uses for the same column.
            parameter.ParameterName = $"@{SageFramework2.Tools.StringTool.RemoveDiacritics(fieldName)}";
            // Matching uses the original, unmodified fieldName, so it is exact and case-sensitive.
            // For example, "cal_no" falls through to default and yields null.
            switch (fieldName)
            {
                // The value is copied as it is, with no swap of null for DBNull, unlike the
                // nullable columns below.
                case "CAL_Intitule": parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.CAL_Intitule; break;
                // A missing int? becomes DBNull.Value because ADO.NET sends DBNull.Value as SQL
                // NULL, while a C# null Value is not sent as NULL. For example, CAL_No null gives
                // a NULL Int parameter, and CAL_No 3 gives an Int parameter holding 3.
                case "CAL_No": parameter.SqlDbType = SqlDbType.Int; if (!item.CAL_No.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_No; } break;
                case "CAL_FirstWeekDay": parameter.SqlDbType = SqlDbType.SmallInt; if (!item.CAL_FirstWeekDay.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_FirstWeekDay; } break;
                case "CAL_FirstWeek": parameter.SqlDbType = SqlDbType.SmallInt; if (!item.CAL_FirstWeek.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_FirstWeek; } break;
                case "CAL_Ouvre01": parameter.SqlDbType = SqlDbType.SmallInt; if (!item.CAL_Ouvre01.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Ouvre01; } break;
                case "CAL_Ouvre02": parameter.SqlDbType = SqlDbType.SmallInt; if (!item.CAL_Ouvre02.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Ouvre02; } break;
                case "CAL_Ouvre03": parameter.SqlDbType = SqlDbType.SmallInt; if (!item.CAL_Ouvre03.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Ouvre03; } break;
                case "CAL_Ouvre04": parameter.SqlDbType = SqlDbType.SmallInt; if (!item.CAL_Ouvre04.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Ouvre04; } break;
                case "CAL_Ouvre05": parameter.SqlDbType = SqlDbType.SmallInt; if (!item.CAL_Ouvre05.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Ouvre05; } break;
                case "CAL_Ouvre06": parameter.SqlDbType = SqlDbType.SmallInt; if (!item.CAL_Ouvre06.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Ouvre06; } break;
                case "CAL_Ouvre07": parameter.SqlDbType = SqlDbType.SmallInt; if (!item.CAL_Ouvre07.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Ouvre07; } break;
                // The opening and closing time columns are sent as fixed-length Char. A null
                // string becomes DBNull.Value for the same reason as the numeric columns, and any
                // other string, including an empty one, is sent as given.
                case "CAL_Horaire0101CAL_PlageDebut": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0101CAL_PlageDebut == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0101CAL_PlageDebut; } break;
                case "CAL_Horaire0101CAL_PlageFin": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0101CAL_PlageFin == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0101CAL_PlageFin; } break;
                case "CAL_Horaire0102CAL_PlageDebut": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0102CAL_PlageDebut == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0102CAL_PlageDebut; } break;
                case "CAL_Horaire0102CAL_PlageFin": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0102CAL_PlageFin == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0102CAL_PlageFin; } break;
                case "CAL_Horaire0201CAL_PlageDebut": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0201CAL_PlageDebut == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0201CAL_PlageDebut; } break;
                case "CAL_Horaire0201CAL_PlageFin": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0201CAL_PlageFin == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0201CAL_PlageFin; } break;
                case "CAL_Horaire0202CAL_PlageDebut": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0202CAL_PlageDebut == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0202CAL_PlageDebut; } break;
                case "CAL_Horaire0202CAL_PlageFin": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0202CAL_PlageFin == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0202CAL_PlageFin; } break;
                case "CAL_Horaire0301CAL_PlageDebut": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0301CAL_PlageDebut == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0301CAL_PlageDebut; } break;
                case "CAL_Horaire0301CAL_PlageFin": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0301CAL_PlageFin == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0301CAL_PlageFin; } break;
                case "CAL_Horaire0302CAL_PlageDebut": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0302CAL_PlageDebut == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0302CAL_PlageDebut; } break;
                case "CAL_Horaire0302CAL_PlageFin": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0302CAL_PlageFin == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0302CAL_PlageFin; } break;
                case "CAL_Horaire0401CAL_PlageDebut": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0401CAL_PlageDebut == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0401CAL_PlageDebut; } break;
                case "CAL_Horaire0401CAL_PlageFin": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0401CAL_PlageFin == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0401CAL_PlageFin; } break;
                case "CAL_Horaire0402CAL_PlageDebut": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0402CAL_PlageDebut == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0402CAL_PlageDebut; } break;
                case "CAL_Horaire0402CAL_PlageFin": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0402CAL_PlageFin == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0402CAL_PlageFin; } break;
                case "CAL_Horaire0501CAL_PlageDebut": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0501CAL_PlageDebut == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0501CAL_PlageDebut; } break;
                case "CAL_Horaire0501CAL_PlageFin": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0501CAL_PlageFin == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0501CAL_PlageFin; } break;
                case "CAL_Horaire0502CAL_PlageDebut": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0502CAL_PlageDebut == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0502CAL_PlageDebut; } break;
                case "CAL_Horaire0502CAL_PlageFin": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0502CAL_PlageFin == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0502CAL_PlageFin; } break;
                case "CAL_Horaire0601CAL_PlageDebut": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0601CAL_PlageDebut == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0601CAL_PlageDebut; } break;
                case "CAL_Horaire0601CAL_PlageFin": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0601CAL_PlageFin == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0601CAL_PlageFin; } break;
                case "CAL_Horaire0602CAL_PlageDebut": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0602CAL_PlageDebut == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0602CAL_PlageDebut; } break;
                case "CAL_Horaire0602CAL_PlageFin": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0602CAL_PlageFin == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0602CAL_PlageFin; } break;
                case "CAL_Horaire0701CAL_PlageDebut": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0701CAL_PlageDebut == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0701CAL_PlageDebut; } break;
                case "CAL_Horaire0701CAL_PlageFin": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0701CAL_PlageFin == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0701CAL_PlageFin; } break;
                case "CAL_Horaire0702CAL_PlageDebut": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0702CAL_PlageDebut == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0702CAL_PlageDebut; } break;
                case "CAL_Horaire0702CAL_PlageFin": parameter.SqlDbType = SqlDbType.Char; if (item.CAL_Horaire0702CAL_PlageFin == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CAL_Horaire0702CAL_PlageFin; } break;
                // Same null-to-DBNull rule as the time columns, also typed as Char.
                case "cbCreateur": parameter.SqlDbType = SqlDbType.Char; if (item.cbCreateur == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.cbCreateur; } break;
                // SmallDateTime keeps only whole minutes and covers a narrower range than
                // DateTime, so SQL Server rounds off seconds and rejects values outside that
                // range.
                case "cbModification": parameter.SqlDbType = SqlDbType.SmallDateTime; if (!item.cbModification.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.cbModification; } break;
                // An unknown column yields null instead of a parameter, so the name built above is
                // thrown away.
                default: return null;
            }
            // Reached only from a case that set both the type and the value.
            return parameter;
        }
    }

}
