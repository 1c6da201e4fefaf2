/*
 * Converts between rows of the F_DOCREGL table and Dto.F_DOCREGL objects for a repository built on
 * SageRepositoryV1. GetTableName supplies the table name. GetObjectFromDataRow reads each named
 * column of a DataRow into the matching nullable property and turns DBNull into null.
 * GetSqlParameter does the reverse for one field at a time: it builds a typed SqlParameter and
 * turns null back into DBNull. Both directions rely on the same column names and matching types,
 * so a column added or retyped in one method needs the same change in the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Veldevo.SageFramework.Common;

namespace Veldevo.SageFramework.Dal._100C_V6.Repository
{
    /// <summary>
    /// Repository for F_DOCREGL rows; it keeps no state beyond what the base class holds.
    /// </summary>
    internal class F_DOCREGLRepository : SageRepositoryV1<Dto.F_DOCREGL>
    {
        /// <summary>
        /// Passes the context straight to the base class without doing anything else.
        /// </summary>
        public F_DOCREGLRepository(ISageContext context) : base(context)
        { }

        /// <summary>
        /// Returns the table name as a literal, which must match the database table exactly.
        /// </summary>
        public override string GetTableName()
        {            
            return "F_DOCREGL";
        }        

        /// <summary>
        /// Builds one DTO from a row. Each column is tested against DBNull.Value before an explicit
        /// nullable cast. The cast unboxes, so the column's runtime type must match exactly: a
        /// smallint column arrives as a boxed short, and casting it to int? would throw
        /// InvalidCastException. The indexer also throws if a column is missing, so the source
        /// query must select every column read here.
        /// </summary>
        public override Dto.F_DOCREGL GetObjectFromDataRow(DataRow dataRow)
        {            
            Dto.F_DOCREGL item = new Dto.F_DOCREGL();
                    // The flag is raised before any property is assigned and lowered only after
                    // the last one.
                    item.IsInitializing = true;
                     // Example: a SQL NULL gives DR_No = null, while a stored 42 arrives as a
                     // boxed int and gives DR_No = 42.
                     item.DR_No = dataRow["DR_No"] != DBNull.Value ? (int? )dataRow["DR_No"] : null  ;
                     item.DO_Domaine = dataRow["DO_Domaine"] != DBNull.Value ? (short? )dataRow["DO_Domaine"] : null  ;
                     item.DO_Type = dataRow["DO_Type"] != DBNull.Value ? (short? )dataRow["DO_Type"] : null  ;
                     // String columns need the same DBNull test, because casting DBNull.Value to
                     // string throws rather than yielding null.
                     item.DO_Piece = dataRow["DO_Piece"] != DBNull.Value ? (string)dataRow["DO_Piece"] : null  ;
                     item.DR_TypeRegl = dataRow["DR_TypeRegl"] != DBNull.Value ? (short? )dataRow["DR_TypeRegl"] : null  ;
                     item.DR_Date = dataRow["DR_Date"] != DBNull.Value ? (System.DateTime? )dataRow["DR_Date"] : null  ;
                     item.DR_Libelle = dataRow["DR_Libelle"] != DBNull.Value ? (string)dataRow["DR_Libelle"] : null  ;
                     // The decimal columns need a SQL decimal or numeric type to unbox as decimal.
                     item.DR_Pourcent = dataRow["DR_Pourcent"] != DBNull.Value ? (decimal? )dataRow["DR_Pourcent"] : null  ;
                     item.DR_Montant = dataRow["DR_Montant"] != DBNull.Value ? (decimal? )dataRow["DR_Montant"] : null  ;
                     item.DR_MontantDev = dataRow["DR_MontantDev"] != DBNull.Value ? (decimal? )dataRow["DR_MontantDev"] : null  ;
                     item.DR_Equil = dataRow["DR_Equil"] != DBNull.Value ? (short? )dataRow["DR_Equil"] : null  ;
                     item.EC_No = dataRow["EC_No"] != DBNull.Value ? (int? )dataRow["EC_No"] : null  ;
                     item.DR_Regle = dataRow["DR_Regle"] != DBNull.Value ? (short? )dataRow["DR_Regle"] : null  ;
                     item.N_Reglement = dataRow["N_Reglement"] != DBNull.Value ? (short? )dataRow["N_Reglement"] : null  ;
                     item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null  ;
                     item.cbModification = dataRow["cbModification"] != DBNull.Value ? (System.DateTime? )dataRow["cbModification"] : null  ;
                     item.CA_No = dataRow["CA_No"] != DBNull.Value ? (int? )dataRow["CA_No"] : null  ;
                     item.DO_DocType = dataRow["DO_DocType"] != DBNull.Value ? (short? )dataRow["DO_DocType"] : null  ;
                     item.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (System.DateTime? )dataRow["cbCreation"] : null  ;
                     // The Guid-typed columns must be uniqueidentifier in the table to unbox as
                     // System.Guid.
                     item.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (System.Guid? )dataRow["cbCreationUser"] : null  ;
                     item.DR_RefPaiement = dataRow["DR_RefPaiement"] != DBNull.Value ? (System.Guid? )dataRow["DR_RefPaiement"] : null  ;
                     item.DR_AdressePaiement = dataRow["DR_AdressePaiement"] != DBNull.Value ? (string)dataRow["DR_AdressePaiement"] : null  ;
                    // If any cast above throws, execution never reaches this line and no item is
                    // returned.
                    item.IsInitializing = false;
             return item;                                                            
        }

        /// <summary>
        /// Builds the parameter for a single field of the item. The switch matches fieldName
        /// exactly and is case-sensitive; any unlisted name yields null rather than an exception,
        /// so callers must handle a null result.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_DOCREGL item)
        {
            SqlParameter p = new SqlParameter();
            // The name is fieldName passed through TextHelper.RemoveDiacritics and prefixed with
            // @, so "DR_No" yields a parameter named from that result. The switch below still
            // matches on the original fieldName.
            p.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName) {
				 // Each case sets the SqlDbType for its column and then the value, using the same
				 // null-to-DBNull pattern throughout.
				 case "DR_No":
						p.SqlDbType = System.Data.SqlDbType.Int;
		                if (!item.DR_No.HasValue)
		                {
		                    // A SqlParameter whose Value is null is treated as not supplied,
		                    // whereas DBNull.Value sends SQL NULL.
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    // Assigning the int? boxes the underlying int, because HasValue was
		                    // checked first.
		                    p.Value = item.DR_No;
		                }
						break;
				 case "DO_Domaine":
						p.SqlDbType = System.Data.SqlDbType.SmallInt;
		                if (!item.DO_Domaine.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.DO_Domaine;
		                }
						break;
				 case "DO_Type":
						p.SqlDbType = System.Data.SqlDbType.SmallInt;
		                if (!item.DO_Type.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.DO_Type;
		                }
						break;
				 case "DO_Piece":
						// Reference-typed fields are tested with == null, since they have no
						// HasValue.
						p.SqlDbType = System.Data.SqlDbType.VarChar;
		                if (item.DO_Piece == null)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.DO_Piece;
		                }
						break;
				 case "DR_TypeRegl":
						p.SqlDbType = System.Data.SqlDbType.SmallInt;
		                if (!item.DR_TypeRegl.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.DR_TypeRegl;
		                }
						break;
				 case "DR_Date":
						// The value is sent as SQL datetime, whose range is narrower than
						// System.DateTime's; values outside it fail when the command runs.
						p.SqlDbType = System.Data.SqlDbType.DateTime;
		                if (!item.DR_Date.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.DR_Date;
		                }
						break;
				 case "DR_Libelle":
						p.SqlDbType = System.Data.SqlDbType.VarChar;
		                if (item.DR_Libelle == null)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.DR_Libelle;
		                }
						break;
				 case "DR_Pourcent":
						// The decimal parameters set neither Precision nor Scale here.
						p.SqlDbType = System.Data.SqlDbType.Decimal;
		                if (!item.DR_Pourcent.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.DR_Pourcent;
		                }
						break;
				 case "DR_Montant":
						p.SqlDbType = System.Data.SqlDbType.Decimal;
		                if (!item.DR_Montant.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.DR_Montant;
		                }
						break;
				 case "DR_MontantDev":
						p.SqlDbType = System.Data.SqlDbType.Decimal;
		                if (!item.DR_MontantDev.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.DR_MontantDev;
		                }
						break;
				 case "DR_Equil":
						p.SqlDbType = System.Data.SqlDbType.SmallInt;
		                if (!item.DR_Equil.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.DR_Equil;
		                }
						break;
				 case "EC_No":
						p.SqlDbType = System.Data.SqlDbType.Int;
		                if (!item.EC_No.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.EC_No;
		                }
						break;
				 case "DR_Regle":
						p.SqlDbType = System.Data.SqlDbType.SmallInt;
		                if (!item.DR_Regle.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.DR_Regle;
		                }
						break;
				 case "N_Reglement":
						p.SqlDbType = System.Data.SqlDbType.SmallInt;
		                if (!item.N_Reglement.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.N_Reglement;
		                }
						break;
				 case "cbCreateur":
						// cbCreateur is sent as fixed-length Char, unlike the other strings, which
						// are sent as VarChar.
						p.SqlDbType = System.Data.SqlDbType.Char;
		                if (item.cbCreateur == null)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.cbCreateur;
		                }
						break;
				 case "cbModification":
						p.SqlDbType = System.Data.SqlDbType.DateTime;
		                if (!item.cbModification.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.cbModification;
		                }
						break;
				 case "CA_No":
						p.SqlDbType = System.Data.SqlDbType.Int;
		                if (!item.CA_No.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.CA_No;
		                }
						break;
				 case "DO_DocType":
						p.SqlDbType = System.Data.SqlDbType.SmallInt;
		                if (!item.DO_DocType.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.DO_DocType;
		                }
						break;
				 case "cbCreation":
						p.SqlDbType = System.Data.SqlDbType.DateTime;
		                if (!item.cbCreation.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.cbCreation;
		                }
						break;
				 case "cbCreationUser":
						// Guid-valued fields are sent as UniqueIdentifier to match the Guid? read
						// in GetObjectFromDataRow.
						p.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
		                if (!item.cbCreationUser.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.cbCreationUser;
		                }
						break;
				 case "DR_RefPaiement":
						p.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
		                if (!item.DR_RefPaiement.HasValue)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.DR_RefPaiement;
		                }
						break;
				 case "DR_AdressePaiement":
						// DR_AdressePaiement is the last mapped field; a field added to the DTO
						// needs its own case here and a matching read above.
						p.SqlDbType = System.Data.SqlDbType.VarChar;
		                if (item.DR_AdressePaiement == null)
		                {
		                    p.Value = DBNull.Value;
		                }
		                else {
		                    p.Value = item.DR_AdressePaiement;
		                }
						break;
                // An unknown field name returns null at once, skipping the return of p below.
                default:
                    return null;
            }            
            // Reached only by a matched case, so p always has its name, type and value set here.
            return p;
        }
    }
}
