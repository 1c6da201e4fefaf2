/*
 * Converts between rows of the F_DEPOT table and F_DEPOT objects, in both directions. Reading goes
 * through GetObjectFromDataRow, which copies each column of a DataRow into the matching property
 * and turns DBNull into null. Writing goes one field at a time through GetSqlParameter, which
 * builds a typed SqlParameter for a column name and turns null back into DBNull. GetTableName
 * returns the table name as a fixed string. The column list, the C# casts and the SqlDbType values
 * in the two methods have to stay in step, because a column handled in one method and not the
 * other is missing from that direction.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// Derives from SageRepositoryV1 closed over F_DEPOT and is internal, so it is visible only
    /// within its own assembly.
    /// </summary>
    internal class F_DEPOTRepository : SageRepositoryV1<F_DEPOT>
    {
        /// <summary>
        /// Passes the context straight to the base constructor and keeps no state of its own.
        /// </summary>
        public F_DEPOTRepository(ISageContext context) : base(context)
        {
        }

		/// <summary>
		/// The name is a fixed literal, so renaming the F_DEPOT class does not change the table it
		/// returns.
		/// </summary>
		public override string GetTableName()
        {
            return "F_DEPOT";
        }		

        /// <summary>
        /// Every column named below must exist in the row's table, because DataRow's string indexer
        /// throws ArgumentException for an unknown column, so a query that selects fewer columns
        /// cannot be mapped by this method.
        /// </summary>
        public override F_DEPOT GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set before any property is assigned and cleared only after the
            // last one, so the DTO sees the whole population happen while the flag is true; an
            // exception partway through leaves the flag set on an object that is never returned.
            F_DEPOT item = new F_DEPOT { IsInitializing = true };
            // Unboxing to a nullable needs the exact stored type: an int column unboxes to int?,
            // but a boxed short from a smallint column would make (int?) throw
            // InvalidCastException, so each cast mirrors the column's SQL type (int to int?,
            // smallint to short?, smalldatetime to DateTime?).
            item.DE_No = dataRow["DE_No"] == System.DBNull.Value ? null : (int?) dataRow["DE_No"];
			// DE_Intitule alone has no DBNull test, so the row must carry a non-null value here; a
			// DBNull would make the string cast throw InvalidCastException.
			item.DE_Intitule = (string) dataRow["DE_Intitule"];
			// For the string columns the test is written the other way round (!= DBNull) but gives
			// the same result: the value when present, null otherwise.
			item.DE_Adresse = dataRow["DE_Adresse"] != System.DBNull.Value ? (string) dataRow["DE_Adresse"] : null;
			item.DE_Complement = dataRow["DE_Complement"] != System.DBNull.Value ? (string) dataRow["DE_Complement"] : null;
			item.DE_CodePostal = dataRow["DE_CodePostal"] != System.DBNull.Value ? (string) dataRow["DE_CodePostal"] : null;
			item.DE_Ville = dataRow["DE_Ville"] != System.DBNull.Value ? (string) dataRow["DE_Ville"] : null;
			item.DE_Contact = dataRow["DE_Contact"] != System.DBNull.Value ? (string) dataRow["DE_Contact"] : null;
			item.DE_Principal = dataRow["DE_Principal"] == System.DBNull.Value ? null : (short?) dataRow["DE_Principal"];
			item.DE_CatCompta = dataRow["DE_CatCompta"] == System.DBNull.Value ? null : (short?) dataRow["DE_CatCompta"];
			item.DE_Region = dataRow["DE_Region"] != System.DBNull.Value ? (string) dataRow["DE_Region"] : null;
			item.DE_Pays = dataRow["DE_Pays"] != System.DBNull.Value ? (string) dataRow["DE_Pays"] : null;
			item.DE_EMail = dataRow["DE_EMail"] != System.DBNull.Value ? (string) dataRow["DE_EMail"] : null;
			item.DE_Code = dataRow["DE_Code"] != System.DBNull.Value ? (string) dataRow["DE_Code"] : null;
			item.DE_Telephone = dataRow["DE_Telephone"] != System.DBNull.Value ? (string) dataRow["DE_Telephone"] : null;
			item.DE_Telecopie = dataRow["DE_Telecopie"] != System.DBNull.Value ? (string) dataRow["DE_Telecopie"] : null;
			item.DE_Replication = dataRow["DE_Replication"] == System.DBNull.Value ? null : (int?) dataRow["DE_Replication"];
			item.DP_NoDefaut = dataRow["DP_NoDefaut"] == System.DBNull.Value ? null : (int?) dataRow["DP_NoDefaut"];
			item.DE_Exclure = dataRow["DE_Exclure"] == System.DBNull.Value ? null : (short?) dataRow["DE_Exclure"];
			item.DE_Souche01 = dataRow["DE_Souche01"] == System.DBNull.Value ? null : (short?) dataRow["DE_Souche01"];
			item.DE_Souche02 = dataRow["DE_Souche02"] == System.DBNull.Value ? null : (short?) dataRow["DE_Souche02"];
			item.DE_Souche03 = dataRow["DE_Souche03"] == System.DBNull.Value ? null : (short?) dataRow["DE_Souche03"];
			item.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string) dataRow["cbCreateur"] : null;
			// cbModification arrives as a boxed DateTime, which unboxes directly to DateTime?.
			item.cbModification = dataRow["cbModification"] == System.DBNull.Value ? null : (System.DateTime?) dataRow["cbModification"];
			item.IsInitializing = false;

            return item;
        }

        /// <summary>
        /// Returns a filled parameter for one column, or null when fieldName matches none of the
        /// cases, so the result needs a null check before it is added to a command.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DEPOT item)
        {
            var sqlParameter = new SqlParameter();
            // The parameter name is fieldName after TextHelper.RemoveDiacritics, prefixed with @,
            // while the switch below matches the raw fieldName, so the placeholder name and the
            // matched case can differ when fieldName carries diacritics.
            sqlParameter.ParameterName = $@"@{TextHelper.RemoveDiacritics(fieldName)}";

            // Matching is exact and case-sensitive: "de_no" falls through to default and yields
            // null rather than the DE_No parameter.
            switch (fieldName)
            {
				case "DE_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // A C# null is swapped for DBNull.Value because ADO.NET sends SQL NULL only
                    // for DBNull; the same pattern repeats for every nullable field below.
                    if (item.DE_No == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_No;
                    break;
				case "DE_Intitule":
                    // DE_Intitule is assigned without the DBNull swap used by the other fields,
                    // matching the read side, which treats this column as non-null.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.DE_Intitule;
                    break;
				case "DE_Adresse":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Adresse == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_Adresse;
                    break;
				case "DE_Complement":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Complement == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_Complement;
                    break;
				case "DE_CodePostal":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_CodePostal == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_CodePostal;
                    break;
				case "DE_Ville":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Ville == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_Ville;
                    break;
				case "DE_Contact":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Contact == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_Contact;
                    break;
				case "DE_Principal":
                    // SmallInt here pairs with the short? cast used when reading DE_Principal; the
                    // two have to change together.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DE_Principal == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_Principal;
                    break;
				case "DE_CatCompta":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DE_CatCompta == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_CatCompta;
                    break;
				case "DE_Region":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Region == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_Region;
                    break;
				case "DE_Pays":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Pays == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_Pays;
                    break;
				case "DE_EMail":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_EMail == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_EMail;
                    break;
				case "DE_Code":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Code == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_Code;
                    break;
				case "DE_Telephone":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Telephone == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_Telephone;
                    break;
				case "DE_Telecopie":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Telecopie == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_Telecopie;
                    break;
				case "DE_Replication":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DE_Replication == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_Replication;
                    break;
				case "DP_NoDefaut":
                    // DP_NoDefaut is sent as Int, matching the int? it is read as, unlike the
                    // short? fields around it.
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DP_NoDefaut == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DP_NoDefaut;
                    break;
				case "DE_Exclure":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DE_Exclure == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_Exclure;
                    break;
				case "DE_Souche01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DE_Souche01 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_Souche01;
                    break;
				case "DE_Souche02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DE_Souche02 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_Souche02;
                    break;
				case "DE_Souche03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DE_Souche03 == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_Souche03;
                    break;
				case "cbCreateur":
                    // cbCreateur is typed Char, a fixed-length type, rather than the VarChar used
                    // for the other text columns.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreateur;
                    break;
				case "cbModification":
                    // SmallDateTime has a narrower range than DateTime and only minute precision,
                    // so seconds are not kept and far-off DateTime values do not fit.
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.cbModification;
                    break;
                // An unknown field name returns here, discarding the half-built SqlParameter and
                // the name already given to it.
                default:
                    return null;
            }

            return sqlParameter;
        }
    }
}
