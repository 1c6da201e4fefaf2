/*
 * Translates between F_LIVRAISON rows and F_LIVRAISON objects for SageRepositoryV1.
 * GetObjectFromDataRow reads the eighteen columns of one row into a new object, and
 * GetSqlParameter turns one named property of an object into a typed SqlParameter. LI_No and
 * CT_Num are handled as required values on both sides. The other sixteen columns are nullable, so
 * DBNull in a row becomes null, and null in an object becomes DBNull.Value. Text goes out as
 * VarChar except cbCreateur as Char, the three short columns as SmallInt, LI_No as Int and
 * cbModification as SmallDateTime.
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
    /// Internal and field-free; its only dependency is the context passed through to
    /// SageRepositoryV1.
    /// </summary>
    internal class F_LIVRAISONRepository : SageRepositoryV1<F_LIVRAISON>
    {
        public F_LIVRAISONRepository(ISageContext context) : base(context)
        {
        }
        
        public override string GetTableName()
        {
            // Bare table name literal, with no schema prefix.
            return "F_LIVRAISON";
        }
        
        public override F_LIVRAISON GetObjectFromDataRow(DataRow dataRow)
        {
            // LI_No and CT_Num are cast without a DBNull test, so a NULL in either throws
            // InvalidCastException, and both must arrive as exactly int and string. Every other
            // column yields null on DBNull. Because IsInitializing is the first initializer entry,
            // it is true while all eighteen properties are set.
            F_LIVRAISON result = new F_LIVRAISON
            {
                IsInitializing = true
                ,LI_No = (int)dataRow["LI_No"]
                ,CT_Num = (string)dataRow["CT_Num"]
                ,LI_Intitule = dataRow["LI_Intitule"] != System.DBNull.Value ? (string)dataRow["LI_Intitule"] : null
                ,LI_Adresse = dataRow["LI_Adresse"] != System.DBNull.Value ? (string)dataRow["LI_Adresse"] : null
                ,LI_Complement = dataRow["LI_Complement"] != System.DBNull.Value ? (string)dataRow["LI_Complement"] : null
                ,LI_CodePostal = dataRow["LI_CodePostal"] != System.DBNull.Value ? (string)dataRow["LI_CodePostal"] : null
                ,LI_Ville = dataRow["LI_Ville"] != System.DBNull.Value ? (string)dataRow["LI_Ville"] : null
                ,LI_CodeRegion = dataRow["LI_CodeRegion"] != System.DBNull.Value ? (string)dataRow["LI_CodeRegion"] : null
                ,LI_Pays = dataRow["LI_Pays"] != System.DBNull.Value ? (string)dataRow["LI_Pays"] : null
                ,LI_Contact = dataRow["LI_Contact"] != System.DBNull.Value ? (string)dataRow["LI_Contact"] : null
                ,N_Expedition = dataRow["N_Expedition"] != System.DBNull.Value ? (short?)dataRow["N_Expedition"] : null
                ,N_Condition = dataRow["N_Condition"] != System.DBNull.Value ? (short?)dataRow["N_Condition"] : null
                ,LI_Principal = dataRow["LI_Principal"] != System.DBNull.Value ? (short?)dataRow["LI_Principal"] : null
                ,LI_Telephone = dataRow["LI_Telephone"] != System.DBNull.Value ? (string)dataRow["LI_Telephone"] : null
                ,LI_Telecopie = dataRow["LI_Telecopie"] != System.DBNull.Value ? (string)dataRow["LI_Telecopie"] : null
                ,LI_EMail = dataRow["LI_EMail"] != System.DBNull.Value ? (string)dataRow["LI_EMail"] : null
                ,cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null
                ,cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"] : null
            };
            // Reset once the initializer has run, so the returned object is out of the
            // initializing state.
            result.IsInitializing = false;
            
            return result;
        }
        
        /// <summary>
        /// Maps one of the eighteen column names to a typed parameter holding that property of
        /// item; any other name gives null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_LIVRAISON item)
        {
            var parameter = new SqlParameter();
            // RemoveDiacritics only shapes the parameter name. The case labels are compared
            // against fieldName as passed, ordinally and case-sensitively.
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            
            switch(fieldName)
            {
                case "LI_No":
                {
                    parameter.SqlDbType = SqlDbType.Int;
                    // LI_No is a non-nullable int, so it is boxed directly with no DBNull branch;
                    // LI_No = 7 yields an Int parameter with value 7.
                    parameter.Value = item.LI_No;
                }
                break;
                case "CT_Num":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // CT_Num goes in unchanged, mirroring its unchecked read; unlike the optional
                    // text columns it has no null-to-DBNull step.
                    parameter.Value = item.CT_Num;
                }
                break;
                case "LI_Intitule":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // The optional text columns all follow this shape. A null property is sent as
                    // DBNull.Value, because SqlClient treats a null Value as a missing parameter
                    // rather than as SQL NULL.
                    if(item.LI_Intitule == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LI_Intitule;
                    }
                }
                break;
                case "LI_Adresse":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.LI_Adresse == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LI_Adresse;
                    }
                }
                break;
                case "LI_Complement":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.LI_Complement == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LI_Complement;
                    }
                }
                break;
                case "LI_CodePostal":
                {
                    // Postal code is carried as text, so a value like "01000" keeps its leading
                    // zero.
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.LI_CodePostal == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LI_CodePostal;
                    }
                }
                break;
                case "LI_Ville":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.LI_Ville == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LI_Ville;
                    }
                }
                break;
                case "LI_CodeRegion":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.LI_CodeRegion == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LI_CodeRegion;
                    }
                }
                break;
                case "LI_Pays":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.LI_Pays == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LI_Pays;
                    }
                }
                break;
                case "LI_Contact":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.LI_Contact == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LI_Contact;
                    }
                }
                break;
                case "N_Expedition":
                {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    
                    // N_Expedition, N_Condition and LI_Principal are short?, matching their
                    // (short?) reads: 1 is boxed as short 1 under SmallInt, and null becomes
                    // DBNull.Value.
                    if(item.N_Expedition == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.N_Expedition;
                    }
                }
                break;
                case "N_Condition":
                {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    
                    if(item.N_Condition == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.N_Condition;
                    }
                }
                break;
                case "LI_Principal":
                {
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    
                    if(item.LI_Principal == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LI_Principal;
                    }
                }
                break;
                // Telephone, telecopie and e-mail are plain VarChar text with the same null
                // handling as the address columns.
                case "LI_Telephone":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.LI_Telephone == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LI_Telephone;
                    }
                }
                break;
                case "LI_Telecopie":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.LI_Telecopie == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LI_Telecopie;
                    }
                }
                break;
                case "LI_EMail":
                {
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.LI_EMail == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LI_EMail;
                    }
                }
                break;
                case "cbCreateur":
                {
                    // Fixed-length Char, the only text column here not sent as VarChar.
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
                    // smalldatetime keeps minutes only and has a narrower range than DateTime, so
                    // seconds are rounded and out-of-range dates are rejected at execution.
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
                    // Unknown names return null before item is touched, so a null item does not
                    // throw here, though it does in any matching case.
                    return null;
                }
            }
            // Every path that reaches here has set both SqlDbType and Value.
            return parameter;
        }
    }
}
