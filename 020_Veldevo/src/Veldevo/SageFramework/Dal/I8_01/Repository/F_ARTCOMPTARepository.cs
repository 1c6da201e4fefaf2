/*
 * Maps rows of the F_ARTCOMPTA table to F_ARTCOMPTA objects and builds typed SqlParameters from
 * their fields. The table name, the row-to-object reader and the field-to-parameter builder are
 * the three pieces this repository supplies to SageRepositoryV1. Every column except AR_Ref is
 * optional: DBNull is read as null, and null is written back as DBNull.Value. AR_Ref is handled as
 * a value that is always present, both when read and when written.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Repository for F_ARTCOMPTA; the only state it has is what the base class keeps from the
    /// context.
    /// </summary>
    internal class F_ARTCOMPTARepository : SageRepositoryV1<F_ARTCOMPTA>
    {
		public F_ARTCOMPTARepository(ISageContext context)
            : base(context)
		{

		}

		public override string GetTableName()
        {
            return "F_ARTCOMPTA";
        }

        /// <summary>
        /// Creates the object with IsInitializing set, copies all seventeen columns, then clears
        /// the flag. A missing column makes the DataRow indexer throw.
        /// </summary>
        public override F_ARTCOMPTA GetObjectFromDataRow(DataRow dataRow)
        {
            F_ARTCOMPTA item = new F_ARTCOMPTA() { IsInitializing = true };
			
			// AR_Ref is cast directly with no DBNull check, so a NULL in this column throws
			// InvalidCastException. The row must always carry a reference.
			item.AR_Ref = (string)dataRow["AR_Ref"];
			// Optional smallint columns must hold a boxed short when not NULL. Unboxing any other
			// numeric type throws.
			item.ACP_Type = (dataRow["ACP_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["ACP_Type"]);
			item.ACP_Champ = (dataRow["ACP_Champ"] == DBNull.Value ? (short?)null : (short?)dataRow["ACP_Champ"]);
			item.ACP_ComptaCPT_CompteG = (dataRow["ACP_ComptaCPT_CompteG"] == DBNull.Value ? (string)null : (string)dataRow["ACP_ComptaCPT_CompteG"]);
			item.ACP_ComptaCPT_CompteA = (dataRow["ACP_ComptaCPT_CompteA"] == DBNull.Value ? (string)null : (string)dataRow["ACP_ComptaCPT_CompteA"]);
			item.ACP_ComptaCPT_Taxe1 = (dataRow["ACP_ComptaCPT_Taxe1"] == DBNull.Value ? (string)null : (string)dataRow["ACP_ComptaCPT_Taxe1"]);
			item.ACP_ComptaCPT_Taxe2 = (dataRow["ACP_ComptaCPT_Taxe2"] == DBNull.Value ? (string)null : (string)dataRow["ACP_ComptaCPT_Taxe2"]);
			item.ACP_ComptaCPT_Taxe3 = (dataRow["ACP_ComptaCPT_Taxe3"] == DBNull.Value ? (string)null : (string)dataRow["ACP_ComptaCPT_Taxe3"]);
			// The three dated slots and cbModification are unboxed as DateTime? and need DateTime
			// values in the row.
			item.ACP_ComptaCPT_Date1 = (dataRow["ACP_ComptaCPT_Date1"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["ACP_ComptaCPT_Date1"]);
			item.ACP_ComptaCPT_Date2 = (dataRow["ACP_ComptaCPT_Date2"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["ACP_ComptaCPT_Date2"]);
			item.ACP_ComptaCPT_Date3 = (dataRow["ACP_ComptaCPT_Date3"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["ACP_ComptaCPT_Date3"]);
			item.ACP_ComptaCPT_TaxeAnc1 = (dataRow["ACP_ComptaCPT_TaxeAnc1"] == DBNull.Value ? (string)null : (string)dataRow["ACP_ComptaCPT_TaxeAnc1"]);
			item.ACP_ComptaCPT_TaxeAnc2 = (dataRow["ACP_ComptaCPT_TaxeAnc2"] == DBNull.Value ? (string)null : (string)dataRow["ACP_ComptaCPT_TaxeAnc2"]);
			item.ACP_ComptaCPT_TaxeAnc3 = (dataRow["ACP_ComptaCPT_TaxeAnc3"] == DBNull.Value ? (string)null : (string)dataRow["ACP_ComptaCPT_TaxeAnc3"]);
			item.ACP_TypeFacture = (dataRow["ACP_TypeFacture"] == DBNull.Value ? (short?)null : (short?)dataRow["ACP_TypeFacture"]);
			item.cbCreateur = (dataRow["cbCreateur"] == DBNull.Value ? (string)null : (string)dataRow["cbCreateur"]);
			item.cbModification = (dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"]);

			// The flag is cleared only after every property is set, so the returned object has all
			// column values and IsInitializing false.
			item.IsInitializing = false;
			return item;
        }

        /// <summary>
        /// Produces one parameter per known column name, typed to match the column, or null for any
        /// other name. Matching is exact and case sensitive.
        /// </summary>
        public override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, F_ARTCOMPTA item)
        {
            System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter();
            // The name is "@" plus TextHelper.RemoveDiacritics(fieldName), while the switch
            // compares the unconverted fieldName.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
				// AR_Ref is copied as is, with no DBNull substitution, in line with the reader,
				// which treats the column as never NULL.
				case "AR_Ref":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = item.AR_Ref;
					break;
				case "ACP_Type":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					// A missing value becomes DBNull.Value so that SqlClient sends SQL NULL; a
					// present value is boxed as a short.
					parameter.Value = (!item.ACP_Type.HasValue) ? DBNull.Value : (object)item.ACP_Type;
					break;
				case "ACP_Champ":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					parameter.Value = (!item.ACP_Champ.HasValue) ? DBNull.Value : (object)item.ACP_Champ;
					break;
				case "ACP_ComptaCPT_CompteG":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = (item.ACP_ComptaCPT_CompteG == null) ? DBNull.Value : (object)item.ACP_ComptaCPT_CompteG;
					break;
				case "ACP_ComptaCPT_CompteA":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = (item.ACP_ComptaCPT_CompteA == null) ? DBNull.Value : (object)item.ACP_ComptaCPT_CompteA;
					break;
				case "ACP_ComptaCPT_Taxe1":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = (item.ACP_ComptaCPT_Taxe1 == null) ? DBNull.Value : (object)item.ACP_ComptaCPT_Taxe1;
					break;
				case "ACP_ComptaCPT_Taxe2":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = (item.ACP_ComptaCPT_Taxe2 == null) ? DBNull.Value : (object)item.ACP_ComptaCPT_Taxe2;
					break;
				case "ACP_ComptaCPT_Taxe3":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = (item.ACP_ComptaCPT_Taxe3 == null) ? DBNull.Value : (object)item.ACP_ComptaCPT_Taxe3;
					break;
				case "ACP_ComptaCPT_Date1":
					// smalldatetime accepts 1900-01-01 through 2079-06-06 at minute precision, so
					// DateTimes outside that range fail when the command runs.
					parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
					parameter.Value = (!item.ACP_ComptaCPT_Date1.HasValue) ? DBNull.Value : (object)item.ACP_ComptaCPT_Date1;
					break;
				case "ACP_ComptaCPT_Date2":
					parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
					parameter.Value = (!item.ACP_ComptaCPT_Date2.HasValue) ? DBNull.Value : (object)item.ACP_ComptaCPT_Date2;
					break;
				case "ACP_ComptaCPT_Date3":
					parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
					parameter.Value = (!item.ACP_ComptaCPT_Date3.HasValue) ? DBNull.Value : (object)item.ACP_ComptaCPT_Date3;
					break;
				case "ACP_ComptaCPT_TaxeAnc1":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = (item.ACP_ComptaCPT_TaxeAnc1 == null) ? DBNull.Value : (object)item.ACP_ComptaCPT_TaxeAnc1;
					break;
				case "ACP_ComptaCPT_TaxeAnc2":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = (item.ACP_ComptaCPT_TaxeAnc2 == null) ? DBNull.Value : (object)item.ACP_ComptaCPT_TaxeAnc2;
					break;
				case "ACP_ComptaCPT_TaxeAnc3":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = (item.ACP_ComptaCPT_TaxeAnc3 == null) ? DBNull.Value : (object)item.ACP_ComptaCPT_TaxeAnc3;
					break;
				case "ACP_TypeFacture":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					parameter.Value = (!item.ACP_TypeFacture.HasValue) ? DBNull.Value : (object)item.ACP_TypeFacture;
					break;
				case "cbCreateur":
					// cbCreateur is typed Char (fixed length), unlike the account and tax code
					// columns, which are VarChar.
					parameter.SqlDbType = System.Data.SqlDbType.Char;
					parameter.Value = (item.cbCreateur == null) ? DBNull.Value : (object)item.cbCreateur;
					break;
				case "cbModification":
					parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
					parameter.Value = (!item.cbModification.HasValue) ? DBNull.Value : (object)item.cbModification;
					break;

				// Field names not listed above give null instead of a parameter, so callers must
				// skip them.
				default:
                    return null;
                
            }

            return parameter;
        }

    }
}
