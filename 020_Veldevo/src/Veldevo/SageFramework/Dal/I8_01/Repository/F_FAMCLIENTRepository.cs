namespace Veldevo.SageFramework.Dal.I8_01.Repository
{

    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Dal.Common;
    using Veldevo.SageFramework.Dal.Interface;
    
    using Dto;
    
    /// <summary>
    /// Classe de gestion des familles tarifaires des clients
    /// </summary>
    class F_FAMCLIENTRepository : SageRepositoryV1<F_FAMCLIENT>
    {
		#region constructor

		/// <summary>
		/// Constructeur
		/// </summary>
		public F_FAMCLIENTRepository(ISageContext context) : base(context)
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
            return "F_FAMCLIENT";
        }

        public override F_FAMCLIENT GetObjectFromDataRow(DataRow dataRow)
        {
			// FA_CodeFamille and CT_Num are cast directly, so a DBNull in either throws; every
			// other column maps DBNull to null. The IsInitializing flag brackets the whole load,
			// so new fields go between the two assignments.
			F_FAMCLIENT obj = new F_FAMCLIENT { IsInitializing = true, FA_CodeFamille = (string)dataRow["FA_CodeFamille"], CT_Num = (string)dataRow["CT_Num"], FC_Remise = (dataRow["FC_Remise"] == DBNull.Value) ? null : (decimal?)dataRow["FC_Remise"], cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? null : (string)dataRow["cbCreateur"], cbModification = (dataRow["cbModification"] == DBNull.Value) ? null : (DateTime?)dataRow["cbModification"] };
			obj.IsInitializing = false;
            return obj;
        }

        /// <summary>
        /// Retourne un SqlParameter pour l'élément pour la chain mentionné
        /// </summary>
        /// <param name="item">element</param>
        /// <param name="fieldName">champ qui sera utilisé pour la référence de l'élement</param>
        /// <returns>Retourne null si le nom de la colonne n'est pas reconnue sinon le SqlParameter correspondant</returns>
        public override SqlParameter GetSqlParameter(string fieldName, F_FAMCLIENT item)
        {
            SqlParameter param = new SqlParameter();
            // Diacritics are stripped so the parameter name stays a plain identifier; the switch
            // below still matches on the unmodified fieldName.
            param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                // The two key columns take their values as they are; the optional columns below
                // map an empty value to DBNull.Value.
                case "FA_CodeFamille":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.FA_CodeFamille; 
                    break;
                case "CT_Num":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.CT_Num; 
                    break;
                case "FC_Remise":
					param.SqlDbType = SqlDbType.Decimal;
                    // Value null would mean the parameter is not supplied, so an absent discount
                    // must be sent as DBNull.Value to store SQL NULL.
                    if (!item.FC_Remise.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FC_Remise; 
                    break;
                case "cbCreateur":
					// Char is fixed-length on the server, so a shorter value comes back
					// space-padded on a later read.
					param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.cbCreateur; 
                    break;
                case "cbModification":
					// SmallDateTime holds only whole minutes and a narrower date range than
					// DateTime, so seconds are lost and out-of-range dates are rejected by the
					// server.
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
