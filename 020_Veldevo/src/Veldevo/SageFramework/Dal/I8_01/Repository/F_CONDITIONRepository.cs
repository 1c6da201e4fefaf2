/*
 * Converts between rows of the F_CONDITION table and F_CONDITION objects for the generic
 * SageRepositoryV1 base class. Reading copies a DataRow column by column into a new object while
 * its IsInitializing flag is raised, and turns DBNull into null. Writing works one field at a
 * time: the caller names a property and gets one SqlParameter whose SQL type and value match that
 * column, with null turned back into DBNull. Both directions rely on each column having the same
 * name as its property.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_CONDITIONRepository : SageRepositoryV1<F_CONDITION>
    {
        /// <summary>
        /// Passes the context straight to the base class; this class holds no state of its own.
        /// </summary>
        public F_CONDITIONRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            // A fixed string, so renaming the DTO class does not change the table this maps to.
            return "F_CONDITION";
        }

        public override F_CONDITION GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is assigned first because object-initializer assignments run in the
            // order written, so every column copy below happens while it is true. AR_Ref is cast
            // with no DBNull check, so a NULL in that column throws InvalidCastException; the
            // other columns turn DBNull into null. Each unboxing cast needs the exact stored type:
            // CO_No must arrive as a boxed int, and a boxed long would throw.
            var item = new F_CONDITION
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
				CO_No = dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"],
				EC_Enumere = dataRow["EC_Enumere"] == DBNull.Value ? null : (string)dataRow["EC_Enumere"],
				EC_Quantite = dataRow["EC_Quantite"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Quantite"],
				CO_Ref = dataRow["CO_Ref"] == DBNull.Value ? null : (string)dataRow["CO_Ref"],
				CO_CodeBarre = dataRow["CO_CodeBarre"] == DBNull.Value ? null : (string)dataRow["CO_CodeBarre"],
				CO_Principal = dataRow["CO_Principal"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Principal"],
				CO_EdiCode = dataRow["CO_EdiCode"] == DBNull.Value ? null : (string)dataRow["CO_EdiCode"],
				cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
				cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"]
            };
            // The flag is cleared only after every column has been copied, so the object is
            // returned with it lowered.
            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_CONDITION item)
        {
            var result = new SqlParameter();
            // The name is "@" plus the field name after TextHelper.RemoveDiacritics, but the
            // switch matches the raw field name, so callers must pass the property name exactly.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
				// The nameof labels keep the switch in step with property renames. AR_Ref is the
				// one field copied without a null-to-DBNull check.
				case nameof(F_CONDITION.AR_Ref):
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.AR_Ref;
					break;
				case nameof(F_CONDITION.CO_No):
                    result.SqlDbType = SqlDbType.Int;
					if (!item.CO_No.HasValue)
					{
						// ADO.NET sends DBNull.Value as SQL NULL. For example, a CO_No with no
						// value gives NULL, and a CO_No of 3 gives Int 3.
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.CO_No;
                    }
					break;
				case nameof(F_CONDITION.EC_Enumere):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.EC_Enumere == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.EC_Enumere;
                    }
					break;
				case nameof(F_CONDITION.EC_Quantite):
                    result.SqlDbType = SqlDbType.Decimal;
					if (!item.EC_Quantite.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.EC_Quantite;
                    }
					break;
				case nameof(F_CONDITION.CO_Ref):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.CO_Ref == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.CO_Ref;
                    }
					break;
				case nameof(F_CONDITION.CO_CodeBarre):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.CO_CodeBarre == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.CO_CodeBarre;
                    }
					break;
				case nameof(F_CONDITION.CO_Principal):
                    result.SqlDbType = SqlDbType.SmallInt;
					if (!item.CO_Principal.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.CO_Principal;
                    }
					break;
				case nameof(F_CONDITION.CO_EdiCode):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.CO_EdiCode == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.CO_EdiCode;
                    }
					break;
				case nameof(F_CONDITION.cbCreateur):
                    // Char is a fixed-length type, unlike the VarChar used for the other text
                    // fields here.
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
				case nameof(F_CONDITION.cbModification):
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
                    // A name not listed above returns null, and the parameter built so far is
                    // discarded.
                    return null;
            }
            return result;
        }
    }
}
