/*
 * Converts between rows of the F_ABOREGLEMENT table and F_ABOREGLEMENT objects, for use by the
 * generic SageRepositoryV1 base. The three overrides supply the table name, build an object from a
 * DataRow, and build one typed SqlParameter for a named column of an object. Apart from the int
 * key AB_No, every column is nullable on both sides: DBNull.Value is read as null, and null is
 * written back as DBNull.Value. Of the sixteen columns, ten are smallint, one is decimal, one is
 * char, two are date types and one is a uniqueidentifier.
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
    internal class F_ABOREGLEMENTRepository : SageRepositoryV1<F_ABOREGLEMENT>
    {
 

        /// <summary>
        /// Hands the context straight to the base constructor and does nothing else.
        /// </summary>
        public F_ABOREGLEMENTRepository(ISageContext context) : base(context)
        {
        }
       
 
        public override string GetTableName()
        {
            // The name is a fixed literal, so it must match the table's spelling in the database
            // exactly.
            return "F_ABOREGLEMENT";
        }

        /// <summary>
        /// Reads sixteen columns by name, so the row must carry every one of them or the indexer
        /// throws ArgumentException; extra columns in the row are ignored.
        /// </summary>
        public override F_ABOREGLEMENT GetObjectFromDataRow(DataRow dataRow)
        {
            // AB_No is unboxed with no DBNull check, so a NULL key throws InvalidCastException.
            // Every other column maps DBNull.Value to null. An unboxing cast needs the exact boxed
            // type, so each smallint column must arrive as Int16 and RA_VRepart as Decimal. An
            // Int32 or Double in those columns would throw instead of being converted.
            F_ABOREGLEMENT obj = new F_ABOREGLEMENT(){IsInitializing = true,AB_No = (int)dataRow["AB_No"],
             N_Reglement=dataRow["N_Reglement"] == DBNull.Value ? (short?) null :( short?) dataRow["N_Reglement"],
             RA_Condition=dataRow["RA_Condition"] == DBNull.Value ? (short?) null :( short?) dataRow["RA_Condition"],
             RA_NbJour=dataRow["RA_NbJour"] == DBNull.Value ? (short?) null :( short?) dataRow["RA_NbJour"],
             RA_JourTb01=dataRow["RA_JourTb01"] == DBNull.Value ? (short?) null :( short?) dataRow["RA_JourTb01"],
             RA_JourTb02=dataRow["RA_JourTb02"] == DBNull.Value ? (short?) null :( short?) dataRow["RA_JourTb02"],
             RA_JourTb03=dataRow["RA_JourTb03"] == DBNull.Value ? (short?) null :( short?) dataRow["RA_JourTb03"],
             RA_JourTb04=dataRow["RA_JourTb04"] == DBNull.Value ? (short?) null :( short?) dataRow["RA_JourTb04"],
             RA_JourTb05=dataRow["RA_JourTb05"] == DBNull.Value ? (short?) null :( short?) dataRow["RA_JourTb05"],
             RA_JourTb06=dataRow["RA_JourTb06"] == DBNull.Value ? (short?) null :( short?) dataRow["RA_JourTb06"],
             RA_TRepart=dataRow["RA_TRepart"] == DBNull.Value ? (short?) null :( short?) dataRow["RA_TRepart"],
             RA_VRepart=dataRow["RA_VRepart"] == DBNull.Value ? (decimal?) null :( decimal?) dataRow["RA_VRepart"],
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
        /// switch compares whole names exactly and is case-sensitive.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ABOREGLEMENT item)
        {
            var p = new SqlParameter();
            // The parameter name is '@' followed by the field name with diacritics removed by
            // TextHelper, and it is set before the name is checked.
            p.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                    case "AB_No":
                        // AB_No is a non-nullable int, so it is always sent as a value and never
                        // as NULL.
                        p.SqlDbType = SqlDbType.Int;
                        p.Value=item.AB_No;
                        break;
                    case "N_Reglement":
                        p.SqlDbType = SqlDbType.SmallInt;
                        // A null short? is sent as DBNull.Value because ADO.NET does not treat a
                        // parameter whose Value is null as SQL NULL; each nullable column below
                        // follows the same pattern.
                        if (item.N_Reglement.HasValue)
                        {
                            p.Value = item.N_Reglement;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "RA_Condition":
                        p.SqlDbType = SqlDbType.SmallInt;
                        if (item.RA_Condition.HasValue)
                        {
                            p.Value = item.RA_Condition;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "RA_NbJour":
                        p.SqlDbType = SqlDbType.SmallInt;
                        if (item.RA_NbJour.HasValue)
                        {
                            p.Value = item.RA_NbJour;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    // The six RA_JourTb columns get identical, separate cases because the switch
                    // matches whole names, so a name such as RA_JourTb07 falls through to the
                    // default branch.
                    case "RA_JourTb01":
                        p.SqlDbType = SqlDbType.SmallInt;
                        if (item.RA_JourTb01.HasValue)
                        {
                            p.Value = item.RA_JourTb01;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "RA_JourTb02":
                        p.SqlDbType = SqlDbType.SmallInt;
                        if (item.RA_JourTb02.HasValue)
                        {
                            p.Value = item.RA_JourTb02;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "RA_JourTb03":
                        p.SqlDbType = SqlDbType.SmallInt;
                        if (item.RA_JourTb03.HasValue)
                        {
                            p.Value = item.RA_JourTb03;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "RA_JourTb04":
                        p.SqlDbType = SqlDbType.SmallInt;
                        if (item.RA_JourTb04.HasValue)
                        {
                            p.Value = item.RA_JourTb04;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "RA_JourTb05":
                        p.SqlDbType = SqlDbType.SmallInt;
                        if (item.RA_JourTb05.HasValue)
                        {
                            p.Value = item.RA_JourTb05;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "RA_JourTb06":
                        p.SqlDbType = SqlDbType.SmallInt;
                        if (item.RA_JourTb06.HasValue)
                        {
                            p.Value = item.RA_JourTb06;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "RA_TRepart":
                        p.SqlDbType = SqlDbType.SmallInt;
                        if (item.RA_TRepart.HasValue)
                        {
                            p.Value = item.RA_TRepart;
                        }
                        else
                        {
                            p.Value = DBNull.Value;        
                        }
                        break;
                    case "RA_VRepart":
                        // Only SqlDbType.Decimal is set; Precision and Scale are not assigned
                        // here, and the decimal? value is passed through unchanged.
                        p.SqlDbType = SqlDbType.Decimal;
                        if (item.RA_VRepart.HasValue)
                        {
                            p.Value = item.RA_VRepart;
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
                        // cbModification is typed SmallDateTime, while cbCreation below is typed
                        // DateTime. SQL Server smalldatetime rounds to the minute and covers only
                        // the years 1900 to 2079. A value of 12:00:40 is therefore stored as
                        // 12:01, and a date outside that range fails when the command runs.
                        p.SqlDbType = SqlDbType.SmallDateTime;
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
                        // The Guid? is sent as UniqueIdentifier, and a null Guid? becomes
                        // DBNull.Value.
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
            // Reached only after a known case, so the returned parameter always has a type and a
            // value, either a real one or DBNull.Value.
            return p;
        }
    }
}
