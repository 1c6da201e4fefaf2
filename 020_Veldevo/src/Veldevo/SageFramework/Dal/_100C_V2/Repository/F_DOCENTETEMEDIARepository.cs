/*
 * Maps the F_DOCENTETEMEDIA table to F_DOCENTETEMEDIA objects and back, by supplying the table
 * name and the row and parameter mappings that SageRepositoryV1 asks for. GetObjectFromDataRow
 * reads nine columns, all as nullable, into a new object, and GetSqlParameter builds a typed
 * parameter for any one of the same nine columns. The two column lists and their types match, so a
 * change to one needs the same change to the other.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{	
	internal class F_DOCENTETEMEDIARepository : SageRepositoryV1<F_DOCENTETEMEDIA>
	{
		public F_DOCENTETEMEDIARepository(ISageContext context) : base(context)
		{
		}

		public override string GetTableName()
		{
            return "F_DOCENTETEMEDIA";
		}

		/// <summary>
		/// A NULL in any column simply gives a null property. A column absent from the row's table
		/// throws ArgumentException, and a value boxed as a type other than its cast, such as int
		/// for DO_Type, throws InvalidCastException.
		/// </summary>
		public override F_DOCENTETEMEDIA GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing remains true while the nine properties are set and is cleared only
			// once the last one is assigned.
			var item = new F_DOCENTETEMEDIA { IsInitializing = true };
            item.DO_Type = dataRow["DO_Type"] != DBNull.Value ? (short?)dataRow["DO_Type"] : null;
            item.DO_Piece = dataRow["DO_Piece"] != DBNull.Value ? (string)dataRow["DO_Piece"] : null;
            item.DM_Intitule = dataRow["DM_Intitule"] != DBNull.Value ? (string)dataRow["DM_Intitule"] : null;
            item.DM_Fichier = dataRow["DM_Fichier"] != DBNull.Value ? (string)dataRow["DM_Fichier"] : null;
            // DM_Transmettre is read as a nullable short, so a stored 0 stays 0 and only
            // DBNull.Value becomes null.
            item.DM_Transmettre = dataRow["DM_Transmettre"] != DBNull.Value ? (short?)dataRow["DM_Transmettre"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            item.DM_TypeMIME = dataRow["DM_TypeMIME"] != DBNull.Value ? (string)dataRow["DM_TypeMIME"] : null;
            item.DM_Origine = dataRow["DM_Origine"] != DBNull.Value ? (string)dataRow["DM_Origine"] : null;
            item.IsInitializing = false;
			return item;
        }

		/// <summary>
		/// Returns null for any fieldName outside the nine cases. The switch compares the raw name
		/// ordinally and case-sensitively, so "DO_Piece" matches while "do_piece" does not; only
		/// the parameter name passes through TextHelper.RemoveDiacritics.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETEMEDIA item)
		{
			var param = new SqlParameter();
			param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

			switch (fieldName) 
			{
				case "DO_Type":
					param.SqlDbType = SqlDbType.SmallInt;
					// Empty nullables become DBNull.Value, because ADO.NET treats a null Value as
					// a parameter that was not supplied.
					param.Value = item.DO_Type.HasValue ? item.DO_Type : (object) DBNull.Value;
					break;
				case "DO_Piece":
					param.SqlDbType = SqlDbType.VarChar;
					// A null string is likewise swapped for DBNull.Value so the column receives
					// SQL NULL.
					param.Value = item.DO_Piece ?? (object)DBNull.Value;
					break;
				case "DM_Intitule":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.DM_Intitule ?? (object)DBNull.Value;
					break;
				case "DM_Fichier":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.DM_Fichier ?? (object)DBNull.Value;
					break;
				case "DM_Transmettre":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.DM_Transmettre.HasValue ? item.DM_Transmettre : (object) DBNull.Value;
					break;
				case "cbCreateur":
					// Char is fixed-length, whereas the other text columns are VarChar.
					param.SqlDbType = SqlDbType.Char;
					param.Value = item.cbCreateur ?? (object)DBNull.Value;
					break;
				case "cbModification":
					// SmallDateTime holds minute precision within 1900-01-01 to 2079-06-06, so a
					// DateTime outside that range cannot be stored.
					param.SqlDbType = SqlDbType.SmallDateTime;
					param.Value = item.cbModification.HasValue ? item.cbModification : (object) DBNull.Value;
					break;
				case "DM_TypeMIME":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.DM_TypeMIME ?? (object)DBNull.Value;
					break;
				case "DM_Origine":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.DM_Origine ?? (object)DBNull.Value;
					break;
				default:
					// An unmatched name returns null rather than throwing, so the caller decides
					// how to handle it.
					return null;
			}

			return param;
		}
    }
}
