/*
 * Converts rows of the F_ECRITUREC table into F_ECRITUREC objects and converts their fields back
 * into typed SQL parameters. GetTableName supplies the table name. GetObjectFromDataRow builds one
 * object from a DataRow, column by column. GetSqlParameter builds one SqlParameter for a single
 * named field of an object. All three override members of SageRepositoryV1<F_ECRITUREC>, which
 * receives the ISageContext given to the constructor; the class declares no fields, so each
 * conversion works only on the data passed in.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Repository F_ECRITUREC
    /// </summary>
    class F_ECRITURECRepository : SageRepositoryV1<F_ECRITUREC>
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="context"></param>
        public F_ECRITURECRepository(ISageContext context) : base(context)
        {
        }
        /// <summary>
        /// Retourne le nom de la table
        /// </summary>
        /// <returns></returns>
        public override string GetTableName()
        {
            // A fixed literal, identical to the DTO type name used as the generic argument of the
            // base class.
            return "F_ECRITUREC";
        }
        /// <summary>
        /// Transforme une DataRow en instance F_ECRITUREC
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        public override F_ECRITUREC GetObjectFromDataRow(DataRow dataRow)
        {
            // The object initializer runs its assignments in the order written, so IsInitializing
            // is set before any column value is copied in. Each column is read by name, so the row
            // must contain every listed column or the DataRow indexer throws. JO_Num, EC_No,
            // JM_Date, CG_Num and cbMarq are cast directly and so must not hold DBNull; every
            // other column maps DBNull to null. Each cast unboxes, so the stored type must match
            // exactly: a boxed Int16 read with (Int32) throws InvalidCastException.
            var item =  new F_ECRITUREC
            {
				IsInitializing = true,
					JO_Num = (String)dataRow["JO_Num"],
					EC_No = (Int32)dataRow["EC_No"],
				EC_NoLink = dataRow["EC_NoLink"] == DBNull.Value ? null : (Int32?)dataRow["EC_NoLink"],
					JM_Date = (DateTime)dataRow["JM_Date"],
				EC_Jour = dataRow["EC_Jour"] == DBNull.Value ? null : (Int16?)dataRow["EC_Jour"],
				EC_Date = dataRow["EC_Date"] == DBNull.Value ? null : (DateTime?)dataRow["EC_Date"],
				EC_Piece = dataRow["EC_Piece"] == DBNull.Value ? null : (String)dataRow["EC_Piece"],
				EC_RefPiece = dataRow["EC_RefPiece"] == DBNull.Value ? null : (String)dataRow["EC_RefPiece"],
				EC_TresoPiece = dataRow["EC_TresoPiece"] == DBNull.Value ? null : (String)dataRow["EC_TresoPiece"],
					CG_Num = (String)dataRow["CG_Num"],
				CG_NumCont = dataRow["CG_NumCont"] == DBNull.Value ? null : (String)dataRow["CG_NumCont"],
				CT_Num = dataRow["CT_Num"] == DBNull.Value ? null : (String)dataRow["CT_Num"],
				EC_Intitule = dataRow["EC_Intitule"] == DBNull.Value ? null : (String)dataRow["EC_Intitule"],
				N_Reglement = dataRow["N_Reglement"] == DBNull.Value ? null : (Int16?)dataRow["N_Reglement"],
				EC_Echeance = dataRow["EC_Echeance"] == DBNull.Value ? null : (DateTime?)dataRow["EC_Echeance"],
				EC_Parite = dataRow["EC_Parite"] == DBNull.Value ? null : (Decimal?)dataRow["EC_Parite"],
				EC_Quantite = dataRow["EC_Quantite"] == DBNull.Value ? null : (Decimal?)dataRow["EC_Quantite"],
				N_Devise = dataRow["N_Devise"] == DBNull.Value ? null : (Int16?)dataRow["N_Devise"],
				EC_Sens = dataRow["EC_Sens"] == DBNull.Value ? null : (Int16?)dataRow["EC_Sens"],
				EC_Montant = dataRow["EC_Montant"] == DBNull.Value ? null : (Decimal?)dataRow["EC_Montant"],
				EC_Lettre = dataRow["EC_Lettre"] == DBNull.Value ? null : (Int16?)dataRow["EC_Lettre"],
				EC_Lettrage = dataRow["EC_Lettrage"] == DBNull.Value ? null : (String)dataRow["EC_Lettrage"],
				EC_Point = dataRow["EC_Point"] == DBNull.Value ? null : (Int16?)dataRow["EC_Point"],
				EC_Pointage = dataRow["EC_Pointage"] == DBNull.Value ? null : (String)dataRow["EC_Pointage"],
				EC_Impression = dataRow["EC_Impression"] == DBNull.Value ? null : (Int16?)dataRow["EC_Impression"],
				EC_Cloture = dataRow["EC_Cloture"] == DBNull.Value ? null : (Int16?)dataRow["EC_Cloture"],
				EC_CType = dataRow["EC_CType"] == DBNull.Value ? null : (Int16?)dataRow["EC_CType"],
				EC_Rappel = dataRow["EC_Rappel"] == DBNull.Value ? null : (Int16?)dataRow["EC_Rappel"],
				CT_NumCont = dataRow["CT_NumCont"] == DBNull.Value ? null : (String)dataRow["CT_NumCont"],
				EC_LettreQ = dataRow["EC_LettreQ"] == DBNull.Value ? null : (Int16?)dataRow["EC_LettreQ"],
				EC_LettrageQ = dataRow["EC_LettrageQ"] == DBNull.Value ? null : (String)dataRow["EC_LettrageQ"],
				EC_ANType = dataRow["EC_ANType"] == DBNull.Value ? null : (Int16?)dataRow["EC_ANType"],
				EC_RType = dataRow["EC_RType"] == DBNull.Value ? null : (Int16?)dataRow["EC_RType"],
				EC_Devise = dataRow["EC_Devise"] == DBNull.Value ? null : (Decimal?)dataRow["EC_Devise"],
				EC_Remise = dataRow["EC_Remise"] == DBNull.Value ? null : (Int16?)dataRow["EC_Remise"],
				EC_ExportExpert = dataRow["EC_ExportExpert"] == DBNull.Value ? null : (Int16?)dataRow["EC_ExportExpert"],
				TA_Code = dataRow["TA_Code"] == DBNull.Value ? null : (String)dataRow["TA_Code"],
				EC_Norme = dataRow["EC_Norme"] == DBNull.Value ? null : (Int16?)dataRow["EC_Norme"],
				TA_Provenance = dataRow["TA_Provenance"] == DBNull.Value ? null : (Int16?)dataRow["TA_Provenance"],
				EC_PenalType = dataRow["EC_PenalType"] == DBNull.Value ? null : (Int16?)dataRow["EC_PenalType"],
				EC_DatePenal = dataRow["EC_DatePenal"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DatePenal"],
				EC_DateRelance = dataRow["EC_DateRelance"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DateRelance"],
				EC_DateRappro = dataRow["EC_DateRappro"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DateRappro"],
				EC_Reference = dataRow["EC_Reference"] == DBNull.Value ? null : (String)dataRow["EC_Reference"],
				EC_StatusRegle = dataRow["EC_StatusRegle"] == DBNull.Value ? null : (Int16?)dataRow["EC_StatusRegle"],
				EC_MontantRegle = dataRow["EC_MontantRegle"] == DBNull.Value ? null : (Decimal?)dataRow["EC_MontantRegle"],
				EC_DateRegle = dataRow["EC_DateRegle"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DateRegle"],
				EC_RIB = dataRow["EC_RIB"] == DBNull.Value ? null : (Int32?)dataRow["EC_RIB"],
				EC_DateOp = dataRow["EC_DateOp"] == DBNull.Value ? null : (DateTime?)dataRow["EC_DateOp"],
				EC_NoCloture = dataRow["EC_NoCloture"] == DBNull.Value ? null : (Int32?)dataRow["EC_NoCloture"],
				EC_ExportRappro = dataRow["EC_ExportRappro"] == DBNull.Value ? null : (Int16?)dataRow["EC_ExportRappro"],
				EC_FactureGUID = dataRow["EC_FactureGUID"] == DBNull.Value ? null : (Guid?)dataRow["EC_FactureGUID"],
					cbMarq = (Int32)dataRow["cbMarq"],
				cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (String)dataRow["cbCreateur"],
				cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"],
            };

            // IsInitializing is cleared only after the initializer has assigned every column, so
            // it stays true for the whole load and is false for any assignment made after the
            // object is returned.
            item.IsInitializing = false;
            // A failed cast or a missing column above throws before this point, so a partly filled
            // object is never returned.
            return item;
        }

        /// <summary>
        /// Transforme une instance F_ECRITUREC en SqlParameter
        /// </summary>
        /// <param name="item"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public override SqlParameter GetSqlParameter(string fieldName, F_ECRITUREC item)
        {
            // A new SqlParameter is created on each call, so the caller gets a separate instance
            // for each field and item.
            var param = new SqlParameter();
            // The name is RemoveDiacritics applied to fieldName with @ in front, while the case
            // selection below tests the unchanged fieldName, so the name and the chosen case are
            // derived separately from the same input.
            param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            // String switch matching is ordinal and case-sensitive: "EC_No" selects the Int case,
            // while "ec_no" or "EC_No " matches nothing and falls to the default branch. Each case
            // sets SqlDbType first and then Value.
            switch (fieldName)
            {
                // JO_Num is copied without a null check, mirroring the direct cast in the mapper;
                // it and CG_Num are the only string fields handled this way.
                case "JO_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.JO_Num;
                    break;
                // EC_No has no null branch, mirroring the plain (Int32) cast in
                // GetObjectFromDataRow, and its value is sent as an Int parameter.
                case "EC_No":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.EC_No;
                    break;
                // A nullable field holding null is replaced by DBNull.Value, because ADO.NET
                // treats a parameter whose Value is null as having no value rather than as SQL
                // NULL. When the field has a value, boxing the Int32? stores the plain Int32 in
                // Value. Each later case with a null check follows this same pattern.
                case "EC_NoLink":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.EC_NoLink == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_NoLink;
                    break;
                // SmallDateTime covers 1900-01-01 to 2079-06-06 and keeps only whole minutes, so
                // SQL Server rounds the seconds: 10:15:29 is stored as 10:15 and 10:15:30 as
                // 10:16. Every date field in this switch uses this type, so values outside that
                // range cannot be stored.
                case "JM_Date":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    param.Value = item.JM_Date;
                    break;
                // EC_Jour is sent as SmallInt, the SQL type that matches the Int16? read for it in
                // the mapper, so any short value fits its range of -32768 to 32767.
                case "EC_Jour":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Jour == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Jour;
                    break;
                case "EC_Date":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.EC_Date == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Date;
                    break;
                // No Size is set for this or any other VarChar parameter, so the length comes from
                // SqlParameter's own handling of the assigned string; a null field sends
                // DBNull.Value instead.
                case "EC_Piece":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Piece == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Piece;
                    break;
                case "EC_RefPiece":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_RefPiece == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_RefPiece;
                    break;
                case "EC_TresoPiece":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_TresoPiece == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_TresoPiece;
                    break;
                // Like JO_Num, CG_Num has no DBNull branch, so whatever the property holds is
                // assigned as it is.
                case "CG_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CG_Num;
                    break;
                case "CG_NumCont":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumCont == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CG_NumCont;
                    break;
                case "CT_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Num == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Num;
                    break;
                case "EC_Intitule":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Intitule == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Intitule;
                    break;
                case "N_Reglement":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Reglement == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.N_Reglement;
                    break;
                case "EC_Echeance":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.EC_Echeance == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Echeance;
                    break;
                // Decimal parameters set neither Precision nor Scale here, so both follow from the
                // decimal value assigned; EC_Parite, EC_Quantite, EC_Montant, EC_Devise and
                // EC_MontantRegle all use this form.
                case "EC_Parite":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Parite == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Parite;
                    break;
                case "EC_Quantite":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Quantite == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Quantite;
                    break;
                case "N_Devise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Devise == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.N_Devise;
                    break;
                case "EC_Sens":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Sens == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Sens;
                    break;
                case "EC_Montant":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Montant == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Montant;
                    break;
                case "EC_Lettre":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Lettre == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Lettre;
                    break;
                case "EC_Lettrage":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Lettrage == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Lettrage;
                    break;
                case "EC_Point":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Point == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Point;
                    break;
                case "EC_Pointage":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Pointage == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Pointage;
                    break;
                case "EC_Impression":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Impression == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Impression;
                    break;
                case "EC_Cloture":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Cloture == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Cloture;
                    break;
                case "EC_CType":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_CType == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_CType;
                    break;
                case "EC_Rappel":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Rappel == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Rappel;
                    break;
                case "CT_NumCont":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCont == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_NumCont;
                    break;
                case "EC_LettreQ":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_LettreQ == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_LettreQ;
                    break;
                case "EC_LettrageQ":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_LettrageQ == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_LettrageQ;
                    break;
                case "EC_ANType":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_ANType == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_ANType;
                    break;
                case "EC_RType":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_RType == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_RType;
                    break;
                case "EC_Devise":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_Devise == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Devise;
                    break;
                case "EC_Remise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Remise == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Remise;
                    break;
                case "EC_ExportExpert":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_ExportExpert == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_ExportExpert;
                    break;
                case "TA_Code":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.TA_Code;
                    break;
                case "EC_Norme":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_Norme == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Norme;
                    break;
                case "TA_Provenance":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.TA_Provenance == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.TA_Provenance;
                    break;
                case "EC_PenalType":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_PenalType == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_PenalType;
                    break;
                case "EC_DatePenal":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.EC_DatePenal == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_DatePenal;
                    break;
                case "EC_DateRelance":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.EC_DateRelance == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_DateRelance;
                    break;
                case "EC_DateRappro":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.EC_DateRappro == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_DateRappro;
                    break;
                case "EC_Reference":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Reference == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_Reference;
                    break;
                case "EC_StatusRegle":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_StatusRegle == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_StatusRegle;
                    break;
                case "EC_MontantRegle":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.EC_MontantRegle == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_MontantRegle;
                    break;
                case "EC_DateRegle":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.EC_DateRegle == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_DateRegle;
                    break;
                // EC_NoLink, EC_RIB and EC_NoCloture are the three nullable Int fields; each is
                // read as Int32? in the mapper and sent as Int, with DBNull.Value standing for
                // null.
                case "EC_RIB":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.EC_RIB == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_RIB;
                    break;
                case "EC_DateOp":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.EC_DateOp == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_DateOp;
                    break;
                case "EC_NoCloture":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.EC_NoCloture == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_NoCloture;
                    break;
                case "EC_ExportRappro":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EC_ExportRappro == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_ExportRappro;
                    break;
                // UniqueIdentifier takes the Guid read as Guid? in the mapper, and a null GUID
                // becomes DBNull.Value like the other optional fields.
                case "EC_FactureGUID":
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.EC_FactureGUID == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EC_FactureGUID;
                    break;
                // cbMarq is assigned directly with no null branch, matching its plain (Int32) read
                // in the mapper.
                case "cbMarq":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.cbMarq;
                    break;
                // cbCreateur is the only field sent as Char; the mapper reads it into a String
                // just as it does the VarChar columns.
                case "cbCreateur":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.cbCreateur;
                    break;
                // cbModification is the last name recognised; like the other date fields it is
                // sent as SmallDateTime and becomes DBNull.Value when null.
                case "cbModification":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.cbModification;
                    break;
                // Any name not listed above, including one that differs only in case, returns null
                // instead of a parameter, so callers must check the result; the parameter created
                // at the top of the method is then discarded.
                default:
                    return null;
            }
            // This line is reached only through a break, so the returned parameter has had both
            // its SqlDbType and its Value assigned by the matching case.
            return param;
        }    }
}
