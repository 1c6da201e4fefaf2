/*
 * Converts rows of the F_EMODELER table into F_EMODELER objects, and turns those objects'
 * properties back into typed SqlParameter values. Reading copies a DataRow column by column into a
 * new object, with database NULL becoming C# null. Writing handles one property name at a time: it
 * picks a SQL type and turns C# null back into DBNull. The two mappings must be changed together,
 * or a column ends up read without ever getting a parameter, or the reverse.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Dal.Common;
    using Veldevo.SageFramework.Dal.I8_01.Dto;
    using Veldevo.SageFramework.Dal.Interface;

    /// <summary>
    /// Holds no state of its own. It supplies only the table name, the row reader and the parameter
    /// builder to its generic base, and the constructor passes the context straight through.
    /// </summary>
    internal class F_EMODELERRepository : SageRepositoryV1<F_EMODELER>
    {
        public F_EMODELERRepository(ISageContext context)
            : base(context)
        {
        }
        /// <summary>
        /// This literal is the only place the class names its table, so it must match the database
        /// table exactly.
        /// </summary>
        public override string GetTableName()
        {
            return "F_EMODELER";
        }

        /// <summary>
        /// The DataRow indexer throws ArgumentException for an unknown column, so the row must
        /// carry every column named below; a narrower select cannot be read through this method.
        /// </summary>
        public override F_EMODELER GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is true while the properties are filled and is cleared only after the
            // last assignment. Any behaviour the DTO ties to that flag therefore sees these sets
            // as loading. If a cast throws, the object is never returned.
            var dbObject = new F_EMODELER { IsInitializing = true };

                                // MR_No is read with a plain int cast and no DBNull check. The
                                // column must hold a non-null int, so NULL or a value boxed as
                                // another integer type raises InvalidCastException.
                                dbObject.MR_No = (int)dataRow["MR_No"];
                    // Unboxing to short? succeeds only when the stored value is a short, so the
                    // column must be smallint; an int column throws even for a small number such
                    // as 5.
                    dbObject.N_Reglement = dataRow["N_Reglement"] != DBNull.Value ? (short?)dataRow["N_Reglement"] : null;
                    dbObject.ER_Condition = dataRow["ER_Condition"] != DBNull.Value ? (short?)dataRow["ER_Condition"] : null;
                    dbObject.ER_NbJour = dataRow["ER_NbJour"] != DBNull.Value ? (short?)dataRow["ER_NbJour"] : null;
                    dbObject.ER_JourTb01 = dataRow["ER_JourTb01"] != DBNull.Value ? (short?)dataRow["ER_JourTb01"] : null;
                    dbObject.ER_JourTb02 = dataRow["ER_JourTb02"] != DBNull.Value ? (short?)dataRow["ER_JourTb02"] : null;
                    dbObject.ER_JourTb03 = dataRow["ER_JourTb03"] != DBNull.Value ? (short?)dataRow["ER_JourTb03"] : null;
                    dbObject.ER_JourTb04 = dataRow["ER_JourTb04"] != DBNull.Value ? (short?)dataRow["ER_JourTb04"] : null;
                    dbObject.ER_JourTb05 = dataRow["ER_JourTb05"] != DBNull.Value ? (short?)dataRow["ER_JourTb05"] : null;
                    dbObject.ER_JourTb06 = dataRow["ER_JourTb06"] != DBNull.Value ? (short?)dataRow["ER_JourTb06"] : null;
                    dbObject.ER_TRepart = dataRow["ER_TRepart"] != DBNull.Value ? (short?)dataRow["ER_TRepart"] : null;
                    // ER_VRepart unboxes to decimal?, so it needs a decimal or numeric column; a
                    // float column would come back as double and fail the cast.
                    dbObject.ER_VRepart = dataRow["ER_VRepart"] != DBNull.Value ? (decimal?)dataRow["ER_VRepart"] : null;
                    // Strings need only the DBNull check, and no trimming is done, so any padding
                    // returned for the column stays in the value.
                    dbObject.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
                    dbObject.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
                
            dbObject.IsInitializing = false;

            return dbObject;
        }

        /// <summary>
        /// Returns a parameter for the property named by fieldName, or null when no case matches.
        /// C# string switches compare ordinally, so the name must match exactly, case included.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_EMODELER item)
        {
            var param = new SqlParameter();
            // The parameter name is "@" plus the result of TextHelper.RemoveDiacritics, while the
            // switch still tests the unchanged fieldName. The command text must therefore use the
            // converted name.
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                                    // MR_No is a non-nullable int, so it is always sent as its
                                    // value and never as DBNull.
                                    case nameof(F_EMODELER.MR_No):
                        param.SqlDbType = SqlDbType.Int;
                        param.Value = item.MR_No;
                        break;
                    case nameof(F_EMODELER.N_Reglement):
                        param.SqlDbType = SqlDbType.SmallInt;
                        // SqlClient treats a parameter whose Value is null as not supplied, so a
                        // null property is sent as DBNull.Value to store SQL NULL. Example:
                        // N_Reglement null gives DBNull.Value; N_Reglement 3 gives 3 typed
                        // SmallInt.
                        if (item.N_Reglement == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.N_Reglement;
                        }
                        break;
                    case nameof(F_EMODELER.ER_Condition):
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.ER_Condition == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.ER_Condition;
                        }
                        break;
                    case nameof(F_EMODELER.ER_NbJour):
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.ER_NbJour == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.ER_NbJour;
                        }
                        break;
                    case nameof(F_EMODELER.ER_JourTb01):
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.ER_JourTb01 == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.ER_JourTb01;
                        }
                        break;
                    case nameof(F_EMODELER.ER_JourTb02):
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.ER_JourTb02 == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.ER_JourTb02;
                        }
                        break;
                    case nameof(F_EMODELER.ER_JourTb03):
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.ER_JourTb03 == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.ER_JourTb03;
                        }
                        break;
                    case nameof(F_EMODELER.ER_JourTb04):
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.ER_JourTb04 == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.ER_JourTb04;
                        }
                        break;
                    case nameof(F_EMODELER.ER_JourTb05):
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.ER_JourTb05 == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.ER_JourTb05;
                        }
                        break;
                    case nameof(F_EMODELER.ER_JourTb06):
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.ER_JourTb06 == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.ER_JourTb06;
                        }
                        break;
                    case nameof(F_EMODELER.ER_TRepart):
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.ER_TRepart == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.ER_TRepart;
                        }
                        break;
                    case nameof(F_EMODELER.ER_VRepart):
                        // No Precision or Scale is set, so SqlClient infers them from each value
                        // sent.
                        param.SqlDbType = SqlDbType.Decimal;
                        if (item.ER_VRepart == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.ER_VRepart;
                        }
                        break;
                    case nameof(F_EMODELER.cbCreateur):
                        param.SqlDbType = SqlDbType.Char;
                        if (item.cbCreateur == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.cbCreateur;
                        }
                        break;
                    case nameof(F_EMODELER.cbModification):
                        // SmallDateTime keeps only minutes and covers a narrower range than
                        // DateTime. Seconds are rounded away, and an out-of-range value makes the
                        // command fail.
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.cbModification == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.cbModification;
                        }
                        break;
            
                // Any other name ends here, including one differing only in case, so callers must
                // check for null before adding the result to a command.
                default:
                    return null;
            }

            return param;
        }
    }
}
