/*
 * Maps rows of the F_DOCREGL table to F_DOCREGL objects and builds typed SQL parameters from them,
 * by overriding three members of the generic SageRepositoryV1 base. GetObjectFromDataRow reads
 * twenty named columns and turns DBNull into null for each nullable property. GetSqlParameter goes
 * the other way for one field at a time: it turns null back into DBNull and sets the SQL type. The
 * column names and types in the two methods must stay in step, or a column is read by this class
 * but never written, or the other way round.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Class qui gère les opérations sur la table F_DOCREGL.
    /// </summary>	
	internal class F_DOCREGLRepository : SageRepositoryV1<F_DOCREGL>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public F_DOCREGLRepository(ISageContext context) 
			: base(context)
		{
		}

		/// <summary>
		/// Gets the name of the table used by this repository.
		/// </summary>
		/// <returns>The name of the F_DOCREGL table.</returns>
		public override string GetTableName()
		{
			// The literal must match the table name exactly, since it is the only place this class
			// names the table.
			return "F_DOCREGL";
		}

		/// <summary>
		/// Converts a data row from the database to an F_DOCREGL object.
		/// </summary>
		/// <param name="dataRow">The data row from the database.</param>
		/// <returns>An F_DOCREGL object populated with data from the data row.</returns>
		public override F_DOCREGL GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing stays true from here until just before the return, so every property
			// assignment below happens while it is set.
			F_DOCREGL obj = new F_DOCREGL { IsInitializing = true };
			// Each cell is compared to DBNull.Value first, because casting DBNull to a nullable
			// type throws. A non-null cell is unboxed straight to int?, so the column must hold
			// exactly an Int32 or the cast throws InvalidCastException. Indexing a column name the
			// row lacks throws ArgumentException.
			obj.DR_No = dataRow["DR_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DR_No"];
			// Unboxing to short? needs a smallint (Int16) column; an int column fails the cast
			// even when its value would fit.
			obj.DO_Domaine = dataRow["DO_Domaine"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Domaine"];
			obj.DO_Type = dataRow["DO_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Type"];
			obj.DO_Piece = dataRow["DO_Piece"] == DBNull.Value ? (string)null : (string)dataRow["DO_Piece"];
			obj.DR_TypeRegl = dataRow["DR_TypeRegl"] == DBNull.Value ? (short?)null : (short?)dataRow["DR_TypeRegl"];
			obj.DR_Date = dataRow["DR_Date"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DR_Date"];
			obj.DR_Libelle = dataRow["DR_Libelle"] == DBNull.Value ? (string)null : (string)dataRow["DR_Libelle"];
			// The percentage and the two amounts are read as decimal?, so these columns must come
			// back as System.Decimal.
			obj.DR_Pourcent = dataRow["DR_Pourcent"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DR_Pourcent"];
			obj.DR_Montant = dataRow["DR_Montant"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DR_Montant"];
			obj.DR_MontantDev = dataRow["DR_MontantDev"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DR_MontantDev"];
			obj.DR_Equil = dataRow["DR_Equil"] == DBNull.Value ? (short?)null : (short?)dataRow["DR_Equil"];
			obj.EC_No = dataRow["EC_No"] == DBNull.Value ? (int?)null : (int?)dataRow["EC_No"];
			obj.DR_Regle = dataRow["DR_Regle"] == DBNull.Value ? (short?)null : (short?)dataRow["DR_Regle"];
			obj.N_Reglement = dataRow["N_Reglement"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Reglement"];
			obj.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? (string)null : (string)dataRow["cbCreateur"];
			obj.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
			obj.CA_No = dataRow["CA_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CA_No"];
			obj.DO_DocType = dataRow["DO_DocType"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_DocType"];
			obj.cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"];
			// The cbCreationUser column must hold a uniqueidentifier, which is read as a Guid.
			obj.cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"];
			// The flag is lowered only after all twenty columns are copied; if any cast above
			// throws, no object is returned.
			obj.IsInitializing = false;
			return obj;
		}

		/// <summary>
		/// Creates a SQL parameter for the specified field and item.
		/// </summary>
		/// <param name="fieldName">The name of the field.</param>
		/// <param name="item">The F_DOCREGL item.</param>
		/// <returns>A SqlParameter object for the specified field and item, or null if the field name is not recognized.</returns>
		public override SqlParameter GetSqlParameter(string fieldName, F_DOCREGL item)
		{
			// The parameter name is the field name with diacritics removed and "@" in front, so
			// "DR_Montant" gives "@DR_Montant". None of the names below carry accents, so for
			// these fields the name is unchanged.
			SqlParameter parameter = new SqlParameter {ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName)) };
			// The switch compares the raw fieldName, not the cleaned name, and the match is
			// case-sensitive, so "dr_no" falls to the default.
			switch(fieldName)
			{
				case "DR_No":
					parameter.SqlDbType = SqlDbType.Int;
					// A SqlParameter whose Value is null counts as not supplied, so a missing
					// value is sent as DBNull.Value to write SQL NULL instead.
					if (!item.DR_No.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						// Assigning the nullable boxes its underlying int, so the parameter holds
						// a plain Int32.
						parameter.Value = item.DR_No;
					}
					break;
				case "DO_Domaine":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Domaine.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.DO_Domaine;
					}
					break;
				case "DO_Type":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Type.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.DO_Type;
					}
					break;
				case "DO_Piece":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Piece == null) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.DO_Piece;
					}
					break;
				case "DR_TypeRegl":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DR_TypeRegl.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.DR_TypeRegl;
					}
					break;
				case "DR_Date":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DR_Date.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.DR_Date;
					}
					break;
				case "DR_Libelle":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DR_Libelle == null) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.DR_Libelle;
					}
					break;
				case "DR_Pourcent":
					// DR_Pourcent, DR_Montant and DR_MontantDev all use Decimal, which matches the
					// decimal? reads in GetObjectFromDataRow.
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DR_Pourcent.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.DR_Pourcent;
					}
					break;
				case "DR_Montant":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DR_Montant.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.DR_Montant;
					}
					break;
				case "DR_MontantDev":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DR_MontantDev.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.DR_MontantDev;
					}
					break;
				case "DR_Equil":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DR_Equil.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.DR_Equil;
					}
					break;
				case "EC_No":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.EC_No.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.EC_No;
					}
					break;
				case "DR_Regle":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DR_Regle.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.DR_Regle;
					}
					break;
				case "N_Reglement":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.N_Reglement.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.N_Reglement;
					}
					break;
				case "cbCreateur":
					// Char is the fixed-length string type, unlike the VarChar used for DO_Piece
					// and DR_Libelle.
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.cbCreateur;
					}
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.cbModification.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.cbModification;
					}
					break;
				case "CA_No":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.CA_No.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CA_No;
					}
					break;
				case "DO_DocType":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_DocType.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.DO_DocType;
					}
					break;
				case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.cbCreation.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.cbCreation;
					}
					break;
				case "cbCreationUser":
					// UniqueIdentifier matches the Guid? read of the same column.
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (!item.cbCreationUser.HasValue) {
						parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.cbCreationUser;
					}
					break;
				// An unknown field name gives null instead of a parameter, so callers must check
				// for null; the parameter built above is then dropped.
				default:
					return null;
			}
			// Reached only through a break, after a matching case has set both the type and the
			// value.
			return parameter;	
		}
}
}
