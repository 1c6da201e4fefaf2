/*
 * Converts between rows of the F_FAMFOURNISS table and F_FAMFOURNISS objects, column by column, by
 * overriding members of SageRepositoryV1<F_FAMFOURNISS>. GetObjectFromDataRow builds an object
 * from a DataRow, treating FA_CodeFamille and CT_Num as required and every other column as
 * nullable. GetSqlParameter maps one named column of an object to a typed SqlParameter, sending
 * missing values as DBNull and returning null for unknown names. The two methods are independent
 * and keep no state between calls.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{

    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Dal.Common;
    using Veldevo.SageFramework.Dal.Interface;
    
    using Dto;
    
    /// <summary>
    /// Classe de gestion des familles tarifaires des fournisseurs
    /// </summary>
    class F_FAMFOURNISSRepository : SageRepositoryV1<F_FAMFOURNISS>
    {
		#region constructor

		/// <summary>
		/// Constructeur
		/// </summary>
		public F_FAMFOURNISSRepository(ISageContext context) : base(context)
		{
		}

		#endregion

        #region override

        /// <summary>
        /// Retourne le nom de la table
        /// </summary>
        /// <returns>Nom de la table</returns>
        public override string GetTableName()
        {
            // The literal must match the SQL table name exactly, since the class names the table
            // nowhere else.
            return "F_FAMFOURNISS";
        }

        /// <summary>
        /// Looks up the columns by name, so the row must contain all seventeen of them or an
        /// ArgumentException is thrown.
        /// </summary>
        public override F_FAMFOURNISS GetObjectFromDataRow(DataRow dataRow)
        {
			// FA_CodeFamille and CT_Num are cast straight to string and throw InvalidCastException
			// on NULL. Every other column is guarded against DBNull before unboxing. Decimal
			// columns must hold a boxed decimal: for example, an FF_Remise value of 5.00 unboxes
			// to 5.00m, while a boxed double would throw. IsInitializing is assigned first, so it
			// is true while the column values are assigned.
			F_FAMFOURNISS obj = new F_FAMFOURNISS { IsInitializing = true, FA_CodeFamille = (string)dataRow["FA_CodeFamille"], CT_Num = (string)dataRow["CT_Num"], FF_Unite = (dataRow["FF_Unite"] == DBNull.Value) ? null : (Int16?)dataRow["FF_Unite"], FF_Conversion = (dataRow["FF_Conversion"] == DBNull.Value) ? null : (decimal?)dataRow["FF_Conversion"], FF_DelaiAppro = (dataRow["FF_DelaiAppro"] == DBNull.Value) ? null : (Int16?)dataRow["FF_DelaiAppro"], FF_Garantie = (dataRow["FF_Garantie"] == DBNull.Value) ? null : (Int16?)dataRow["FF_Garantie"], FF_Colisage = (dataRow["FF_Colisage"] == DBNull.Value) ? null : (decimal?)dataRow["FF_Colisage"], FF_QteMini = (dataRow["FF_QteMini"] == DBNull.Value) ? null : (decimal?)dataRow["FF_QteMini"], FF_QteMont = (dataRow["FF_QteMont"] == DBNull.Value) ? null : (Int16?)dataRow["FF_QteMont"], EG_Champ = (dataRow["EG_Champ"] == DBNull.Value) ? null : (Int16?)dataRow["EG_Champ"], FF_Principal = (dataRow["FF_Principal"] == DBNull.Value) ? null : (Int16?)dataRow["FF_Principal"], FF_Devise = (dataRow["FF_Devise"] == DBNull.Value) ? null : (Int16?)dataRow["FF_Devise"], FF_Remise = (dataRow["FF_Remise"] == DBNull.Value) ? null : (decimal?)dataRow["FF_Remise"], FF_ConvDiv = (dataRow["FF_ConvDiv"] == DBNull.Value) ? null : (decimal?)dataRow["FF_ConvDiv"], FF_TypeRem = (dataRow["FF_TypeRem"] == DBNull.Value) ? null : (Int16?)dataRow["FF_TypeRem"], cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? null : (string)dataRow["cbCreateur"], cbModification = (dataRow["cbModification"] == DBNull.Value) ? null : (DateTime?)dataRow["cbModification"] };
			// Resets the flag so that no returned object is left in the initializing state.
			obj.IsInitializing = false;
            return obj;
        }

        /// <summary>
        /// Retourne un SqlParameter pour l'élément pour la chain mentionné
        /// </summary>
        /// <param name="item">element</param>
        /// <param name="fieldName">champ qui sera utilisé pour la référence de l'élement</param>
        /// <returns>Retourne null si le nom de la colonne n'est pas reconnue sinon le SqlParameter correspondant</returns>
        public override SqlParameter GetSqlParameter(string fieldName, F_FAMFOURNISS item)
        {
            // A fresh parameter per call means one returned parameter is never shared between
            // commands.
            SqlParameter param = new SqlParameter();
            // The name is built from the accent-stripped fieldName before the switch decides
            // whether the column exists.
            param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Matching is ordinal and case-sensitive on the unmodified name: "FF_Unite" matches,
            // "ff_unite" returns null.
            switch (fieldName)
            {
                // Both key columns are passed straight from the item, without DBNull substitution.
                case "FA_CodeFamille":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.FA_CodeFamille; 
                    break;
                case "CT_Num":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CT_Num; 
                    break;
                // Short columns map to SmallInt. When HasValue is false the parameter carries
                // DBNull.Value, which sends SQL NULL rather than leaving the parameter without a
                // value.
                case "FF_Unite":
					param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.FF_Unite.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FF_Unite; 
                    break;
                // Decimal parameters leave Precision and Scale unset, so SqlClient takes them from
                // the decimal value being sent.
                case "FF_Conversion":
					param.SqlDbType = SqlDbType.Decimal;
                    if (!item.FF_Conversion.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FF_Conversion; 
                    break;
                case "FF_DelaiAppro":
					param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.FF_DelaiAppro.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FF_DelaiAppro; 
                    break;
                case "FF_Garantie":
					param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.FF_Garantie.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FF_Garantie; 
                    break;
                case "FF_Colisage":
					param.SqlDbType = SqlDbType.Decimal;
                    if (!item.FF_Colisage.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FF_Colisage; 
                    break;
                case "FF_QteMini":
					param.SqlDbType = SqlDbType.Decimal;
                    if (!item.FF_QteMini.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FF_QteMini; 
                    break;
                case "FF_QteMont":
					param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.FF_QteMont.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FF_QteMont; 
                    break;
                case "EG_Champ":
					param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EG_Champ.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.EG_Champ; 
                    break;
                case "FF_Principal":
					param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.FF_Principal.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FF_Principal; 
                    break;
                // FF_Devise, FF_Principal and EG_Champ all use the same SmallInt-or-DBNull
                // pattern.
                case "FF_Devise":
					param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.FF_Devise.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FF_Devise; 
                    break;
                case "FF_Remise":
					param.SqlDbType = SqlDbType.Decimal;
                    if (!item.FF_Remise.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FF_Remise; 
                    break;
                case "FF_ConvDiv":
					param.SqlDbType = SqlDbType.Decimal;
                    if (!item.FF_ConvDiv.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FF_ConvDiv; 
                    break;
                case "FF_TypeRem":
					param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.FF_TypeRem.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FF_TypeRem; 
                    break;
                // Only null is converted to DBNull; an empty string is sent unchanged to the
                // fixed-length Char column.
                case "cbCreateur":
					param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.cbCreateur; 
                    break;
                // SmallDateTime keeps only minutes and has a narrower range than DateTime, so
                // out-of-range dates fail when the command runs.
                case "cbModification":
					param.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.cbModification; 
                    break;
                // Unrecognised column names return null, and the parameter named above is
                // discarded.
                default:
                    return null;
            }
            // The caller receives a parameter whose type and value are both set, ready to add to a
            // SqlCommand.
            return param;
        }

        #endregion
    }
}
