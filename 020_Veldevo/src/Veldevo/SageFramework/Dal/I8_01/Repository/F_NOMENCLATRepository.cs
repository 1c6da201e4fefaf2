/*
 * Maps rows of the F_NOMENCLAT table to F_NOMENCLAT objects and back. GetObjectFromDataRow reads
 * sixteen named columns into a DTO, with IsInitializing set while the DTO is filled.
 * GetSqlParameter turns one field name plus a DTO into a typed SqlParameter. Nullable values cross
 * in both directions as DBNull on the database side and null on the object side.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;


namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Repository class for F_NOMENCLAT
    /// </summary>
    internal class F_NOMENCLATRepository : SageRepositoryV1<F_NOMENCLAT>
    {
		public F_NOMENCLATRepository(ISageContext context)
			: base(context)
		{
		}

		public override string GetTableName()
		{
			return "F_NOMENCLAT";
		}

		/// <summary>
		/// AR_Ref and NO_RefDet are cast to string without a DBNull test, so a NULL in either
		/// throws InvalidCastException; every other column becomes null when it holds DBNull.
		/// Unboxing needs the exact stored type, so NO_Ordre must come back as short and
		/// NO_Repartition as decimal.
		/// </summary>
		public override F_NOMENCLAT GetObjectFromDataRow(DataRow dataRow)
		{
			// Setting IsInitializing first means it is true while all the following columns are
			// copied into the DTO.
			F_NOMENCLAT dto = new F_NOMENCLAT
			{
				IsInitializing = true, 
				AR_Ref = (string)dataRow["AR_Ref"],
				NO_RefDet = (string)dataRow["NO_RefDet"],
				NO_Qte = dataRow["NO_Qte"] == DBNull.Value ? (decimal?) null : (decimal?)dataRow["NO_Qte"], 
				AG_No1 = dataRow["AG_No1"] == DBNull.Value ? (int?) null : (int?)dataRow["AG_No1"], 
				AG_No2 = dataRow["AG_No2"] == DBNull.Value ? (int?) null : (int?)dataRow["AG_No2"], 
				NO_Type = dataRow["NO_Type"] == DBNull.Value ? (short?) null : (short?)dataRow["NO_Type"], 
				NO_Repartition = dataRow["NO_Repartition"] == DBNull.Value ? (decimal?) null : (decimal?)dataRow["NO_Repartition"], 
				NO_Operation = dataRow["NO_Operation"] != DBNull.Value ? (string)dataRow["NO_Operation"] : null, 
				NO_Commentaire = dataRow["NO_Commentaire"] != DBNull.Value ? (string)dataRow["NO_Commentaire"] : null, 
				DE_No = dataRow["DE_No"] == DBNull.Value ? (int?) null : (int?)dataRow["DE_No"], 
				NO_Ordre = dataRow["NO_Ordre"] == DBNull.Value ? (short?) null : (short?)dataRow["NO_Ordre"], 
				AG_No1Comp = dataRow["AG_No1Comp"] == DBNull.Value ? (int?) null : (int?)dataRow["AG_No1Comp"], 
				AG_No2Comp = dataRow["AG_No2Comp"] == DBNull.Value ? (int?) null : (int?)dataRow["AG_No2Comp"], 
				NO_SousTraitance = dataRow["NO_SousTraitance"] == DBNull.Value ? (short?) null : (short?)dataRow["NO_SousTraitance"], 
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, 
				cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?) null : (DateTime?)dataRow["cbModification"]};
			// Reset only after the whole initializer has run, just before the DTO is returned.
			dto.IsInitializing = false;
			return dto;
		}

		/// <summary>
		/// Builds a parameter named @ plus the field name after TextHelper.RemoveDiacritics, and
		/// the switch then picks the SqlDbType and value. For example, "NO_Type" with a null
		/// NO_Type yields SmallInt carrying DBNull.Value.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_NOMENCLAT item)
		{
			SqlParameter parameter = new SqlParameter();
			parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName)
			{
				// The two reference fields are the only ones passed without a DBNull substitution,
				// matching how they are read above, where they are never null.
				case "AR_Ref":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.AR_Ref;
					break;
				case "NO_RefDet":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.NO_RefDet;
					break;
				case "NO_Qte":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.NO_Qte == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.NO_Qte;
					break;
				case "AG_No1":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.AG_No1 == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AG_No1;
					break;
				case "AG_No2":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.AG_No2 == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AG_No2;
					break;
				case "NO_Type":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.NO_Type == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.NO_Type;
					break;
				case "NO_Repartition":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.NO_Repartition == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.NO_Repartition;
					break;
				case "NO_Operation":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.NO_Operation == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.NO_Operation;
					break;
				case "NO_Commentaire":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.NO_Commentaire == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.NO_Commentaire;
					break;
				// DE_No is nullable here, unlike in F_LOTSERIERepository, so it gets the DBNull
				// branch.
				case "DE_No":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.DE_No == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.DE_No;
					break;
				case "NO_Ordre":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.NO_Ordre == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.NO_Ordre;
					break;
				case "AG_No1Comp":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.AG_No1Comp == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AG_No1Comp;
					break;
				case "AG_No2Comp":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.AG_No2Comp == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.AG_No2Comp;
					break;
				case "NO_SousTraitance":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.NO_SousTraitance == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.NO_SousTraitance;
					break;
				// cbCreateur uses SqlDbType.Char, while the other text fields use VarChar.
				case "cbCreateur":
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbCreateur;
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.cbModification == null) parameter.Value = DBNull.Value;
					else parameter.Value = item.cbModification;
					break;
				// Any name outside the sixteen cases, including one with different casing, returns
				// null instead of a parameter.
				default:
					return null;
			}
			return parameter;
		}
    }
}
