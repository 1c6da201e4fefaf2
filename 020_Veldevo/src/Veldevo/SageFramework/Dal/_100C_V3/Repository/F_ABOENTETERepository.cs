/*
 * Converts between rows of the F_ABOENTETE table and F_ABOENTETE objects for the generic
 * SageRepositoryV1 base. GetTableName gives the table name, GetObjectFromDataRow turns one fetched
 * row into an object, and GetSqlParameter turns one named field of an object into a typed
 * SqlParameter. Both mapping methods list the same thirty-four columns. AB_No and DE_No are the
 * only ones treated as required. Every other column maps DBNull to a null property on read and a
 * null property back to DBNull on write, so a column that is NULL in the database is written back
 * as NULL.
 */
using System.Data;
using System.Data.SqlClient;
using System;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V3.Repository
{
    /// <summary>
    /// Closed over F_ABOENTETE, so both mapping methods receive and return that type without casts.
    /// </summary>
    internal class F_ABOENTETERepository : SageRepositoryV1<F_ABOENTETE>
    {
        /// <summary>
        /// Keeps no fields; everything needed to query or write comes through the base class from
        /// the context.
        /// </summary>
        public F_ABOENTETERepository(ISageContext context) : base(context) { }

        /// <summary>
        /// The name is a fixed literal and must match the real table, since it is the only place
        /// this repository states it.
        /// </summary>
        public override string GetTableName() { return "F_ABOENTETE"; }

        public override F_ABOENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // The new object is filled one column at a time from the row; its Initialize method is
            // not called here.
            F_ABOENTETE sageObject = new F_ABOENTETE();

            // The flag stays raised across every assignment below and is cleared at the end, so
            // the object sees the whole copy as one loading phase.
            sageObject.IsInitializing = true;
            // AB_No is unboxed straight to Int32, so a DBNull or a non-int column here throws
            // InvalidCastException and the row is not converted.
            sageObject.AB_No = (Int32)dataRow["AB_No"];
            // String columns test for DBNull first, because casting DBNull.Value to string throws;
            // for example, a NULL AE_Ref becomes a null property.
            sageObject.AE_Ref = (dataRow["AE_Ref"] != DBNull.Value) ? (string)dataRow["AE_Ref"] : null;
            // Unboxing to Int32? needs the stored value to be an int; a column of another numeric
            // type throws even when it is not NULL.
            sageObject.CO_No = (dataRow["CO_No"] != DBNull.Value) ? (Int32?)dataRow["CO_No"] : null;
            // SmallInt columns come back as boxed short, which is what the Int16? unboxing here
            // requires.
            sageObject.AE_Period = (dataRow["AE_Period"] != DBNull.Value) ? (Int16?)dataRow["AE_Period"] : null;
            sageObject.AE_Devise = (dataRow["AE_Devise"] != DBNull.Value) ? (Int16?)dataRow["AE_Devise"] : null;
            // Decimal columns unbox to decimal?; a NULL rate gives a null AE_Cours, and a value of
            // 1.5 gives 1.5m.
            sageObject.AE_Cours = (dataRow["AE_Cours"] != DBNull.Value) ? (decimal?)dataRow["AE_Cours"] : null;
            // DE_No is the second required column, read like AB_No with no DBNull test.
            sageObject.DE_No = (Int32)dataRow["DE_No"];
            sageObject.LI_No = (dataRow["LI_No"] != DBNull.Value) ? (Int32?)dataRow["LI_No"] : null;
            // The reference-type columns that follow, such as the CT_, CA_, CG_ and coordinate
            // fields, all use the same null-to-null pattern.
            sageObject.CT_NumPayeur = (dataRow["CT_NumPayeur"] != DBNull.Value) ? (string)dataRow["CT_NumPayeur"] : null;
            sageObject.AE_Expedit = (dataRow["AE_Expedit"] != DBNull.Value) ? (Int16?)dataRow["AE_Expedit"] : null;
            sageObject.AE_NbFacture = (dataRow["AE_NbFacture"] != DBNull.Value) ? (Int16?)dataRow["AE_NbFacture"] : null;
            sageObject.AE_BLFact = (dataRow["AE_BLFact"] != DBNull.Value) ? (Int16?)dataRow["AE_BLFact"] : null;
            // AE_TxEscompte is read as decimal? like AE_Cours, so any scale the database keeps is
            // preserved in memory.
            sageObject.AE_TxEscompte = (dataRow["AE_TxEscompte"] != DBNull.Value) ? (decimal?)dataRow["AE_TxEscompte"] : null;
            sageObject.CA_Num = (dataRow["CA_Num"] != DBNull.Value) ? (string)dataRow["CA_Num"] : null;
            sageObject.AE_Coord01 = (dataRow["AE_Coord01"] != DBNull.Value) ? (string)dataRow["AE_Coord01"] : null;
            sageObject.AE_Coord02 = (dataRow["AE_Coord02"] != DBNull.Value) ? (string)dataRow["AE_Coord02"] : null;
            sageObject.AE_Coord03 = (dataRow["AE_Coord03"] != DBNull.Value) ? (string)dataRow["AE_Coord03"] : null;
            sageObject.AE_Coord04 = (dataRow["AE_Coord04"] != DBNull.Value) ? (string)dataRow["AE_Coord04"] : null;
            sageObject.AE_Condition = (dataRow["AE_Condition"] != DBNull.Value) ? (Int16?)dataRow["AE_Condition"] : null;
            sageObject.AE_Tarif = (dataRow["AE_Tarif"] != DBNull.Value) ? (Int16?)dataRow["AE_Tarif"] : null;
            sageObject.AE_Colisage = (dataRow["AE_Colisage"] != DBNull.Value) ? (Int16?)dataRow["AE_Colisage"] : null;
            sageObject.AE_TypeColis = (dataRow["AE_TypeColis"] != DBNull.Value) ? (Int16?)dataRow["AE_TypeColis"] : null;
            sageObject.AE_Transaction = (dataRow["AE_Transaction"] != DBNull.Value) ? (Int16?)dataRow["AE_Transaction"] : null;
            sageObject.AE_Langue = (dataRow["AE_Langue"] != DBNull.Value) ? (Int16?)dataRow["AE_Langue"] : null;
            sageObject.AE_Regime = (dataRow["AE_Regime"] != DBNull.Value) ? (Int16?)dataRow["AE_Regime"] : null;
            // N_CatCompta does not use the AE_ prefix, but it is read as Int16? like the other
            // SmallInt fields.
            sageObject.N_CatCompta = (dataRow["N_CatCompta"] != DBNull.Value) ? (Int16?)dataRow["N_CatCompta"] : null;
            sageObject.AE_BaseCalcul = (dataRow["AE_BaseCalcul"] != DBNull.Value) ? (Int16?)dataRow["AE_BaseCalcul"] : null;
            sageObject.AE_Genere = (dataRow["AE_Genere"] != DBNull.Value) ? (Int16?)dataRow["AE_Genere"] : null;
            sageObject.CG_Num = (dataRow["CG_Num"] != DBNull.Value) ? (string)dataRow["CG_Num"] : null;
            sageObject.CA_NumIFRS = (dataRow["CA_NumIFRS"] != DBNull.Value) ? (string)dataRow["CA_NumIFRS"] : null;
            sageObject.CT_NumCentrale = (dataRow["CT_NumCentrale"] != DBNull.Value) ? (string)dataRow["CT_NumCentrale"] : null;
            sageObject.AE_Contact = (dataRow["AE_Contact"] != DBNull.Value) ? (string)dataRow["AE_Contact"] : null;
            sageObject.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
            // DateTime? unboxing keeps NULL modification stamps as null instead of
            // DateTime.MinValue.
            sageObject.cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null;
            // Clearing the flag before returning means later property sets on the returned object
            // count as ordinary changes.
            sageObject.IsInitializing = false;

            return sageObject;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ABOENTETE item)
        {
            // A fresh parameter is built on every call, so a returned parameter is never shared
            // between two commands.
            SqlParameter sqlParameter = new SqlParameter();

            // Dans Sage les champs ont pour caractères spéciaux, il faut donc les remplacer
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Each case sets SqlDbType explicitly; for VarChar and Char no Size is set, so ADO.NET
            // derives the size from the string length.
            switch (fieldName)
            {
                // AB_No is non-nullable on the object, so its value is assigned directly with no
                // DBNull branch.
                case "AB_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.AB_No;
                    break;
                case "AE_Ref":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // A null reference is replaced by DBNull.Value because a parameter whose Value
                    // is null is treated as not supplied.
                    if (item.AE_Ref == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = item.AE_Ref; }
                    break;
                case "CO_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // The explicit cast unwraps the nullable and runs only after the null test, so
                    // it cannot throw.
                    if (item.CO_No == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int32)item.CO_No; }
                    break;
                case "AE_Period":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // Traced: AE_Period null gives @AE_Period typed SmallInt with Value
                    // DBNull.Value, and AE_Period 12 gives Value (short)12.
                    if (item.AE_Period == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.AE_Period; }
                    break;
                case "AE_Devise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AE_Devise == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.AE_Devise; }
                    break;
                case "AE_Cours":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    // Decimal parameters set no Precision or Scale here, so ADO.NET takes them
                    // from the value being sent.
                    if (item.AE_Cours == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (decimal)item.AE_Cours; }
                    break;
                case "DE_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // DE_No, like AB_No, is always sent as a value and never as NULL.
                    sqlParameter.Value = item.DE_No;
                    break;
                case "LI_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.LI_No == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int32)item.LI_No; }
                    break;
                case "CT_NumPayeur":
                    // Every string field except cbCreateur is sent as VarChar; only the null test
                    // differs from a plain assignment.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = item.CT_NumPayeur; }
                    break;
                case "AE_Expedit":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AE_Expedit == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.AE_Expedit; }
                    break;
                case "AE_NbFacture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AE_NbFacture == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.AE_NbFacture; }
                    break;
                case "AE_BLFact":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AE_BLFact == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.AE_BLFact; }
                    break;
                case "AE_TxEscompte":
                    // AE_TxEscompte mirrors AE_Cours: Decimal type, with DBNull when unset.
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AE_TxEscompte == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (decimal)item.AE_TxEscompte; }
                    break;
                case "CA_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = item.CA_Num; }
                    break;
                case "AE_Coord01":
                    // The four coordinate fields share this same VarChar pattern; each case must
                    // name its own property, or one field's value is written under another's
                    // parameter.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AE_Coord01 == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = item.AE_Coord01; }
                    break;
                case "AE_Coord02":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AE_Coord02 == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = item.AE_Coord02; }
                    break;
                case "AE_Coord03":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AE_Coord03 == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = item.AE_Coord03; }
                    break;
                case "AE_Coord04":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AE_Coord04 == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = item.AE_Coord04; }
                    break;
                case "AE_Condition":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AE_Condition == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.AE_Condition; }
                    break;
                case "AE_Tarif":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AE_Tarif == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.AE_Tarif; }
                    break;
                case "AE_Colisage":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AE_Colisage == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.AE_Colisage; }
                    break;
                case "AE_TypeColis":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AE_TypeColis == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.AE_TypeColis; }
                    break;
                case "AE_Transaction":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AE_Transaction == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.AE_Transaction; }
                    break;
                case "AE_Langue":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AE_Langue == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.AE_Langue; }
                    break;
                case "AE_Regime":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AE_Regime == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.AE_Regime; }
                    break;
                case "N_CatCompta":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // N_CatCompta is handled like the AE_ SmallInt fields, with its own case name
                    // matching the column read above.
                    if (item.N_CatCompta == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.N_CatCompta; }
                    break;
                case "AE_BaseCalcul":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AE_BaseCalcul == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.AE_BaseCalcul; }
                    break;
                case "AE_Genere":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AE_Genere == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (Int16)item.AE_Genere; }
                    break;
                case "CG_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = item.CG_Num; }
                    break;
                case "CA_NumIFRS":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = item.CA_NumIFRS; }
                    break;
                case "CT_NumCentrale":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = item.CT_NumCentrale; }
                    break;
                case "AE_Contact":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AE_Contact == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = item.AE_Contact; }
                    break;
                case "cbCreateur":
                    // cbCreateur is the only field sent as fixed-length Char rather than VarChar.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = item.cbCreateur; }
                    break;
                case "cbModification":
                    // SmallDateTime stores to the minute, so seconds in cbModification are rounded
                    // by SQL Server when written.
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null) { sqlParameter.Value = DBNull.Value; }
                    else { sqlParameter.Value = (DateTime)item.cbModification; }
                    break;
                default:
                    // Any name not listed, including a different letter case, returns null, and
                    // the caller has to skip or reject that field.
                    return null;
            }

            // Reached only through a matching case, so the returned parameter always has its name,
            // type and value set.
            return sqlParameter;
        }
    }
}
