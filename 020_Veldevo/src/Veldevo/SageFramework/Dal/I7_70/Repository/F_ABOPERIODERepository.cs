/*
 * Reads rows of the F_ABOPERIODE table into F_ABOPERIODE objects and turns their properties back
 * into typed SQL parameters, as overrides that the SageRepositoryV1 base class, built on the given
 * context, relies on. GetTableName names the table, GetObjectFromDataRow builds one object from a
 * DataRow of it, and GetSqlParameter builds the parameter for one named property of an object.
 */
using System;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_ABOPERIODERepository : SageRepositoryV1<F_ABOPERIODE>
    {
        public F_ABOPERIODERepository(ISageContext context) : base(context)
        { }

        public override string GetTableName()
        {
            return "F_ABOPERIODE";
        }


        public override F_ABOPERIODE GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // Initializer assignments run in the order written, so IsInitializing is true while
            // every column property is set and is cleared only afterwards. AB_No is cast with no
            // DBNull check, so a NULL there throws InvalidCastException. Every other column maps
            // DBNull to null.
            var instance = new F_ABOPERIODE(){
				IsInitializing = true,
					AB_No = (int)dataRow["AB_No"],
					PE_Debut = (DateTime?)(dataRow["PE_Debut"] != DBNull.Value ? dataRow["PE_Debut"] : null),
					PE_Fin = (DateTime?)(dataRow["PE_Fin"] != DBNull.Value ? dataRow["PE_Fin"] : null),
					PE_Generation = (DateTime?)(dataRow["PE_Generation"] != DBNull.Value ? dataRow["PE_Generation"] : null),
					PE_Livraison = (DateTime?)(dataRow["PE_Livraison"] != DBNull.Value ? dataRow["PE_Livraison"] : null),
					PE_Etat = (short?)(dataRow["PE_Etat"] != DBNull.Value ? dataRow["PE_Etat"] : null),
					cbCreateur = dataRow["cbCreateur"] != DBNull.Value? (string)dataRow["cbCreateur"] : null,
					cbModification = (DateTime?)(dataRow["cbModification"] != DBNull.Value ? dataRow["cbModification"] : null)
};
			instance.IsInitializing = false;
			return instance;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ABOPERIODE item)
        {
            SqlParameter parameter = new SqlParameter();
            // The switch below matches the unchanged fieldName exactly and case-sensitively. Only
            // the parameter name goes through RemoveDiacritics.
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {

                case "AB_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    // AB_No is a non-nullable int, so it is always sent as a value, never as NULL.
                    parameter.Value = item.AB_No;
                    break;
                case "PE_Debut":
                    // smalldatetime keeps a narrower range than DateTime and only whole minutes.
                    // Seconds are rounded, and an out-of-range value fails when the command runs.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    // A null Value would make ADO.NET treat the parameter as not supplied, so an
                    // empty nullable is turned into DBNull.Value to send SQL NULL. Each nullable
                    // case repeats this.
                    if (!item.PE_Debut.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.PE_Debut; }
                    break;
                case "PE_Fin":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.PE_Fin.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.PE_Fin; }
                    break;
                case "PE_Generation":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.PE_Generation.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.PE_Generation; }
                    break;
                case "PE_Livraison":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.PE_Livraison.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.PE_Livraison; }
                    break;
                case "PE_Etat":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.PE_Etat.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.PE_Etat; }
                    break;
                case "cbCreateur":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.cbCreateur; }
                    break;
                case "cbModification":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.cbModification; }
                    break;
                default:
                    // A name not listed here, including one that differs only in case, yields
                    // null, so callers must check before adding the result to a command.
                    return null;
            }

            return parameter;
        }
    }
}
