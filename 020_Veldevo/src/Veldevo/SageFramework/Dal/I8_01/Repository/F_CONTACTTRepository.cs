/*
 * Converts between rows of the F_CONTACTT table and F_CONTACTT objects for the SageRepositoryV1
 * base class. GetObjectFromDataRow fills a new object from a DataRow with IsInitializing raised,
 * turning DBNull into null. GetSqlParameter builds one typed parameter per named field and turns
 * null back into DBNull. Some reads look up the column by a literal and others by nameof of the
 * property. Both forms give the same text, so each column must be named exactly like its property.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_CONTACTTRepository : SageRepositoryV1<F_CONTACTT>
    {
        /// <summary>
        /// The context goes to the base class unchanged; nothing else is stored.
        /// </summary>
        public F_CONTACTTRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            // The table name is a literal, separate from the DTO class name.
            return "F_CONTACTT";
        }

        public override F_CONTACTT GetObjectFromDataRow(DataRow dataRow)
        {
            // Setting IsInitializing first in the initializer means all the column assignments
            // after it run while the flag is true. CT_Num has no DBNull guard, so a NULL there
            // throws InvalidCastException. N_Service, CT_Civilite and N_Contact are read with
            // nameof, which yields "N_Service" and so on, so a property rename also renames the
            // column being read. The short? casts need the column to hold a boxed Int16, which is
            // how SQL smallint arrives; any other stored type throws.
            var item = new F_CONTACTT
            {
                IsInitializing = true,
                CT_Num = (string)dataRow["CT_Num"],
				CT_Nom = dataRow["CT_Nom"] == DBNull.Value ? null : (string)dataRow["CT_Nom"],
				CT_Prenom = dataRow["CT_Prenom"] == DBNull.Value ? null : (string)dataRow["CT_Prenom"],
				N_Service = dataRow[nameof(F_CONTACTT.N_Service)] == DBNull.Value ? (short?)null : (short?)dataRow[nameof(F_CONTACTT.N_Service)],
				CT_Fonction = dataRow["CT_Fonction"] == DBNull.Value ? null : (string)dataRow["CT_Fonction"],
				CT_Telephone = dataRow["CT_Telephone"] == DBNull.Value ? null : (string)dataRow["CT_Telephone"],
				CT_TelPortable = dataRow["CT_TelPortable"] == DBNull.Value ? null : (string)dataRow["CT_TelPortable"],
				CT_Telecopie = dataRow["CT_Telecopie"] == DBNull.Value ? null : (string)dataRow["CT_Telecopie"],
				CT_EMail = dataRow["CT_EMail"] == DBNull.Value ? null : (string)dataRow["CT_EMail"],
				CT_Civilite = dataRow[nameof(F_CONTACTT.CT_Civilite)] == DBNull.Value ? (short?)null : (short?)dataRow[nameof(F_CONTACTT.CT_Civilite)],
				N_Contact = dataRow[nameof(F_CONTACTT.N_Contact)] == DBNull.Value ? (short?)null : (short?)dataRow[nameof(F_CONTACTT.N_Contact)],
				CT_No = dataRow["CT_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CT_No"],
				cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
				cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"]
            };
            // The flag is lowered only after the initializer finishes, so a failing cast above
            // leaves no object returned.
            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_CONTACTT item)
        {
            var result = new SqlParameter();
            // The parameter name is "@" plus the field name as returned by
            // TextHelper.RemoveDiacritics, but the cases below compare against the unprocessed
            // field name.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
				// CT_Num is copied without the null check that the optional fields get.
				case nameof(F_CONTACTT.CT_Num):
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.CT_Num;
					break;
				case nameof(F_CONTACTT.CT_Nom):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.CT_Nom == null)
					{
						// A missing value is sent as DBNull.Value so the column is written as SQL
						// NULL. For example, a CT_Nom of null becomes NULL, and a CT_Nom with a
						// value is sent as that VarChar string.
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.CT_Nom;
                    }
					break;
				case nameof(F_CONTACTT.CT_Prenom):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.CT_Prenom == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.CT_Prenom;
                    }
					break;
				case nameof(F_CONTACTT.N_Service):
                    // The short? fields use SmallInt. A value of 2 boxes to a plain Int16 2,
                    // because boxing a Nullable that holds a value boxes the value itself.
                    result.SqlDbType = SqlDbType.SmallInt;
					if (!item.N_Service.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.N_Service;
                    }
					break;
				case nameof(F_CONTACTT.CT_Fonction):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.CT_Fonction == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.CT_Fonction;
                    }
					break;
				case nameof(F_CONTACTT.CT_Telephone):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.CT_Telephone == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.CT_Telephone;
                    }
					break;
				case nameof(F_CONTACTT.CT_TelPortable):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.CT_TelPortable == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.CT_TelPortable;
                    }
					break;
				case nameof(F_CONTACTT.CT_Telecopie):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.CT_Telecopie == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.CT_Telecopie;
                    }
					break;
				case nameof(F_CONTACTT.CT_EMail):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.CT_EMail == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.CT_EMail;
                    }
					break;
				case nameof(F_CONTACTT.CT_Civilite):
                    result.SqlDbType = SqlDbType.SmallInt;
					if (!item.CT_Civilite.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.CT_Civilite;
                    }
					break;
				case nameof(F_CONTACTT.N_Contact):
                    result.SqlDbType = SqlDbType.SmallInt;
					if (!item.N_Contact.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.N_Contact;
                    }
					break;
				case nameof(F_CONTACTT.CT_No):
                    // CT_No is the only Int field in this table; it follows the same HasValue test
                    // as the SmallInt fields.
                    result.SqlDbType = SqlDbType.Int;
					if (!item.CT_No.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.CT_No;
                    }
					break;
				case nameof(F_CONTACTT.cbCreateur):
                    // The Char type gives this field fixed-length text, while the other string
                    // fields use VarChar.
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
				case nameof(F_CONTACTT.cbModification):
                    // SmallDateTime is the SQL type stated for cbModification, so the DateTime is
                    // sent as that type.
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
                    // A field name that matches no case returns null instead of throwing, so
                    // callers must handle a null parameter.
                    return null;
            }
            return result;
        }
    }
}
