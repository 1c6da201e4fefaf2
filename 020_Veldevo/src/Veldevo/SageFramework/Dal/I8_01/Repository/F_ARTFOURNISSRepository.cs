/*
 * Converts rows of the F_ARTFOURNISS table into F_ARTFOURNISS objects, and converts single columns
 * of those objects back into SqlParameter values. It does this by filling in the three members a
 * SageRepositoryV1 subclass supplies: the table name, a row reader and a per-column parameter
 * builder. GetObjectFromDataRow reads AR_Ref and CT_Num as required values and every other column
 * as nullable, mapping DBNull to null. GetSqlParameter reverses that for one named column, mapping
 * null back to DBNull and choosing the SQL type. Column names are exact string literals in both
 * methods, so a renamed column must be changed in both places.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Common;
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_ARTFOURNISSRepository : SageRepositoryV1<F_ARTFOURNISS>
    {
        /// <summary>
        /// The class declares no fields of its own; the context is only handed to the base
        /// constructor.
        /// </summary>
        public F_ARTFOURNISSRepository(ISageContext context): base (context)
        {
        }
        #region Public Common methods
		public override string GetTableName()
		{
			return "F_ARTFOURNISS";
		}
		/// <summary>
		/// Builds one object per row. Columns are read by name, so every column listed here must be
		/// present in the row's table or the indexer throws.
		/// </summary>
		public override F_ARTFOURNISS GetObjectFromDataRow(DataRow dataRow)
		{
            // IsInitializing stays true across every assignment below and is cleared only after
            // the last one. AR_Ref and CT_Num are cast without a DBNull check, so a DBNull in
            // either column throws InvalidCastException instead of yielding null.
            F_ARTFOURNISS item = new F_ARTFOURNISS()
            {
                IsInitializing = true,
                AR_Ref = (String)dataRow["AR_Ref"],
                CT_Num = (String)dataRow["CT_Num"],
            };
            // Each nullable column follows the same pattern: DBNull becomes null, and anything
            // else is unboxed to the property's type.
            item.AF_RefFourniss = (dataRow["AF_RefFourniss"] != System.DBNull.Value) ? (String)dataRow["AF_RefFourniss"] : null;
            item.AF_PrixAch = (dataRow["AF_PrixAch"] != System.DBNull.Value) ? (Decimal?)dataRow["AF_PrixAch"] : null;
            // Unboxing needs the exact stored type, so this only works while the column arrives as
            // a boxed Int16 (smallint). An Int32 value here would throw InvalidCastException even
            // if it fits in 16 bits.
            item.AF_Unite = (dataRow["AF_Unite"] != System.DBNull.Value) ? (Int16?)dataRow["AF_Unite"] : null;
            item.AF_Conversion = (dataRow["AF_Conversion"] != System.DBNull.Value) ? (Decimal?)dataRow["AF_Conversion"] : null;
            item.AF_DelaiAppro = (dataRow["AF_DelaiAppro"] != System.DBNull.Value) ? (Int16?)dataRow["AF_DelaiAppro"] : null;
            item.AF_Garantie = (dataRow["AF_Garantie"] != System.DBNull.Value) ? (Int16?)dataRow["AF_Garantie"] : null;
            item.AF_Colisage = (dataRow["AF_Colisage"] != System.DBNull.Value) ? (Decimal?)dataRow["AF_Colisage"] : null;
            item.AF_QteMini = (dataRow["AF_QteMini"] != System.DBNull.Value) ? (Decimal?)dataRow["AF_QteMini"] : null;
            item.AF_QteMont = (dataRow["AF_QteMont"] != System.DBNull.Value) ? (Int16?)dataRow["AF_QteMont"] : null;
            item.EG_Champ = (dataRow["EG_Champ"] != System.DBNull.Value) ? (Int16?)dataRow["EG_Champ"] : null;
            item.AF_Principal = (dataRow["AF_Principal"] != System.DBNull.Value) ? (Int16?)dataRow["AF_Principal"] : null;
            item.AF_PrixDev = (dataRow["AF_PrixDev"] != System.DBNull.Value) ? (Decimal?)dataRow["AF_PrixDev"] : null;
            item.AF_Devise = (dataRow["AF_Devise"] != System.DBNull.Value) ? (Int16?)dataRow["AF_Devise"] : null;
            item.AF_Remise = (dataRow["AF_Remise"] != System.DBNull.Value) ? (Decimal?)dataRow["AF_Remise"] : null;
            item.AF_ConvDiv = (dataRow["AF_ConvDiv"] != System.DBNull.Value) ? (Decimal?)dataRow["AF_ConvDiv"] : null;
            item.AF_TypeRem = (dataRow["AF_TypeRem"] != System.DBNull.Value) ? (Int16?)dataRow["AF_TypeRem"] : null;
            item.AF_CodeBarre = (dataRow["AF_CodeBarre"] != System.DBNull.Value) ? (String)dataRow["AF_CodeBarre"] : null;
            item.AF_PrixAchNouv = (dataRow["AF_PrixAchNouv"] != System.DBNull.Value) ? (Decimal?)dataRow["AF_PrixAchNouv"] : null;
            item.AF_PrixDevNouv = (dataRow["AF_PrixDevNouv"] != System.DBNull.Value) ? (Decimal?)dataRow["AF_PrixDevNouv"] : null;
            item.AF_RemiseNouv = (dataRow["AF_RemiseNouv"] != System.DBNull.Value) ? (Decimal?)dataRow["AF_RemiseNouv"] : null;
            item.AF_DateApplication = (dataRow["AF_DateApplication"] != System.DBNull.Value) ? (DateTime?)dataRow["AF_DateApplication"] : null;
            item.cbCreateur = (dataRow["cbCreateur"] != System.DBNull.Value) ? (String)dataRow["cbCreateur"] : null;
            item.cbModification = (dataRow["cbModification"] != System.DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null;
            item.IsInitializing = false;
			return item;
		}
		public override SqlParameter GetSqlParameter(string fieldName, F_ARTFOURNISS item)
		{
			System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();
			// The parameter name uses the field name after TextHelper.RemoveDiacritics, while the
			// switch below matches the unmodified fieldName.
			param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName) 
			{
			case "AR_Ref":
				param.SqlDbType = System.Data.SqlDbType.VarChar;
				// The key columns are assigned as they are, without the null-to-DBNull
				// substitution that the optional columns get.
				param.Value = item.AR_Ref;
			break;
			case "CT_Num":
				param.SqlDbType = System.Data.SqlDbType.VarChar;
				param.Value = item.CT_Num;
			break;
			case "AF_RefFourniss":
				param.SqlDbType = System.Data.SqlDbType.VarChar;
				// Casting DBNull.Value to object gives both branches a common type. When the value
				// is present, a nullable one is boxed as its underlying value.
				param.Value =(item.AF_RefFourniss != null)  ? item.AF_RefFourniss : (object) System.DBNull.Value;
			break;
			case "AF_PrixAch":
				param.SqlDbType = System.Data.SqlDbType.Decimal;
                param.Value = (item.AF_PrixAch.HasValue) ? item.AF_PrixAch : (object) System.DBNull.Value;
			break;
			case "AF_Unite":
				param.SqlDbType = System.Data.SqlDbType.SmallInt;
                param.Value = (item.AF_Unite.HasValue)  ? item.AF_Unite : (object) System.DBNull.Value;
			break;
			case "AF_Conversion":
				param.SqlDbType = System.Data.SqlDbType.Decimal;
                param.Value = (item.AF_Conversion.HasValue) ? item.AF_Conversion : (object) System.DBNull.Value;
			break;
			case "AF_DelaiAppro":
				param.SqlDbType = System.Data.SqlDbType.SmallInt;
                param.Value = (item.AF_DelaiAppro.HasValue) ? item.AF_DelaiAppro : (object) System.DBNull.Value;
			break;
			case "AF_Garantie":
				param.SqlDbType = System.Data.SqlDbType.SmallInt;
                param.Value = (item.AF_Garantie.HasValue)  ? item.AF_Garantie : (object) System.DBNull.Value;
			break;
			case "AF_Colisage":
				param.SqlDbType = System.Data.SqlDbType.Decimal;
                param.Value = (item.AF_Colisage.HasValue)  ? item.AF_Colisage : (object) System.DBNull.Value;
			break;
			case "AF_QteMini":
				param.SqlDbType = System.Data.SqlDbType.Decimal;
                param.Value = (item.AF_QteMini.HasValue)  ? item.AF_QteMini : (object) System.DBNull.Value;
			break;
			case "AF_QteMont":
				param.SqlDbType = System.Data.SqlDbType.SmallInt;
                param.Value = (item.AF_QteMont.HasValue)  ? item.AF_QteMont : (object) System.DBNull.Value;
			break;
			case "EG_Champ":
				param.SqlDbType = System.Data.SqlDbType.SmallInt;
                param.Value = (item.EG_Champ.HasValue)  ? item.EG_Champ : (object) System.DBNull.Value;
			break;
			case "AF_Principal":
				param.SqlDbType = System.Data.SqlDbType.SmallInt;
                param.Value = (item.AF_Principal.HasValue)  ? item.AF_Principal : (object) System.DBNull.Value;
			break;
			case "AF_PrixDev":
				param.SqlDbType = System.Data.SqlDbType.Decimal;
                param.Value = (item.AF_PrixDev.HasValue) ? item.AF_PrixDev : (object) System.DBNull.Value;
			break;
			case "AF_Devise":
				param.SqlDbType = System.Data.SqlDbType.SmallInt;
                param.Value = (item.AF_Devise.HasValue) ? item.AF_Devise : (object) System.DBNull.Value;
			break;
			case "AF_Remise":
				param.SqlDbType = System.Data.SqlDbType.Decimal;
                param.Value = (item.AF_Remise.HasValue) ? item.AF_Remise : (object) System.DBNull.Value;
			break;
			case "AF_ConvDiv":
				param.SqlDbType = System.Data.SqlDbType.Decimal;
                param.Value = (item.AF_ConvDiv.HasValue) ? item.AF_ConvDiv : (object) System.DBNull.Value;
			break;
			case "AF_TypeRem":
				param.SqlDbType = System.Data.SqlDbType.SmallInt;
                param.Value = (item.AF_TypeRem.HasValue)  ? item.AF_TypeRem : (object) System.DBNull.Value;
			break;
			case "AF_CodeBarre":
				param.SqlDbType = System.Data.SqlDbType.VarChar;
				param.Value =(item.AF_CodeBarre != null)  ? item.AF_CodeBarre : (object) System.DBNull.Value;
			break;
			case "AF_PrixAchNouv":
				param.SqlDbType = System.Data.SqlDbType.Decimal;
                param.Value = (item.AF_PrixAchNouv.HasValue) ? item.AF_PrixAchNouv : (object) System.DBNull.Value;
			break;
			case "AF_PrixDevNouv":
				param.SqlDbType = System.Data.SqlDbType.Decimal;
                param.Value = (item.AF_PrixDevNouv.HasValue) ? item.AF_PrixDevNouv : (object) System.DBNull.Value;
			break;
			case "AF_RemiseNouv":
				param.SqlDbType = System.Data.SqlDbType.Decimal;
                param.Value = (item.AF_RemiseNouv.HasValue) ? item.AF_RemiseNouv : (object) System.DBNull.Value;
			break;
			case "AF_DateApplication":
				// SqlDbType.SmallDateTime stores only to the minute and covers a narrower range
				// than DateTime.
				param.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                param.Value = (item.AF_DateApplication.HasValue) ? item.AF_DateApplication : (object) System.DBNull.Value;
			break;
			case "cbCreateur":
				// cbCreateur is sent as fixed-length Char, unlike the other string columns, which
				// are sent as VarChar.
				param.SqlDbType = System.Data.SqlDbType.Char;
				param.Value =(item.cbCreateur != null)  ? item.cbCreateur : (object) System.DBNull.Value;
			break;
			case "cbModification":
				param.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                param.Value = (item.cbModification.HasValue) ? item.cbModification : (object) System.DBNull.Value;
			break;
			default:
				// An unknown field name yields null rather than an exception, so callers must
				// check the result.
				return null;
			}
			return param;
		}
		#endregion
    }
}
