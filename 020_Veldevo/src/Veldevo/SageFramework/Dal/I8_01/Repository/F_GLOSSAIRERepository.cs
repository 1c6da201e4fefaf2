/*
 * Maps F_GLOSSAIRE rows to F_GLOSSAIRE objects and back by supplying the table-specific members it
 * overrides from SageRepositoryV1: the table name, the conversion of one DataRow into an object,
 * and the building of one SqlParameter per named column. On the way in, each DBNull column becomes
 * a null property. On the way out, each null property becomes DBNull.Value, so nulls survive a
 * round trip. All nine columns are treated as nullable, GL_No included, and the nine names read
 * from the row are the same strings the parameter switch accepts.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Internal, so only code in the same assembly can use it; it declares no fields and passes the
    /// context straight to the SageRepositoryV1 constructor.
    /// </summary>
    internal class F_GLOSSAIRERepository : SageRepositoryV1<F_GLOSSAIRE>
    {
        public F_GLOSSAIRERepository(ISageContext context) : base(context)
        {
        }
        
        public override string GetTableName()
        {
            return "F_GLOSSAIRE";
        }
        
        public override F_GLOSSAIRE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is listed first, and object initializer assignments run in the order
            // written, so it is already true while each column property is set. Every column is
            // compared with DBNull.Value before the cast, because casting DBNull to these types
            // throws InvalidCastException. The unboxing casts also need an exact stored type:
            // GL_Domaine must arrive as a boxed short, so 3 gives (short?)3, NULL gives null, and
            // a boxed int would throw.
            F_GLOSSAIRE result = new F_GLOSSAIRE
            {
                IsInitializing = true
                ,GL_No = dataRow["GL_No"] != System.DBNull.Value ? (int?)dataRow["GL_No"] : null
                ,GL_Domaine = dataRow["GL_Domaine"] != System.DBNull.Value ? (short?)dataRow["GL_Domaine"] : null
                ,GL_Intitule = dataRow["GL_Intitule"] != System.DBNull.Value ? (string)dataRow["GL_Intitule"] : null
                ,GL_Raccourci = dataRow["GL_Raccourci"] != System.DBNull.Value ? (string)dataRow["GL_Raccourci"] : null
                ,GL_PeriodeDeb = dataRow["GL_PeriodeDeb"] != System.DBNull.Value ? (System.DateTime?)dataRow["GL_PeriodeDeb"] : null
                ,GL_PeriodeFin = dataRow["GL_PeriodeFin"] != System.DBNull.Value ? (System.DateTime?)dataRow["GL_PeriodeFin"] : null
                ,GL_Text = dataRow["GL_Text"] != System.DBNull.Value ? (string)dataRow["GL_Text"] : null
                ,cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null
                ,cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"] : null
            };
            // Cleared only after all nine properties are assigned, so the object is never returned
            // still flagged as initializing.
            result.IsInitializing = false;
            
            return result;
        }
        
        /// <summary>
        /// Returns a parameter for the one column named by fieldName, or null when the name is none
        /// of the nine columns.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_GLOSSAIRE item)
        {
            var parameter = new SqlParameter();
            // The name is @ plus fieldName after RemoveDiacritics, but the switch tests the
            // unaltered fieldName, ordinally and case-sensitively, so "gl_no" falls to default.
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            
            // item is dereferenced only inside a matching case, so an unknown fieldName returns
            // null even for a null item, whereas a known name with a null item throws
            // NullReferenceException.
            switch(fieldName)
            {
                case "GL_No":
                {
                    parameter.SqlDbType = SqlDbType.Int;
                    
                    // SqlClient treats a parameter whose Value is a C# null as not supplied, so a
                    // missing value is sent as DBNull.Value to reach the column as SQL NULL.
                    if(item.GL_No == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        // A non-null int? is boxed as its underlying int: GL_No = 42 gives Value
                        // 42 with type Int.
                        parameter.Value = item.GL_No;
                    }
                }
                break;
                case "GL_Domaine":
                {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    
                    if(item.GL_Domaine == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GL_Domaine;
                    }
                }
                break;
                case "GL_Intitule":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.GL_Intitule == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GL_Intitule;
                    }
                }
                break;
                case "GL_Raccourci":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.GL_Raccourci == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GL_Raccourci;
                    }
                }
                break;
                case "GL_PeriodeDeb":
                {
                    // smalldatetime keeps minute precision and a narrower range than DateTime, so
                    // seconds are rounded off and dates outside its range are rejected when the
                    // command runs.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    
                    if(item.GL_PeriodeDeb == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GL_PeriodeDeb;
                    }
                }
                break;
                case "GL_PeriodeFin":
                {
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    
                    if(item.GL_PeriodeFin == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GL_PeriodeFin;
                    }
                }
                break;
                case "GL_Text":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.GL_Text == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GL_Text;
                    }
                }
                break;
                case "cbCreateur":
                {
                    parameter.SqlDbType = SqlDbType.Char;
                    if(item.cbCreateur == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbCreateur;
                    }
                }
                break;
                case "cbModification":
                {
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    
                    if(item.cbModification == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbModification;
                    }
                }
                break;
                default:
                {
                    // Leaves without using the parameter created above, so callers get null and
                    // must check for it before adding it to a command.
                    return null;
                }
            }
            return parameter;
        }
    }
}
