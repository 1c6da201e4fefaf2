/*
 * Maps F_REGREVISION table rows to F_REGREVISION objects and object fields to SqlParameters, as
 * the table-specific part of a SageRepositoryV1 repository. GetObjectFromDataRow reads a whole row
 * at once, while GetSqlParameter handles one named field per call. Every column except EC_No
 * allows NULL: DBNull on the way in becomes null, and null on the way out becomes DBNull.Value.
 */
using System;
using System.Data;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_REGREVISIONRepository : SageRepositoryV1<F_REGREVISION>
    {
        public F_REGREVISIONRepository( ISageContext context ) : base( context )
        {

        }

        public override string GetTableName()
        {
            return "F_REGREVISION";
        }


        /// <summary>
        /// Every column listed below must be present in the row's table, since the DataRow string
        /// indexer throws ArgumentException for a missing one.
        /// </summary>
        public override F_REGREVISION GetObjectFromDataRow( DataRow dataRow )
        {
            // Initializer assignments run in order, so IsInitializing is true while all ten
            // columns are set. EC_No is unboxed straight to Int32, so a NULL or a non-Int32 value
            // there throws InvalidCastException. The DateTime? columns need boxed DateTime values,
            // and DBNull becomes null.
            F_REGREVISION item = new F_REGREVISION { IsInitializing = true,
																								EC_No = (Int32)dataRow["EC_No"],
																								RR_Debut = (dataRow["RR_Debut"] != DBNull.Value) ? (DateTime?)dataRow["RR_Debut"] : null,
																								RR_Fin = (dataRow["RR_Fin"] != DBNull.Value) ? (DateTime?)dataRow["RR_Fin"] : null,
																								RR_Reviseur = (dataRow["RR_Reviseur"] != DBNull.Value) ? (String)dataRow["RR_Reviseur"] : null,
																								RR_Commentaire = (dataRow["RR_Commentaire"] != DBNull.Value) ? (String)dataRow["RR_Commentaire"] : null,
																								RR_Controleur = (dataRow["RR_Controleur"] != DBNull.Value) ? (String)dataRow["RR_Controleur"] : null,
																								RR_DateRev = (dataRow["RR_DateRev"] != DBNull.Value) ? (DateTime?)dataRow["RR_DateRev"] : null,
																								RR_DateCont = (dataRow["RR_DateCont"] != DBNull.Value) ? (DateTime?)dataRow["RR_DateCont"] : null,
																								cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (String)dataRow["cbCreateur"] : null,
																								cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null
																							  } ;
            // Later property sets on the object happen with IsInitializing false.
            item.IsInitializing = false;
            return item;
        }


        /// <summary>
        /// Returns null for any fieldName not matching a case label exactly; string switch matching
        /// is ordinal and case-sensitive.
        /// </summary>
        public override SqlParameter GetSqlParameter( string fieldName, F_REGREVISION item )
        {
            SqlParameter param = new SqlParameter();
            param.ParameterName = String.Format( "@{0}", fieldName.RemoveDiacritics() );
            switch (fieldName)
            {
				// The only field written without a DBNull branch, matching its unchecked read
				// above.
				case "EC_No": 
					param.SqlDbType = SqlDbType.Int;
					param.Value = item.EC_No; 
					break;
				case "RR_Debut": 
					param.SqlDbType = SqlDbType.DateTime;
                    // An empty DateTime? is sent as DBNull.Value, because a null Value would leave
                    // the parameter unsupplied. SqlDbType.DateTime also cannot carry dates before
                    // 1753.
                    if (!item.RR_Debut.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.RR_Debut; 
                    }
					break;
				case "RR_Fin": 
					param.SqlDbType = SqlDbType.DateTime;
                    if (!item.RR_Fin.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.RR_Fin; 
                    }
					break;
				case "RR_Reviseur": 
					// Size is not set, so SqlClient sizes each VarChar parameter from the string
					// it holds.
					param.SqlDbType = SqlDbType.VarChar;
                    if (item.RR_Reviseur == null)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.RR_Reviseur; 
                    }
					break;
				case "RR_Commentaire": 
					param.SqlDbType = SqlDbType.VarChar;
                    if (item.RR_Commentaire == null)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.RR_Commentaire; 
                    }
					break;
				case "RR_Controleur": 
					param.SqlDbType = SqlDbType.VarChar;
                    if (item.RR_Controleur == null)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.RR_Controleur; 
                    }
					break;
				case "RR_DateRev": 
					param.SqlDbType = SqlDbType.DateTime;
                    if (!item.RR_DateRev.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.RR_DateRev; 
                    }
					break;
				case "RR_DateCont": 
					param.SqlDbType = SqlDbType.DateTime;
                    if (!item.RR_DateCont.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.RR_DateCont; 
                    }
					break;
				case "cbCreateur": 
					param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.cbCreateur; 
                    }
					break;
				case "cbModification": 
					// SmallDateTime, unlike the RR_ date fields, limits cbModification to
					// 1900-01-01 through 2079-06-06 at whole minutes.
					param.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                    {
					    param.Value = DBNull.Value;
                    }
                    else
                    {
					    param.Value = item.cbModification; 
                    }
					break;
			// Unknown names return null, and the parameter created above goes unused.
			default:
                return null;
			}
			return param;
		}
	
	}
}
