/*
 * Converts between rows of the F_DEPOT table and F_DEPOT objects for the SageRepositoryV1 base
 * class. GetObjectFromDataRow copies each column of a DataRow into a new object under a raised
 * IsInitializing flag, and maps DBNull to null. GetSqlParameter takes a property name and builds a
 * SqlParameter with that column's SQL type and value, sending null as DBNull. The column names and
 * the property names are the same text, which ties the two methods together. Here DE_No is
 * nullable and DE_Intitule is the one required column, unlike the F_DEPOTEMPL mapping, where DE_No
 * is required.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_DEPOTRepository : SageRepositoryV1<F_DEPOT>
    {
        /// <summary>
        /// Hands the context to the base class; the repository keeps no state itself.
        /// </summary>
        public F_DEPOTRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            // A literal table name that does not follow renames of the DTO class.
            return "F_DEPOT";
        }

        public override F_DEPOT GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set before any column because initializer assignments run in
            // written order, so every copy happens while the flag is true. DE_Intitule is cast
            // directly, so a NULL there throws InvalidCastException; every other column maps
            // DBNull to null. The unboxing casts need exact types: int? columns must hold Int32,
            // short? columns Int16, and the date column DateTime. A boxed value of another numeric
            // type throws, even when it would fit.
            var item = new F_DEPOT
            {
                IsInitializing = true,
                DE_No = dataRow["DE_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DE_No"],
				DE_Intitule = (string)dataRow["DE_Intitule"],
				DE_Adresse = dataRow["DE_Adresse"] == DBNull.Value ? null : (string)dataRow["DE_Adresse"],
				DE_Complement = dataRow["DE_Complement"] == DBNull.Value ? null : (string)dataRow["DE_Complement"],
				DE_CodePostal = dataRow["DE_CodePostal"] == DBNull.Value ? null : (string)dataRow["DE_CodePostal"],
				DE_Ville = dataRow["DE_Ville"] == DBNull.Value ? null : (string)dataRow["DE_Ville"],
				DE_Contact = dataRow["DE_Contact"] == DBNull.Value ? null : (string)dataRow["DE_Contact"],
				DE_Principal = dataRow["DE_Principal"] == DBNull.Value ? (short?)null : (short?)dataRow["DE_Principal"],
				DE_CatCompta = dataRow["DE_CatCompta"] == DBNull.Value ? (short?)null : (short?)dataRow["DE_CatCompta"],
				DE_Region = dataRow["DE_Region"] == DBNull.Value ? null : (string)dataRow["DE_Region"],
				DE_Pays = dataRow["DE_Pays"] == DBNull.Value ? null : (string)dataRow["DE_Pays"],
				DE_EMail = dataRow["DE_EMail"] == DBNull.Value ? null : (string)dataRow["DE_EMail"],
				DE_Code = dataRow["DE_Code"] == DBNull.Value ? null : (string)dataRow["DE_Code"],
				DE_Telephone = dataRow["DE_Telephone"] == DBNull.Value ? null : (string)dataRow["DE_Telephone"],
				DE_Telecopie = dataRow["DE_Telecopie"] == DBNull.Value ? null : (string)dataRow["DE_Telecopie"],
				DE_Replication = dataRow["DE_Replication"] == DBNull.Value ? (int?)null : (int?)dataRow["DE_Replication"],
				DP_NoDefaut = dataRow["DP_NoDefaut"] == DBNull.Value ? (int?)null : (int?)dataRow["DP_NoDefaut"],
				DE_Exclure = dataRow["DE_Exclure"] == DBNull.Value ? (short?)null : (short?)dataRow["DE_Exclure"],
				cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
				cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"]
            };
            // The flag is lowered only after all twenty columns are copied, so the returned object
            // has it false.
            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_DEPOT item)
        {
            var result = new SqlParameter();
            // The name is "@" plus the field name after TextHelper.RemoveDiacritics, while the
            // switch tests the unprocessed field name. A field is therefore matched by its exact
            // property name.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
				// DE_No is nullable in this DTO, so it gets the HasValue test. A DE_No with no
				// value is sent as NULL, and a DE_No of 1 is sent as Int 1.
				case nameof(F_DEPOT.DE_No):
                    result.SqlDbType = SqlDbType.Int;
					if (!item.DE_No.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_No;
                    }
					break;
				// DE_Intitule is the only field sent without a null check, as it is the one column
				// read without a DBNull guard.
				case nameof(F_DEPOT.DE_Intitule):
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.DE_Intitule;
					break;
				case nameof(F_DEPOT.DE_Adresse):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.DE_Adresse == null)
					{
						// A null string is replaced with DBNull.Value so the database gets SQL
						// NULL. A non-null string is passed as VarChar unchanged.
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_Adresse;
                    }
					break;
				case nameof(F_DEPOT.DE_Complement):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.DE_Complement == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_Complement;
                    }
					break;
				case nameof(F_DEPOT.DE_CodePostal):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.DE_CodePostal == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_CodePostal;
                    }
					break;
				case nameof(F_DEPOT.DE_Ville):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.DE_Ville == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_Ville;
                    }
					break;
				case nameof(F_DEPOT.DE_Contact):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.DE_Contact == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_Contact;
                    }
					break;
				case nameof(F_DEPOT.DE_Principal):
                    // DE_Principal is a short? sent as SmallInt. When it has a value, boxing the
                    // Nullable stores the plain Int16 itself.
                    result.SqlDbType = SqlDbType.SmallInt;
					if (!item.DE_Principal.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_Principal;
                    }
					break;
				case nameof(F_DEPOT.DE_CatCompta):
                    result.SqlDbType = SqlDbType.SmallInt;
					if (!item.DE_CatCompta.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_CatCompta;
                    }
					break;
				case nameof(F_DEPOT.DE_Region):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.DE_Region == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_Region;
                    }
					break;
				case nameof(F_DEPOT.DE_Pays):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.DE_Pays == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_Pays;
                    }
					break;
				case nameof(F_DEPOT.DE_EMail):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.DE_EMail == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_EMail;
                    }
					break;
				case nameof(F_DEPOT.DE_Code):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.DE_Code == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_Code;
                    }
					break;
				case nameof(F_DEPOT.DE_Telephone):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.DE_Telephone == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_Telephone;
                    }
					break;
				case nameof(F_DEPOT.DE_Telecopie):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.DE_Telecopie == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_Telecopie;
                    }
					break;
				case nameof(F_DEPOT.DE_Replication):
                    // DE_Replication and DP_NoDefaut are int? fields sent as Int, with the same
                    // missing-to-DBNull rule.
                    result.SqlDbType = SqlDbType.Int;
					if (!item.DE_Replication.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_Replication;
                    }
					break;
				case nameof(F_DEPOT.DP_NoDefaut):
                    result.SqlDbType = SqlDbType.Int;
					if (!item.DP_NoDefaut.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DP_NoDefaut;
                    }
					break;
				case nameof(F_DEPOT.DE_Exclure):
                    result.SqlDbType = SqlDbType.SmallInt;
					if (!item.DE_Exclure.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DE_Exclure;
                    }
					break;
				case nameof(F_DEPOT.cbCreateur):
                    // This column uses Char rather than VarChar, so the text is sent as
                    // fixed-length.
                    result.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.cbCreateur;
                    }
					break;
				case nameof(F_DEPOT.cbModification):
                    // The DateTime is sent with SmallDateTime as its SQL type; with no value it is
                    // sent as NULL.
                    result.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.cbModification.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.cbModification;
                    }
					break;
				default:
                    // A field name outside the cases above returns null, and the parameter built
                    // so far is discarded.
                    return null;
            }
            return result;
        }
    }
}
