/*
 * Maps the P_DEVISE table, the widest in this set, between DataRow and P_DEVISE objects, and
 * builds one typed SqlParameter per named field. Its nineteen columns are text, Decimal, SmallInt
 * and one date. Reads turn DBNull into null through a nullable cast per column, and writes turn
 * null back into DBNull. For that reason the two methods must list the same column names with
 * matching types. The table name, row mapper and parameter builder are the overrides this class
 * gives Common.SageRepositoryV1.
 */
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Holds no state beyond the context its constructor passes to the base, so each override works
    /// only from its arguments.
    /// </summary>
    internal class P_DEVISERepository : Common.SageRepositoryV1<P_DEVISE>
    {
        #region Constructors

        public P_DEVISERepository(Interface.ISageContext context) : base(context)
        {
        }

        #endregion

        #region Methods

        public override string GetTableName()
        {
            return "P_DEVISE";
        }

        /// <summary>
        /// Each column is read by name, so a query that omits any of the nineteen columns makes the
        /// DataRow indexer throw ArgumentException before the object is built.
        /// </summary>
        public override P_DEVISE GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // Casts must match the boxed CLR type exactly. SmallInt values must arrive as Int16,
            // Decimal values as Decimal and the date as DateTime; a column returned as int would
            // fail the Int16? unboxing.
            var dto = new P_DEVISE
            {
                IsInitializing = true,
                D_Intitule = dataRow["D_Intitule"] != System.DBNull.Value ? (string)dataRow["D_Intitule"] : null,
                D_Format = dataRow["D_Format"] != System.DBNull.Value ? (string)dataRow["D_Format"] : null,
                D_Cours = dataRow["D_Cours"] != System.DBNull.Value ? (System.Decimal?)dataRow["D_Cours"] : null,
                D_CoursP = dataRow["D_CoursP"] != System.DBNull.Value ? (System.Decimal?)dataRow["D_CoursP"] : null,
                D_Monnaie = dataRow["D_Monnaie"] != System.DBNull.Value ? (string)dataRow["D_Monnaie"] : null,
                D_SousMonnaie = dataRow["D_SousMonnaie"] != System.DBNull.Value ? (string)dataRow["D_SousMonnaie"] : null,
                D_CodeISO = dataRow["D_CodeISO"] != System.DBNull.Value ? (string)dataRow["D_CodeISO"] : null,
                D_Sigle = dataRow["D_Sigle"] != System.DBNull.Value ? (string)dataRow["D_Sigle"] : null,
                D_Mode = dataRow["D_Mode"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Mode"] : null,
                N_DeviseCot = dataRow["N_DeviseCot"] != System.DBNull.Value ? (System.Int16?)dataRow["N_DeviseCot"] : null,
                D_CoursClot = dataRow["D_CoursClot"] != System.DBNull.Value ? (System.Decimal?)dataRow["D_CoursClot"] : null,
                D_AncDate = dataRow["D_AncDate"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_AncDate"] : null,
                D_AncCours = dataRow["D_AncCours"] != System.DBNull.Value ? (System.Decimal?)dataRow["D_AncCours"] : null,
                D_AncMode = dataRow["D_AncMode"] != System.DBNull.Value ? (System.Int16?)dataRow["D_AncMode"] : null,
                N_DeviseAncCot = dataRow["N_DeviseAncCot"] != System.DBNull.Value ? (System.Int16?)dataRow["N_DeviseAncCot"] : null,
                D_CodeRemise = dataRow["D_CodeRemise"] != System.DBNull.Value ? (System.Int16?)dataRow["D_CodeRemise"] : null,
                D_Euro = dataRow["D_Euro"] != System.DBNull.Value ? (System.Int16?)dataRow["D_Euro"] : null,
                D_CodeISONum = dataRow["D_CodeISONum"] != System.DBNull.Value ? (string)dataRow["D_CodeISONum"] : null,
                cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (System.Int16?)dataRow["cbIndice"] : null,
            };
            // Lowering IsInitializing here means any later property assignment on the returned
            // object happens with the flag false.
            dto.IsInitializing = false;
            return dto;
        }

        public override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, P_DEVISE item)
        {
            var parameter = new System.Data.SqlClient.SqlParameter();
            // For example, fieldName D_Cours gives a parameter named "@" plus the RemoveDiacritics
            // result for D_Cours, typed Decimal. It holds DBNull when D_Cours has no value and the
            // decimal otherwise.
            parameter.ParameterName = string.Format("@{0}", Common.TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                // String fields are tested only for null and go out as VarChar. An empty string is
                // not null, so it is sent as empty text rather than SQL NULL.
                case "D_Intitule": parameter.SqlDbType = System.Data.SqlDbType.VarChar; if(item.D_Intitule == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_Intitule; } break;
                case "D_Format": parameter.SqlDbType = System.Data.SqlDbType.VarChar; if(item.D_Format == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_Format; } break;
                // Decimal fields carry no Precision or Scale, so the provider derives them from
                // the value being sent.
                case "D_Cours": parameter.SqlDbType = System.Data.SqlDbType.Decimal; if(!item.D_Cours.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_Cours; } break;
                case "D_CoursP": parameter.SqlDbType = System.Data.SqlDbType.Decimal; if(!item.D_CoursP.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_CoursP; } break;
                case "D_Monnaie": parameter.SqlDbType = System.Data.SqlDbType.VarChar; if(item.D_Monnaie == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_Monnaie; } break;
                case "D_SousMonnaie": parameter.SqlDbType = System.Data.SqlDbType.VarChar; if(item.D_SousMonnaie == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_SousMonnaie; } break;
                case "D_CodeISO": parameter.SqlDbType = System.Data.SqlDbType.VarChar; if(item.D_CodeISO == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_CodeISO; } break;
                case "D_Sigle": parameter.SqlDbType = System.Data.SqlDbType.VarChar; if(item.D_Sigle == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_Sigle; } break;
                case "D_Mode": parameter.SqlDbType = System.Data.SqlDbType.SmallInt; if(!item.D_Mode.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_Mode; } break;
                case "N_DeviseCot": parameter.SqlDbType = System.Data.SqlDbType.SmallInt; if(!item.N_DeviseCot.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.N_DeviseCot; } break;
                case "D_CoursClot": parameter.SqlDbType = System.Data.SqlDbType.Decimal; if(!item.D_CoursClot.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_CoursClot; } break;
                // D_AncDate is the only date field and is typed SmallDateTime. That type has a
                // narrower range than DateTime and keeps only whole minutes, so a DateTime outside
                // its range makes the command fail when sent, and seconds are rounded away.
                case "D_AncDate": parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime; if(!item.D_AncDate.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_AncDate; } break;
                case "D_AncCours": parameter.SqlDbType = System.Data.SqlDbType.Decimal; if(!item.D_AncCours.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_AncCours; } break;
                case "D_AncMode": parameter.SqlDbType = System.Data.SqlDbType.SmallInt; if(!item.D_AncMode.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_AncMode; } break;
                case "N_DeviseAncCot": parameter.SqlDbType = System.Data.SqlDbType.SmallInt; if(!item.N_DeviseAncCot.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.N_DeviseAncCot; } break;
                case "D_CodeRemise": parameter.SqlDbType = System.Data.SqlDbType.SmallInt; if(!item.D_CodeRemise.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_CodeRemise; } break;
                case "D_Euro": parameter.SqlDbType = System.Data.SqlDbType.SmallInt; if(!item.D_Euro.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_Euro; } break;
                case "D_CodeISONum": parameter.SqlDbType = System.Data.SqlDbType.VarChar; if(item.D_CodeISONum == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.D_CodeISONum; } break;
                // cbIndice, which every table in this set carries, is handled the same way here: a
                // SmallInt, with DBNull when it has no value.
                case "cbIndice": parameter.SqlDbType = System.Data.SqlDbType.SmallInt; if(!item.cbIndice.HasValue) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.cbIndice; } break;
                // A name outside these nineteen cases, or one that differs only in letter case,
                // returns null, so a caller that loops over a column list must skip or reject
                // nulls.
                default: return null;
            }
            return parameter;
        }

        #endregion
    }
}
