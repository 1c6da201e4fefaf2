/*
 * Maps rows of the F_ABOPERIODE table to F_ABOPERIODE objects, and maps those objects back to SQL
 * parameters, by overriding three hooks of SageRepositoryV1. GetTableName supplies the table name.
 * GetObjectFromDataRow turns a fetched DataRow into an object. GetSqlParameter builds one typed
 * parameter for a named column of a given object. NULL is translated in both directions, so a
 * nullable property read as null is written back as DBNull.Value.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Declares no fields of its own, so an instance carries only what the base constructor keeps
    /// from the context it is given.
    /// </summary>
    internal class F_ABOPERIODERepository : SageRepositoryV1<F_ABOPERIODE>
    {
 

        /// <summary>
        /// Hands the context straight to the base constructor and does nothing else.
        /// </summary>
        public F_ABOPERIODERepository(ISageContext context) : base(context)
        {
        }
       
 
        public override string GetTableName()
        {
            // The name is a fixed literal, so it must match the table's spelling in the database
            // exactly.
            return "F_ABOPERIODE";
        }

        /// <summary>
        /// Reads ten columns by name, so the row must carry every one of them or the indexer throws
        /// ArgumentException; extra columns in the row are ignored.
        /// </summary>
        public override F_ABOPERIODE GetObjectFromDataRow(DataRow dataRow)
        {
            // AB_No is unboxed with no DBNull check, so a NULL key throws InvalidCastException.
            // Every other column turns DBNull.Value into null. A value boxed as another CLR type
            // also throws on the cast, for example an int in PE_Etat, which is unboxed as short.
            F_ABOPERIODE obj = new F_ABOPERIODE(){IsInitializing = true,AB_No = (int)dataRow["AB_No"],
             PE_Debut=dataRow["PE_Debut"] == DBNull.Value ? (DateTime?) null :( DateTime?) dataRow["PE_Debut"],
             PE_Fin=dataRow["PE_Fin"] == DBNull.Value ? (DateTime?) null :( DateTime?) dataRow["PE_Fin"],
             PE_Generation=dataRow["PE_Generation"] == DBNull.Value ? (DateTime?) null :( DateTime?) dataRow["PE_Generation"],
             PE_Livraison=dataRow["PE_Livraison"] == DBNull.Value ? (DateTime?) null :( DateTime?) dataRow["PE_Livraison"],
             PE_Etat=dataRow["PE_Etat"] == DBNull.Value ? (short?) null :( short?) dataRow["PE_Etat"],
             cbCreateur= dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
             cbModification=dataRow["cbModification"] == DBNull.Value ? (DateTime?) null :( DateTime?) dataRow["cbModification"],
             cbCreation=dataRow["cbCreation"] == DBNull.Value ? (DateTime?) null :( DateTime?) dataRow["cbCreation"],
             cbCreationUser=dataRow["cbCreationUser"] == DBNull.Value ? (System.Guid?) null :( System.Guid?) dataRow["cbCreationUser"]};
            // IsInitializing is true only while the initializer assigns the properties and is
            // cleared before the object is returned, so callers always receive it as false.
            obj.IsInitializing = false;
            return obj;
        }
        

        /// <summary>
        /// Returns one parameter for a single column name, or null for a name not listed below; the
        /// switch matches the whole name exactly and is case-sensitive.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ABOPERIODE item)
        {
            var p = new SqlParameter();
            // The parameter name is '@' followed by the field name with diacritics removed by
            // TextHelper, so SQL text built elsewhere must use the same form.
            p.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                    case "AB_No":
                        // AB_No is a non-nullable int, so it is always sent as a value and never
                        // as NULL.
                        p.SqlDbType = SqlDbType.Int;
                        p.Value=item.AB_No;
                        break;
                    case "PE_Debut":
                        p.SqlDbType = SqlDbType.DateTime;
                        // A null DateTime? is sent as DBNull.Value because ADO.NET does not treat
                        // a parameter whose Value is null as SQL NULL; the same pattern repeats
                        // for each nullable column below.
                        if (item.PE_Debut.HasValue)
                        {
                            p.Value = item.PE_Debut;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "PE_Fin":
                        p.SqlDbType = SqlDbType.DateTime;
                        if (item.PE_Fin.HasValue)
                        {
                            p.Value = item.PE_Fin;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "PE_Generation":
                        p.SqlDbType = SqlDbType.DateTime;
                        if (item.PE_Generation.HasValue)
                        {
                            p.Value = item.PE_Generation;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "PE_Livraison":
                        p.SqlDbType = SqlDbType.DateTime;
                        if (item.PE_Livraison.HasValue)
                        {
                            p.Value = item.PE_Livraison;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "PE_Etat":
                        p.SqlDbType = SqlDbType.SmallInt;
                        if (item.PE_Etat.HasValue)
                        {
                            p.Value = item.PE_Etat;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "cbCreateur":
                        // SqlDbType.Char is fixed-length; the string is assigned as it is, and no
                        // Size is set on the parameter here.
                        p.SqlDbType = SqlDbType.Char;
                        // cbCreateur is a reference type, so it is tested against null rather than
                        // with HasValue.
                        if (item.cbCreateur == null)
                        {
                            p.Value =DBNull.Value;
                        }
                        else
                        {
                            p.Value = item.cbCreateur;              
                        }
                        break;
                    case "cbModification":
                        p.SqlDbType = SqlDbType.DateTime;
                        if (item.cbModification.HasValue)
                        {
                            p.Value = item.cbModification;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "cbCreation":
                        p.SqlDbType = SqlDbType.DateTime;
                        if (item.cbCreation.HasValue)
                        {
                            p.Value = item.cbCreation;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "cbCreationUser":
                        p.SqlDbType = SqlDbType.UniqueIdentifier;
                        if (item.cbCreationUser.HasValue)
                        {
                            p.Value = item.cbCreationUser;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                        default:
                        // An unknown field name yields null instead of throwing, and the parameter
                        // already named above is discarded, so callers must check for null.
                        return null;
            }
            return p;
        }
    }
}
