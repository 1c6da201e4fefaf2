/*
 * Converts between rows of the F_ECRITUREA table and F_ECRITUREA objects for the generic
 * SageRepository base. It does this through three overrides: one returns the table name, one
 * builds an object from a DataRow, and one binds a single named field as a typed SqlParameter.
 * Nullable columns become null when read from DBNull and are written back as DBNull.
 */
namespace SageFramework2.Dal.I7_70
{
    internal class F_ECRITUREARepository : Repositories.SageRepository<F_ECRITUREA>
    {
        public F_ECRITUREARepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context)
        {

        }

        protected override string GetTableName()
        {
            return "F_ECRITUREA";
        }

        protected override F_ECRITUREA GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // IsInitializing stays true until every field has been assigned and is reset only
            // after the object is complete. EC_No, N_Analytique and CA_Num are cast directly, so a
            // DBNull in those columns throws InvalidCastException. Every other column maps DBNull
            // to null.
            F_ECRITUREA res = new F_ECRITUREA
            {
                IsInitializing = true,
                EC_No = (int)dataRow["EC_No"],
                N_Analytique = (short)dataRow["N_Analytique"],
                EA_Ligne = dataRow["EA_Ligne"] == System.DBNull.Value ? null : (short?)dataRow["EA_Ligne"],
                CA_Num = (string)dataRow["CA_Num"],
                EA_Montant = dataRow["EA_Montant"] == System.DBNull.Value ? null : (decimal?)dataRow["EA_Montant"],
                EA_Quantite = dataRow["EA_Quantite"] == System.DBNull.Value ? null : (decimal?)dataRow["EA_Quantite"],
                cbCreateur = dataRow["cbCreateur"] == System.DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["cbModification"],
            };
            res.IsInitializing = false;
            return res;
        }

        protected override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, F_ECRITUREA item)
        {
            System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}" };
            // Field names are matched exactly and case-sensitively, and each case sets an
            // SqlDbType that matches the column's type.
            switch (fieldName)
            {
                case "EC_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = item.EC_No;
                    break;
                case "N_Analytique":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter.Value = item.N_Analytique;
                    break;
                case "EA_Ligne":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // A missing value must be sent as DBNull.Value, because ADO.NET treats a
                    // parameter whose Value is null as not supplied.
                    if (!item.EA_Ligne.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.EA_Ligne;
                    break;
                case "CA_Num":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.CA_Num;
                    break;
                case "EA_Montant":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.EA_Montant.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.EA_Montant;
                    break;
                case "EA_Quantite":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.EA_Quantite.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.EA_Quantite;
                    break;
                case "cbCreateur":
                    // Char is fixed-length, so the server pads a shorter creator string with
                    // spaces.
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime keeps only minute precision, so for example seconds in
                    // 10:15:42 are rounded when stored.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                default:
                    // An unrecognised field name yields null instead of a parameter, so the caller
                    // gets nothing to bind for that name.
                    return null;
            }
            return parameter;
        }
    }
}
