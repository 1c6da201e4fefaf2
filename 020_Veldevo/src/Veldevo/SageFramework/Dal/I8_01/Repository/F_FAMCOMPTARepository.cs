/*
 * Converts between rows of the F_FAMCOMPTA table and F_FAMCOMPTA objects, column by column, by
 * overriding members of SageRepositoryV1<F_FAMCOMPTA>. GetTableName supplies the table name.
 * GetObjectFromDataRow reads one DataRow into a new object and turns DBNull into null for every
 * nullable column. GetSqlParameter goes the other way for a single named column: it builds a typed
 * SqlParameter from the object's property and turns null back into DBNull. The two conversion
 * methods share no state, and each call creates a fresh object or parameter.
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
    /// Classe de gestion des valeurs de champ compta NON UTILISEE PAR SAGE
    /// </summary>
    class F_FAMCOMPTARepository : SageRepositoryV1<F_FAMCOMPTA>
    {
		#region constructor

		/// <summary>
		/// Constructeur
		/// </summary>
		public F_FAMCOMPTARepository(ISageContext context) : base(context)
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
            // The literal must match the SQL table name exactly, since it is the only place this
            // class names the table.
            return "F_FAMCOMPTA";
        }

        /// <summary>
        /// Builds the object from the row's columns by name, so a row missing any of these
        /// seventeen columns throws ArgumentException when that column is looked up.
        /// </summary>
        public override F_FAMCOMPTA GetObjectFromDataRow(DataRow dataRow)
        {
			// Object initializers assign left to right, so IsInitializing is already true for
			// every column assignment. FA_CodeFamille is cast without a DBNull check and throws
			// InvalidCastException if the row holds NULL there. For the nullable columns the
			// DBNull test is needed because unboxing DBNull to Int16? or DateTime? throws.
			// Unboxing needs the exact stored type: a smallint column yields a boxed Int16, so
			// (Int16?) succeeds, but a boxed Int32 would throw.
			F_FAMCOMPTA obj = new F_FAMCOMPTA { IsInitializing = true, FA_CodeFamille = (string)dataRow["FA_CodeFamille"], FCP_Type = (dataRow["FCP_Type"] == DBNull.Value) ? null : (Int16?)dataRow["FCP_Type"], FCP_Champ = (dataRow["FCP_Champ"] == DBNull.Value) ? null : (Int16?)dataRow["FCP_Champ"], FCP_ComptaCPT_CompteG = (dataRow["FCP_ComptaCPT_CompteG"] == DBNull.Value) ? null : (string)dataRow["FCP_ComptaCPT_CompteG"], FCP_ComptaCPT_CompteA = (dataRow["FCP_ComptaCPT_CompteA"] == DBNull.Value) ? null : (string)dataRow["FCP_ComptaCPT_CompteA"], FCP_ComptaCPT_Taxe1 = (dataRow["FCP_ComptaCPT_Taxe1"] == DBNull.Value) ? null : (string)dataRow["FCP_ComptaCPT_Taxe1"], FCP_ComptaCPT_Taxe2 = (dataRow["FCP_ComptaCPT_Taxe2"] == DBNull.Value) ? null : (string)dataRow["FCP_ComptaCPT_Taxe2"], FCP_ComptaCPT_Taxe3 = (dataRow["FCP_ComptaCPT_Taxe3"] == DBNull.Value) ? null : (string)dataRow["FCP_ComptaCPT_Taxe3"], FCP_ComptaCPT_Date1 = (dataRow["FCP_ComptaCPT_Date1"] == DBNull.Value) ? null : (DateTime?)dataRow["FCP_ComptaCPT_Date1"], FCP_ComptaCPT_Date2 = (dataRow["FCP_ComptaCPT_Date2"] == DBNull.Value) ? null : (DateTime?)dataRow["FCP_ComptaCPT_Date2"], FCP_ComptaCPT_Date3 = (dataRow["FCP_ComptaCPT_Date3"] == DBNull.Value) ? null : (DateTime?)dataRow["FCP_ComptaCPT_Date3"], FCP_ComptaCPT_TaxeAnc1 = (dataRow["FCP_ComptaCPT_TaxeAnc1"] == DBNull.Value) ? null : (string)dataRow["FCP_ComptaCPT_TaxeAnc1"], FCP_ComptaCPT_TaxeAnc2 = (dataRow["FCP_ComptaCPT_TaxeAnc2"] == DBNull.Value) ? null : (string)dataRow["FCP_ComptaCPT_TaxeAnc2"], FCP_ComptaCPT_TaxeAnc3 = (dataRow["FCP_ComptaCPT_TaxeAnc3"] == DBNull.Value) ? null : (string)dataRow["FCP_ComptaCPT_TaxeAnc3"], FCP_TypeFacture = (dataRow["FCP_TypeFacture"] == DBNull.Value) ? null : (Int16?)dataRow["FCP_TypeFacture"], cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? null : (string)dataRow["cbCreateur"], cbModification = (dataRow["cbModification"] == DBNull.Value) ? null : (DateTime?)dataRow["cbModification"] };
			// Clears the flag before the object is returned, so no returned object has
			// IsInitializing set.
			obj.IsInitializing = false;
            return obj;
        }

        /// <summary>
        /// Retourne un SqlParameter pour l'élément pour la chain mentionné
        /// </summary>
        /// <param name="item">element</param>
        /// <param name="fieldName">champ qui sera utilisé pour la référence de l'élement</param>
        /// <returns>Retourne null si le nom de la colonne n'est pas reconnue sinon le SqlParameter correspondant</returns>
        public override SqlParameter GetSqlParameter(string fieldName, F_FAMCOMPTA item)
        {
            // A new parameter is created on every call, so callers can add it to a command without
            // affecting other calls.
            SqlParameter param = new SqlParameter();
            // The name is built before the column is checked, so an unknown column still gets a
            // name here, but the parameter is then thrown away.
            param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // The match uses the raw fieldName, not the accent-stripped one, and C# string
            // switches compare ordinally and case-sensitively. For example, "fcp_type" falls
            // through to the default case and yields null.
            switch (fieldName)
            {
                // FA_CodeFamille is sent as read from the item, with no null-to-DBNull conversion,
                // in line with the row reader treating it as required.
                case "FA_CodeFamille":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.FA_CodeFamille; 
                    break;
                // Nullable shorts map to SmallInt. With no value the parameter gets DBNull.Value,
                // which SqlClient sends as SQL NULL. A null Value would instead leave the
                // parameter with no value at all.
                case "FCP_Type":
					param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.FCP_Type.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FCP_Type; 
                    break;
                case "FCP_Champ":
					param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.FCP_Champ.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FCP_Champ; 
                    break;
                // For string columns only null becomes DBNull; an empty string is sent as an empty
                // string, not as NULL.
                case "FCP_ComptaCPT_CompteG":
					param.SqlDbType = SqlDbType.VarChar;
                    if (item.FCP_ComptaCPT_CompteG == null)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FCP_ComptaCPT_CompteG; 
                    break;
                case "FCP_ComptaCPT_CompteA":
					param.SqlDbType = SqlDbType.VarChar;
                    if (item.FCP_ComptaCPT_CompteA == null)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FCP_ComptaCPT_CompteA; 
                    break;
                case "FCP_ComptaCPT_Taxe1":
					param.SqlDbType = SqlDbType.VarChar;
                    if (item.FCP_ComptaCPT_Taxe1 == null)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FCP_ComptaCPT_Taxe1; 
                    break;
                case "FCP_ComptaCPT_Taxe2":
					param.SqlDbType = SqlDbType.VarChar;
                    if (item.FCP_ComptaCPT_Taxe2 == null)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FCP_ComptaCPT_Taxe2; 
                    break;
                case "FCP_ComptaCPT_Taxe3":
					param.SqlDbType = SqlDbType.VarChar;
                    if (item.FCP_ComptaCPT_Taxe3 == null)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FCP_ComptaCPT_Taxe3; 
                    break;
                // SmallDateTime has a narrower range than DateTime and only minute precision, so a
                // date outside its range fails when the command runs, and seconds are rounded by
                // the server.
                case "FCP_ComptaCPT_Date1":
					param.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.FCP_ComptaCPT_Date1.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FCP_ComptaCPT_Date1; 
                    break;
                case "FCP_ComptaCPT_Date2":
					param.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.FCP_ComptaCPT_Date2.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FCP_ComptaCPT_Date2; 
                    break;
                case "FCP_ComptaCPT_Date3":
					param.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.FCP_ComptaCPT_Date3.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FCP_ComptaCPT_Date3; 
                    break;
                case "FCP_ComptaCPT_TaxeAnc1":
					param.SqlDbType = SqlDbType.VarChar;
                    if (item.FCP_ComptaCPT_TaxeAnc1 == null)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FCP_ComptaCPT_TaxeAnc1; 
                    break;
                case "FCP_ComptaCPT_TaxeAnc2":
					param.SqlDbType = SqlDbType.VarChar;
                    if (item.FCP_ComptaCPT_TaxeAnc2 == null)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FCP_ComptaCPT_TaxeAnc2; 
                    break;
                case "FCP_ComptaCPT_TaxeAnc3":
					param.SqlDbType = SqlDbType.VarChar;
                    if (item.FCP_ComptaCPT_TaxeAnc3 == null)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FCP_ComptaCPT_TaxeAnc3; 
                    break;
                // FCP_TypeFacture follows the same SmallInt pattern as FCP_Type and FCP_Champ.
                case "FCP_TypeFacture":
					param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.FCP_TypeFacture.HasValue)
                        param.Value = DBNull.Value; 
                    else
						param.Value = item.FCP_TypeFacture; 
                    break;
                // SqlDbType.Char is fixed-length. The value is passed as it is, and only null is
                // replaced by DBNull.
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
                // Any name not listed above returns null, so callers must check for null before
                // using the result.
                default:
                    return null;
            }
            return param;
        }

        #endregion
    }
}
