/*
 * Maps rows of the F_TARIF table to F_TARIF objects and turns single F_TARIF properties back into
 * SqlParameter values, as a SageRepositoryV1 subclass built on an ISageContext. GetTableName
 * supplies the table name, GetObjectFromDataRow reads a DataRow column by column into a new
 * object, and GetSqlParameter builds one typed parameter for each requested field name. Both
 * directions handle missing values the same way: DBNull in the row becomes null in the object, and
 * null in the object becomes DBNull.Value in the parameter. The row reads and the switch cases use
 * the same twenty column names, so a field read from a row can be written back under that name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository{
    /// <summary>
    /// Only the three overrides below are defined here; the constructor just hands the context to
    /// the base class.
    /// </summary>
    internal class F_TARIFRepository : SageRepositoryV1<F_TARIF>{
        public F_TARIFRepository(ISageContext context) : base(context){}

        public override String GetTableName(){
            return "F_TARIF";
        }

        /// <summary>
        /// Every column is read through the DataRow string indexer, so the row must contain each of
        /// these twenty column names or the indexer throws. Each value is unboxed with a direct
        /// cast, so the stored type must match exactly: a TF_Interes value boxed as Int32 rather
        /// than Int16 fails with InvalidCastException even though the number would fit.
        /// </summary>
        public override F_TARIF GetObjectFromDataRow(global::System.Data.DataRow dataRow){
            // IsInitializing is the first assignment in the initializer, so it is already true
            // while every following property is assigned.
            var returnValue = new F_TARIF{
                IsInitializing = true
                ,TF_No = dataRow["TF_No"] == DBNull.Value ? (Nullable<Int32>)null : (Int32)dataRow["TF_No"]
                ,TF_Intitule = dataRow["TF_Intitule"] == DBNull.Value ? (String)null : (String)dataRow["TF_Intitule"]
                ,TF_Interes = dataRow["TF_Interes"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["TF_Interes"]
                ,TF_Debut = dataRow["TF_Debut"] == DBNull.Value ? (Nullable<DateTime>)null : (DateTime)dataRow["TF_Debut"]
                ,TF_Fin = dataRow["TF_Fin"] == DBNull.Value ? (Nullable<DateTime>)null : (DateTime)dataRow["TF_Fin"]
                ,TF_Objectif = dataRow["TF_Objectif"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["TF_Objectif"]
                ,TF_Domaine = dataRow["TF_Domaine"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["TF_Domaine"]
                ,TF_Base = dataRow["TF_Base"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["TF_Base"]
                ,TF_Calcul = dataRow["TF_Calcul"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["TF_Calcul"]
                ,AR_Ref = dataRow["AR_Ref"] == DBNull.Value ? (String)null : (String)dataRow["AR_Ref"]
                ,TF_Remise01REM_Valeur = dataRow["TF_Remise01REM_Valeur"] == DBNull.Value ? (Nullable<decimal>)null : (decimal)dataRow["TF_Remise01REM_Valeur"]
                ,TF_Remise01REM_Type = dataRow["TF_Remise01REM_Type"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["TF_Remise01REM_Type"]
                ,TF_Remise02REM_Valeur = dataRow["TF_Remise02REM_Valeur"] == DBNull.Value ? (Nullable<decimal>)null : (decimal)dataRow["TF_Remise02REM_Valeur"]
                ,TF_Remise02REM_Type = dataRow["TF_Remise02REM_Type"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["TF_Remise02REM_Type"]
                ,TF_Remise03REM_Valeur = dataRow["TF_Remise03REM_Valeur"] == DBNull.Value ? (Nullable<decimal>)null : (decimal)dataRow["TF_Remise03REM_Valeur"]
                ,TF_Remise03REM_Type = dataRow["TF_Remise03REM_Type"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["TF_Remise03REM_Type"]
                ,TF_Type = dataRow["TF_Type"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["TF_Type"]
                ,CT_Num = dataRow["CT_Num"] == DBNull.Value ? (String)null : (String)dataRow["CT_Num"]
                ,cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? (String)null : (String)dataRow["cbCreateur"]
                ,cbModification = dataRow["cbModification"] == DBNull.Value ? (Nullable<DateTime>)null : (DateTime)dataRow["cbModification"]
            };
            // The flag is cleared only after all twenty assignments have run, so the returned
            // object always reports IsInitializing as false.
            returnValue.IsInitializing = false;
            return returnValue;
        }

        /// <summary>
        /// Builds one parameter for one property of item, carrying that column's SQL type, name and
        /// value. For any known field name item is dereferenced, so it must not be null.
        /// </summary>
        public override SqlParameter GetSqlParameter(String fieldName, F_TARIF item){
            SqlParameter param = new SqlParameter();
            // The name is formatted before the switch, so it is computed even when the field name
            // turns out to be unknown and null is returned.
            param.ParameterName = string.Format("@{0}", SageFramework.Dal.Common.TextHelper.RemoveDiacritics(fieldName));
            // Matching is an exact, case-sensitive string comparison, so "tf_no" or a name with
            // extra spaces falls through to default.
            switch(fieldName){
                case "TF_No":
                    param.SqlDbType = SqlDbType.Int;
                    // A nullable that has a value is boxed as its underlying type, so TF_No = 5
                    // gives a Value holding an Int32 5. An empty nullable is sent as DBNull.Value
                    // rather than as a null reference.
                    if(!item.TF_No.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TF_No;
                    break;
                case "TF_Intitule":
                    param.SqlDbType = SqlDbType.VarChar;
                    // String properties use a null-reference test instead of HasValue, so an empty
                    // string is not treated as missing and is sent as an empty string.
                    if(item.TF_Intitule == null) param.Value = DBNull.Value;
                    else param.Value = item.TF_Intitule;
                    break;
                case "TF_Interes":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.TF_Interes.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TF_Interes;
                    break;
                case "TF_Debut":
                    // SmallDateTime keeps only minute precision and has a narrower range than
                    // DateTime, so the server rounds seconds and rejects out-of-range dates when
                    // the command runs.
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if(!item.TF_Debut.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TF_Debut;
                    break;
                case "TF_Fin":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if(!item.TF_Fin.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TF_Fin;
                    break;
                case "TF_Objectif":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.TF_Objectif.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TF_Objectif;
                    break;
                case "TF_Domaine":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.TF_Domaine.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TF_Domaine;
                    break;
                case "TF_Base":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.TF_Base.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TF_Base;
                    break;
                case "TF_Calcul":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.TF_Calcul.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TF_Calcul;
                    break;
                case "AR_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Ref == null) param.Value = DBNull.Value;
                    else param.Value = item.AR_Ref;
                    break;
                case "TF_Remise01REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if(!item.TF_Remise01REM_Valeur.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TF_Remise01REM_Valeur;
                    break;
                case "TF_Remise01REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.TF_Remise01REM_Type.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TF_Remise01REM_Type;
                    break;
                case "TF_Remise02REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if(!item.TF_Remise02REM_Valeur.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TF_Remise02REM_Valeur;
                    break;
                case "TF_Remise02REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.TF_Remise02REM_Type.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TF_Remise02REM_Type;
                    break;
                case "TF_Remise03REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if(!item.TF_Remise03REM_Valeur.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TF_Remise03REM_Valeur;
                    break;
                case "TF_Remise03REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.TF_Remise03REM_Type.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TF_Remise03REM_Type;
                    break;
                case "TF_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.TF_Type.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TF_Type;
                    break;
                case "CT_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.CT_Num == null) param.Value = DBNull.Value;
                    else param.Value = item.CT_Num;
                    break;
                case "cbCreateur":
                    // cbCreateur is the one string sent as fixed-length Char; the other string
                    // fields use VarChar.
                    param.SqlDbType = SqlDbType.Char;
                    if(item.cbCreateur == null) param.Value = DBNull.Value;
                    else param.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if(!item.cbModification.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.cbModification;
                    break;
             // Any other field name yields null rather than an exception, so callers must check
             // the result before adding it to a command.
             default: return null;}
            return param;
        }
    }
}
