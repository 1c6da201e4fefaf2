/*
 * Maps rows of the F_DOCREGL table to Dto.F_DOCREGL objects and back for Common.SageRepositoryV1.
 * It supplies the table name, builds a DTO from a DataRow, and builds one typed SqlParameter per
 * named field. The sixteen columns appear in both methods with matching CLR and SQL types: Int32
 * with Int, Int16 with SmallInt, Decimal with Decimal, DateTime with SmallDateTime, and strings
 * with VarChar or Char. A change to a column's type or name must therefore be made in both places
 * and in the DTO.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// F_DOCREGL sql repository
    /// </summary>
    internal class F_DOCREGLRepository : Common.SageRepositoryV1<Dto.F_DOCREGL>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="context">Database context</param>
        public F_DOCREGLRepository(Dal.Interface.ISageContext context) : base(context) { }

        /// <summary>
        /// Get the database table name
        /// </summary>
        /// <returns>Table name</returns>
        public override string GetTableName()
        {
            // A fixed literal; every column name used below belongs to this table.
            return "F_DOCREGL";
        }

        /// <summary>
        /// Create an instance of object from a database row
        /// </summary>
        /// <param name="dataRow">Database datarow</param>
        /// <returns>return a class instance filled with data from the database datarow</returns>
        public override Dto.F_DOCREGL GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // Each cell is checked against DBNull and then unboxed directly to the declared
            // nullable type. An Int16 property therefore needs a smallint column: a boxed Int32 in
            // DO_Type throws InvalidCastException instead of converting, and a column absent from
            // the row throws. IsInitializing comes first in the initializer, so it is set before
            // any column property is assigned.
            Dto.F_DOCREGL t = new Dto.F_DOCREGL
            { 
                    IsInitializing = true,
                    DR_No = (dataRow["DR_No"] == System.DBNull.Value) ? default : (System.Int32?)dataRow["DR_No"],
                    DO_Domaine = (dataRow["DO_Domaine"] == System.DBNull.Value) ? default : (System.Int16?)dataRow["DO_Domaine"],
                    DO_Type = (dataRow["DO_Type"] == System.DBNull.Value) ? default : (System.Int16?)dataRow["DO_Type"],
                    DO_Piece = (dataRow["DO_Piece"] == System.DBNull.Value) ? default : (System.String)dataRow["DO_Piece"],
                    DR_TypeRegl = (dataRow["DR_TypeRegl"] == System.DBNull.Value) ? default : (System.Int16?)dataRow["DR_TypeRegl"],
                    DR_Date = (dataRow["DR_Date"] == System.DBNull.Value) ? default : (System.DateTime?)dataRow["DR_Date"],
                    DR_Libelle = (dataRow["DR_Libelle"] == System.DBNull.Value) ? default : (System.String)dataRow["DR_Libelle"],
                    DR_Pourcent = (dataRow["DR_Pourcent"] == System.DBNull.Value) ? default : (System.Decimal?)dataRow["DR_Pourcent"],
                    DR_Montant = (dataRow["DR_Montant"] == System.DBNull.Value) ? default : (System.Decimal?)dataRow["DR_Montant"],
                    DR_MontantDev = (dataRow["DR_MontantDev"] == System.DBNull.Value) ? default : (System.Decimal?)dataRow["DR_MontantDev"],
                    DR_Equil = (dataRow["DR_Equil"] == System.DBNull.Value) ? default : (System.Int16?)dataRow["DR_Equil"],
                    EC_No = (dataRow["EC_No"] == System.DBNull.Value) ? default : (System.Int32?)dataRow["EC_No"],
                    DR_Regle = (dataRow["DR_Regle"] == System.DBNull.Value) ? default : (System.Int16?)dataRow["DR_Regle"],
                    N_Reglement = (dataRow["N_Reglement"] == System.DBNull.Value) ? default : (System.Int16?)dataRow["N_Reglement"],
                    cbCreateur = (dataRow["cbCreateur"] == System.DBNull.Value) ? default : (System.String)dataRow["cbCreateur"],
                    cbModification = (dataRow["cbModification"] == System.DBNull.Value) ? default : (System.DateTime?)dataRow["cbModification"]
            };
            // Reset after all sixteen assignments, so the flag is set only while the row is being
            // copied in.
            t.IsInitializing = false;
            return t;
        }

        /// <summary>
        /// Return the Sql parameter for fieldName
        /// </summary>
        /// <param name="fieldName">Fieldname</param>
        /// <param name="item">Instance of object</param>
        /// <returns>return a sql parameter instance for the fieldname</returns>
        public override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, Dto.F_DOCREGL item)
        {
            System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter();
            // The name comes from fieldName after RemoveDiacritics, while the case labels compare
            // against the original fieldName with exact, case-sensitive matching.
            parameter.ParameterName = string.Format("@{0}", Common.TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            { 
                // Every case follows one pattern: set the SqlDbType, send DBNull.Value for a
                // missing value and break out early, otherwise assign the value. A nullable with a
                // value is boxed as its underlying type. For example, DR_No = 42 gives an Int
                // parameter holding 42.
                case "DR_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DR_No.HasValue == false)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DR_No;
                    break;
                // Short-valued columns use SmallInt, matching the Int16? unboxing in
                // GetObjectFromDataRow.
                case "DO_Domaine":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DO_Domaine.HasValue == false)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DO_Domaine;
                    break;
                case "DO_Type":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DO_Type.HasValue == false)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DO_Type;
                    break;
                // Strings are tested with == null, so an empty string is sent as an empty VarChar
                // and not as DBNull.
                case "DO_Piece":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.DO_Piece == null)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DO_Piece;
                    break;
                case "DR_TypeRegl":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DR_TypeRegl.HasValue == false)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DR_TypeRegl;
                    break;
                // Typed as SmallDateTime, like cbModification.
                case "DR_Date":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.DR_Date.HasValue == false)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DR_Date;
                    break;
                case "DR_Libelle":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.DR_Libelle == null)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DR_Libelle;
                    break;
                // DR_Pourcent, DR_Montant and DR_MontantDev all map Decimal? to SqlDbType.Decimal.
                // The parameter sets no precision or scale here.
                case "DR_Pourcent":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DR_Pourcent.HasValue == false)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DR_Pourcent;
                    break;
                case "DR_Montant":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DR_Montant.HasValue == false)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DR_Montant;
                    break;
                case "DR_MontantDev":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DR_MontantDev.HasValue == false)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DR_MontantDev;
                    break;
                case "DR_Equil":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DR_Equil.HasValue == false)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DR_Equil;
                    break;
                // EC_No is an Int column, like DR_No, and not SmallInt like its neighbours.
                case "EC_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.EC_No.HasValue == false)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.EC_No;
                    break;
                case "DR_Regle":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DR_Regle.HasValue == false)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DR_Regle;
                    break;
                case "N_Reglement":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_Reglement.HasValue == false)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.N_Reglement;
                    break;
                // cbCreateur is the only Char-typed parameter. The other two string columns use
                // VarChar.
                case "cbCreateur":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue == false)
                    {
                        parameter.Value = System.DBNull.Value;
                        break;
                    }
                    parameter.Value = item.cbModification;
                    break;
                // An unmatched name returns null before item is read. A misspelt field, or one
                // with different casing, therefore yields null and not an exception.
                default:
                    return null;
            }
            // The parameter is returned only for the sixteen recognised names. For those, a null
            // item has already thrown NullReferenceException.
            return parameter;
        }
    }
}
