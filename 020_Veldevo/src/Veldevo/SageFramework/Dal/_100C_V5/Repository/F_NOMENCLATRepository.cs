/*
 * Maps rows of the F_NOMENCLAT table to Dto.F_NOMENCLAT objects, and maps single DTO columns back
 * to typed SQL parameters. SageRepositoryV1 receives the ISageContext and uses the three
 * overrides: GetTableName supplies the table, GetObjectFromDataRow turns a fetched DataRow into a
 * DTO, and GetSqlParameter builds the parameter for one named column of a DTO. The two mapping
 * methods must agree on column names and types. Every column read from a row has a matching case
 * in the switch. A database NULL becomes a null property on the way in and DBNull.Value again on
 * the way out.
 */
namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    using Veldevo.SageFramework.Common.Extensions;
    using System;
    using System.Data;
    using System.Data.SqlClient;
	using Veldevo.SageFramework.Dal.Common;
    using Dto = Veldevo.SageFramework.Dal._100C_V5.Dto;
    /// <summary>
    /// Declares no fields of its own; the only thing it passes on beyond the rows and DTOs it is
    /// given is the ISageContext handed to the base constructor.
    /// </summary>
    class F_NOMENCLATRepository : SageRepositoryV1<Dto.F_NOMENCLAT>
    {
		public F_NOMENCLATRepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context)
		{
		}

        public override string GetTableName()
        {
            // Returns the bare table name, with no schema prefix or brackets.
            return "F_NOMENCLAT";
        }

        /// <summary>
        /// Reads every column by name, so the row must contain all of them, or the DataRow indexer
        /// throws ArgumentException. AR_Ref and NO_RefDet are cast with no DBNull check, so a NULL
        /// in either throws InvalidCastException; every other column maps DBNull to null. The casts
        /// unbox, so each column's runtime type must match exactly: NO_Type must arrive as Int16,
        /// because a boxed Int32 cannot be unboxed to short?.
        /// </summary>
        public override Dto.F_NOMENCLAT GetObjectFromDataRow (DataRow dataRow)
        {
             // IsInitializing is set first inside the same initializer, so every column property
             // below is assigned while the flag is already true.
             Dto.F_NOMENCLAT item = new Dto.F_NOMENCLAT
             {
                IsInitializing = true, 
                 AR_Ref = (string) dataRow["AR_Ref"],
                 NO_RefDet = (string) dataRow["NO_RefDet"],
                 NO_Qte = dataRow["NO_Qte"] == DBNull.Value ? (decimal ? ) null : (decimal ? ) dataRow["NO_Qte"],
                 AG_No1 = dataRow["AG_No1"] == DBNull.Value ? (int ? ) null : (int ? ) dataRow["AG_No1"],
                 AG_No2 = dataRow["AG_No2"] == DBNull.Value ? (int ? ) null : (int ? ) dataRow["AG_No2"],
                 NO_Type = dataRow["NO_Type"] == DBNull.Value ? (short ? ) null : (short ? ) dataRow["NO_Type"],
                 NO_Repartition = dataRow["NO_Repartition"] == DBNull.Value ? (decimal ? ) null : (decimal ? ) dataRow["NO_Repartition"],
                 NO_Operation = dataRow["NO_Operation"]==DBNull.Value ? null : (string)dataRow["NO_Operation"],
                 NO_Commentaire = dataRow["NO_Commentaire"]==DBNull.Value ? null : (string)dataRow["NO_Commentaire"],
                 DE_No = dataRow["DE_No"] == DBNull.Value ? (int ? ) null : (int ? ) dataRow["DE_No"],
                 NO_Ordre = dataRow["NO_Ordre"] == DBNull.Value ? (short ? ) null : (short ? ) dataRow["NO_Ordre"],
                 AG_No1Comp = dataRow["AG_No1Comp"] == DBNull.Value ? (int ? ) null : (int ? ) dataRow["AG_No1Comp"],
                 AG_No2Comp = dataRow["AG_No2Comp"] == DBNull.Value ? (int ? ) null : (int ? ) dataRow["AG_No2Comp"],
                 NO_SousTraitance = dataRow["NO_SousTraitance"] == DBNull.Value ? (short ? ) null : (short ? ) dataRow["NO_SousTraitance"],
                 cbCreateur = dataRow["cbCreateur"]==DBNull.Value ? null : (string)dataRow["cbCreateur"],
                 cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime ? ) null : (DateTime ? ) dataRow["cbModification"],
                 cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime ? ) null : (DateTime ? ) dataRow["cbCreation"],
                 cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid ? ) null : (Guid ? ) dataRow["cbCreationUser"]
                 
             };
             // Cleared only after every column has been assigned, just before the item is
             // returned.
             item.IsInitializing = false;
             return item;
        }

        /// <summary>
        /// Returns null rather than throwing when fieldName matches no column. The match is exact
        /// and case-sensitive against the column names. The parameter name is built from fieldName
        /// after RemoveDiacritics, while the switch compares the untouched fieldName. Each case
        /// sets both SqlDbType and Value.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_NOMENCLAT item)
        {
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            switch(fieldName)
            {
				// AR_Ref and NO_RefDet take the property value directly, with no DBNull
				// substitution; this mirrors the read side, where these two columns are cast
				// straight to string.
				case "AR_Ref": 
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.AR_Ref;
                break;
				case "NO_RefDet": 
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.NO_RefDet;
                break;
				// An empty nullable becomes DBNull.Value; otherwise the nullable is boxed as its
				// underlying value. For example, NO_Qte = 2.5m gives a boxed decimal 2.5, while
				// NO_Qte = null gives DBNull.Value. No Size, Precision or Scale is set on any
				// parameter.
				case "NO_Qte": 
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    parameter.Value = (item.NO_Qte.HasValue ?item.NO_Qte:(object)DBNull.Value);
                break;
				case "AG_No1": 
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = (item.AG_No1.HasValue ?item.AG_No1:(object)DBNull.Value);
                break;
				case "AG_No2": 
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = (item.AG_No2.HasValue ?item.AG_No2:(object)DBNull.Value);
                break;
				case "NO_Type": 
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter.Value = (item.NO_Type.HasValue ?item.NO_Type:(object)DBNull.Value);
                break;
				case "NO_Repartition": 
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    parameter.Value = (item.NO_Repartition.HasValue ?item.NO_Repartition:(object)DBNull.Value);
                break;
				// Reference-type columns use a null test instead of HasValue; an empty string is
				// sent as an empty string, not as NULL.
				case "NO_Operation": 
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = (item.NO_Operation == null?(object)DBNull.Value:item.NO_Operation);
                break;
				case "NO_Commentaire": 
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = (item.NO_Commentaire == null?(object)DBNull.Value:item.NO_Commentaire);
                break;
				case "DE_No": 
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = (item.DE_No.HasValue ?item.DE_No:(object)DBNull.Value);
                break;
				case "NO_Ordre": 
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter.Value = (item.NO_Ordre.HasValue ?item.NO_Ordre:(object)DBNull.Value);
                break;
				case "AG_No1Comp": 
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = (item.AG_No1Comp.HasValue ?item.AG_No1Comp:(object)DBNull.Value);
                break;
				case "AG_No2Comp": 
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = (item.AG_No2Comp.HasValue ?item.AG_No2Comp:(object)DBNull.Value);
                break;
				case "NO_SousTraitance": 
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter.Value = (item.NO_SousTraitance.HasValue ?item.NO_SousTraitance:(object)DBNull.Value);
                break;
				// cbCreateur is sent as fixed-length Char, unlike the VarChar used for the other
				// text columns.
				case "cbCreateur": 
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    parameter.Value = (item.cbCreateur == null?(object)DBNull.Value:item.cbCreateur);
                break;
				case "cbModification": 
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    parameter.Value = (item.cbModification.HasValue ?item.cbModification:(object)DBNull.Value);
                break;
				case "cbCreation": 
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    parameter.Value = (item.cbCreation.HasValue ?item.cbCreation:(object)DBNull.Value);
                break;
				case "cbCreationUser": 
                    parameter.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    parameter.Value = (item.cbCreationUser.HasValue ?item.cbCreationUser:(object)DBNull.Value);
                break;
				// For an unknown name the SqlParameter built above is dropped, and the caller
				// receives null instead of a parameter.
				default: 
                    return null;
            }
            return parameter;
        }
    }
} //end of root namespace
