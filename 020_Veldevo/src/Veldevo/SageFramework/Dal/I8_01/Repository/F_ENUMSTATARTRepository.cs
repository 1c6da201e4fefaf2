namespace Veldevo.SageFramework.Dal.I8_01.Repository
{

    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Dal.Common;
    using Veldevo.SageFramework.Dal.Interface;
    
    using Dto;
    
    /// <summary>
    /// Classe de gestion des énumérés statistiques des articles
    /// </summary>
    class F_ENUMSTATARTRepository : SageRepositoryV1<F_ENUMSTATART>
    {
		#region constructor

		/// <summary>
		/// Constructeur
		/// </summary>
		public F_ENUMSTATARTRepository(ISageContext context) : base(context)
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
            // This name must match the database table exactly; the base class is expected to build
            // its queries from it.
            return "F_ENUMSTATART";
        }

        public override F_ENUMSTATART GetObjectFromDataRow(DataRow dataRow)
        {
			// IsInitializing is set true first and false last, so property setters run while
			// loading can tell a load from a user edit; keep new fields between the two.
			// SA_Enumere is cast without a DBNull check, so a null in that column throws
			// InvalidCastException.
			F_ENUMSTATART obj = new F_ENUMSTATART { IsInitializing = true, SA_Champ = (dataRow["SA_Champ"] == DBNull.Value) ? null : (Int16?)dataRow["SA_Champ"], SA_Enumere = (string)dataRow["SA_Enumere"], cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? null : (string)dataRow["cbCreateur"], cbModification = (dataRow["cbModification"] == DBNull.Value) ? null : (DateTime?)dataRow["cbModification"] };
			obj.IsInitializing = false;
            return obj;
        }

        /// <summary>
        /// Retourne un SqlParameter pour l'élément pour la chain mentionné
        /// </summary>
        /// <param name="item">element</param>
        /// <param name="fieldName">champ qui sera utilisé pour la référence de l'élement</param>
        /// <returns>Retourne null si le nom de la colonne n'est pas reconnue sinon le SqlParameter correspondant</returns>
        public override SqlParameter GetSqlParameter(string fieldName, F_ENUMSTATART item)
        {
            SqlParameter param = new SqlParameter();
            // Diacritics are stripped so the parameter name stays a plain identifier; the switch
            // below still matches on the unmodified fieldName.
            param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Case labels are exact, case-sensitive column names; any other spelling falls to
            // default and yields null.
            switch (fieldName)
            {
                case "SA_Champ":
					param.SqlDbType = SqlDbType.SmallInt;
                    // A missing value must become DBNull.Value, because a parameter whose Value is
                    // null is treated as not supplied rather than as SQL NULL.
                    if (!item.SA_Champ.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.SA_Champ; 
                    break;
                case "SA_Enumere":
					param.SqlDbType = SqlDbType.VarChar;
					// No null check here, unlike the optional columns, so a null SA_Enumere leaves
					// Value null instead of DBNull.
					param.Value = item.SA_Enumere; 
                    break;
                case "cbCreateur":
					param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.cbCreateur; 
                    break;
                case "cbModification":
					param.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.cbModification; 
                    break;
                default:
                    // Callers must handle null for a column this repository does not know.
                    return null;
            }
            return param;
        }

        #endregion
    }
}
