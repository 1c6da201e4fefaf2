/*
 * Converts between rows of the F_ECRITUREC table and F_ECRITUREC objects, in both directions, for
 * a repository built on the generic SageRepositoryV1 base. Reading goes through
 * GetObjectFromDataRow, which turns one DataRow into a fully populated object and maps DBNull to
 * null for nullable columns. Writing works one column at a time. GetSqlParameter takes a column
 * name and an item and returns a typed SqlParameter with that column's value, turning null back
 * into DBNull. GetTableName supplies the table these column names belong to, and the class
 * declares no fields of its own.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

using System;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    using System.Data;

    /// <summary>
    /// Binds the generic base to F_ECRITUREC, so every override below reads from or writes into
    /// that DTO type. Being internal, it can only be constructed from code in the same assembly.
    /// </summary>
    internal class F_ECRITURECRepository : SageRepositoryV1<F_ECRITUREC>
    {
        /// <summary>
        /// Passes the ISageContext unchanged to the base constructor and adds nothing of its own.
        /// </summary>
        public F_ECRITURECRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed table name. The column names read in GetObjectFromDataRow and matched in
        /// GetSqlParameter belong to this same table, so renaming one side without the others
        /// breaks the mapping.
        /// </summary>
        public override string GetTableName()
        {
            return "F_ECRITUREC";
        }

        /// <summary>
        /// Builds one F_ECRITUREC from a DataRow whose columns carry the table's exact names. Each
        /// column is looked up by name, so a row missing any listed column makes the DataRow
        /// indexer throw ArgumentException. Some columns are read without a DBNull check: JO_Num,
        /// EC_No, JM_Date, CG_Num and cbMarq. These must hold a value, because casting DBNull to
        /// String, int or DateTime throws InvalidCastException.
        /// </summary>
        public override F_ECRITUREC GetObjectFromDataRow(DataRow dataRow)
        {
            // Each nullable column follows one pattern: compare the cell with DBNull.Value and
            // assign null, otherwise unbox it. Unboxing needs the boxed type to match exactly. For
            // example, a boxed short 1 in EC_Sens gives EC_Sens == 1, but a boxed int 1 there
            // would throw InvalidCastException. Object initializer assignments run in written
            // order, so IsInitializing is already true when every later property setter runs.
            var o = new F_ECRITUREC
            {
                IsInitializing = true,
                JO_Num = (String)dataRow["JO_Num"],
                EC_No = (int)dataRow["EC_No"],
                EC_NoLink = dataRow["EC_NoLink"] == System.DBNull.Value ? (int?)null : (int?)dataRow["EC_NoLink"],
                JM_Date = (DateTime)dataRow["JM_Date"],
                EC_Jour = dataRow["EC_Jour"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Jour"],
                EC_Date = dataRow["EC_Date"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_Date"],
                EC_Piece = dataRow["EC_Piece"] == System.DBNull.Value ? (String)null : (String)dataRow["EC_Piece"],
                EC_RefPiece = dataRow["EC_RefPiece"] == System.DBNull.Value ? (String)null : (String)dataRow["EC_RefPiece"],
                EC_TresoPiece = dataRow["EC_TresoPiece"] == System.DBNull.Value ? (String)null : (String)dataRow["EC_TresoPiece"],
                CG_Num = (String)dataRow["CG_Num"],
                CG_NumCont = dataRow["CG_NumCont"] == System.DBNull.Value ? (String)null : (String)dataRow["CG_NumCont"],
                CT_Num = dataRow["CT_Num"] == System.DBNull.Value ? (String)null : (String)dataRow["CT_Num"],
                EC_Intitule = dataRow["EC_Intitule"] == System.DBNull.Value ? (String)null : (String)dataRow["EC_Intitule"],
                N_Reglement = dataRow["N_Reglement"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Reglement"],
                EC_Echeance = dataRow["EC_Echeance"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_Echeance"],
                EC_Parite = dataRow["EC_Parite"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Parite"],
                EC_Quantite = dataRow["EC_Quantite"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Quantite"],
                N_Devise = dataRow["N_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Devise"],
                EC_Sens = dataRow["EC_Sens"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Sens"],
                EC_Montant = dataRow["EC_Montant"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Montant"],
                EC_Lettre = dataRow["EC_Lettre"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Lettre"],
                EC_Lettrage = dataRow["EC_Lettrage"] == System.DBNull.Value ? (String)null : (String)dataRow["EC_Lettrage"],
                EC_Point = dataRow["EC_Point"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Point"],
                EC_Pointage = dataRow["EC_Pointage"] == System.DBNull.Value ? (String)null : (String)dataRow["EC_Pointage"],
                EC_Impression = dataRow["EC_Impression"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Impression"],
                EC_Cloture = dataRow["EC_Cloture"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Cloture"],
                EC_CType = dataRow["EC_CType"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_CType"],
                EC_Rappel = dataRow["EC_Rappel"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Rappel"],
                CT_NumCont = dataRow["CT_NumCont"] == System.DBNull.Value ? (String)null : (String)dataRow["CT_NumCont"],
                EC_LettreQ = dataRow["EC_LettreQ"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_LettreQ"],
                EC_LettrageQ = dataRow["EC_LettrageQ"] == System.DBNull.Value ? (String)null : (String)dataRow["EC_LettrageQ"],
                EC_ANType = dataRow["EC_ANType"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_ANType"],
                EC_RType = dataRow["EC_RType"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_RType"],
                EC_Devise = dataRow["EC_Devise"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Devise"],
                EC_Remise = dataRow["EC_Remise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Remise"],
                EC_ExportExpert = dataRow["EC_ExportExpert"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_ExportExpert"],
                TA_Code = dataRow["TA_Code"] == System.DBNull.Value ? (String)null : (String)dataRow["TA_Code"],
                EC_Norme = dataRow["EC_Norme"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Norme"],
                TA_Provenance = dataRow["TA_Provenance"] == System.DBNull.Value ? (short?)null : (short?)dataRow["TA_Provenance"],
                EC_PenalType = dataRow["EC_PenalType"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_PenalType"],
                EC_DatePenal = dataRow["EC_DatePenal"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DatePenal"],
                EC_DateRelance = dataRow["EC_DateRelance"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateRelance"],
                EC_DateRappro = dataRow["EC_DateRappro"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateRappro"],
                EC_Reference = dataRow["EC_Reference"] == System.DBNull.Value ? (String)null : (String)dataRow["EC_Reference"],
                EC_StatusRegle = dataRow["EC_StatusRegle"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_StatusRegle"],
                EC_MontantRegle = dataRow["EC_MontantRegle"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_MontantRegle"],
                EC_DateRegle = dataRow["EC_DateRegle"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateRegle"],
                EC_RIB = dataRow["EC_RIB"] == System.DBNull.Value ? (int?)null : (int?)dataRow["EC_RIB"],
                EC_DateOp = dataRow["EC_DateOp"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateOp"],
                EC_NoCloture = dataRow["EC_NoCloture"] == System.DBNull.Value ? (int?)null : (int?)dataRow["EC_NoCloture"],
                EC_ExportRappro = dataRow["EC_ExportRappro"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_ExportRappro"],
                EC_FactureGUID = dataRow["EC_FactureGUID"] == System.DBNull.Value ? (Guid?)null : (Guid?)dataRow["EC_FactureGUID"],
                EC_DateCloture = dataRow["EC_DateCloture"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateCloture"],
                EC_StatFinexKap = dataRow["EC_StatFinexKap"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_StatFinexKap"],
                cbMarq = (int)dataRow["cbMarq"],
                cbCreateur = dataRow["cbCreateur"] == System.DBNull.Value ? (String)null : (String)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
                EC_FactureFile = dataRow["EC_FactureFile"] == System.DBNull.Value ? (Guid?)null : (Guid?)dataRow["EC_FactureFile"],
                cbHashDate = dataRow["cbHashDate"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbHashDate"],
                cbCreation = dataRow["cbCreation"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],
                cbCreationUser = dataRow["cbCreationUser"] == System.DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"],
                EC_PaymentID = dataRow["EC_PaymentID"] == System.DBNull.Value ? (Guid?)null : (Guid?)dataRow["EC_PaymentID"],
                EC_PayNowUrl = dataRow["EC_PayNowUrl"] == System.DBNull.Value ? (String)null : (String)dataRow["EC_PayNowUrl"],

            };
            // Cleared only after the initializer has assigned every column, so the flag is true
            // for the whole load and false on the object handed back.
            o.IsInitializing = false;
            // A new object is returned on each call, and the DataRow itself is not kept.
            return o;
        }

        /// <summary>
        /// Builds a parameter for one named column of the item; the name decides both the SqlDbType
        /// and which property supplies the value. Returns null when the name matches no case.
        /// Callers therefore get either a parameter with both type and value set, or nothing.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ECRITUREC item)
        {
            // Created before the switch so each case only fills in type and value. On the default
            // path this object is dropped and null is returned instead.
            SqlParameter sqlParameter = new SqlParameter();
            // The parameter name is '@' followed by whatever TextHelper.RemoveDiacritics returns
            // for the field name. The switch below still matches on the unmodified fieldName, so
            // this call affects only the parameter name, not which case is chosen. Any SQL text
            // using these parameters must spell its placeholders the same way.
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // C# string switches compare with exact, case-sensitive equality. So 'ec_montant', or
            // a name with a trailing space, falls to the default case and yields null.
            switch (fieldName)
            {
                // JO_Num is read without a DBNull check in GetObjectFromDataRow and is written
                // here without a null test too. The property value goes in as is, so a null JO_Num
                // is assigned as a plain null, not DBNull.Value.
                case "JO_Num":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.JO_Num;
                    break;
                // EC_No is a non-nullable int property, so its value is always present and is
                // boxed directly.
                case "EC_No":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParameter.Value = item.EC_No;
                    break;
                // Nullable value types are written through HasValue. When set, the conditional's
                // result type is object and the int? is boxed as a plain int, so EC_NoLink = 42
                // gives Value 42. When unset, DBNull.Value is sent so the column receives SQL
                // NULL.
                case "EC_NoLink":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParameter.Value = item.EC_NoLink.HasValue ? item.EC_NoLink : (object)DBNull.Value;
                    break;
                // JM_Date, like EC_No, is read as a non-nullable DateTime, so there is no DBNull
                // branch here.
                case "JM_Date":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.JM_Date;
                    break;
                // Smallint columns are typed SmallInt and fed from short? properties. EC_Jour = 3
                // is sent as a boxed short 3, and an unset EC_Jour as DBNull.Value.
                case "EC_Jour":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_Jour.HasValue ? item.EC_Jour : (object)DBNull.Value;
                    break;
                case "EC_Date":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.EC_Date.HasValue ? item.EC_Date : (object)DBNull.Value;
                    break;
                // Reference-type columns test for null instead of HasValue, and only null becomes
                // DBNull.Value. An empty string is sent as an empty string and stays distinct from
                // NULL in the table.
                case "EC_Piece":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.EC_Piece == null ? (object)DBNull.Value : item.EC_Piece;
                    break;
                case "EC_RefPiece":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.EC_RefPiece == null ? (object)DBNull.Value : item.EC_RefPiece;
                    break;
                case "EC_TresoPiece":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.EC_TresoPiece == null ? (object)DBNull.Value : item.EC_TresoPiece;
                    break;
                // CG_Num, like JO_Num, is a string written without a null test, mirroring its
                // unchecked read.
                case "CG_Num":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CG_Num;
                    break;
                case "CG_NumCont":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CG_NumCont == null ? (object)DBNull.Value : item.CG_NumCont;
                    break;
                case "CT_Num":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Num == null ? (object)DBNull.Value : item.CT_Num;
                    break;
                case "EC_Intitule":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.EC_Intitule == null ? (object)DBNull.Value : item.EC_Intitule;
                    break;
                case "N_Reglement":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_Reglement.HasValue ? item.N_Reglement : (object)DBNull.Value;
                    break;
                case "EC_Echeance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.EC_Echeance.HasValue ? item.EC_Echeance : (object)DBNull.Value;
                    break;
                // Decimal columns set only the SqlDbType. With EC_Parite = 1.5m the parameter
                // carries a boxed decimal 1.5; with no value it carries DBNull.Value.
                case "EC_Parite":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParameter.Value = item.EC_Parite.HasValue ? item.EC_Parite : (object)DBNull.Value;
                    break;
                case "EC_Quantite":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParameter.Value = item.EC_Quantite.HasValue ? item.EC_Quantite : (object)DBNull.Value;
                    break;
                case "N_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_Devise.HasValue ? item.N_Devise : (object)DBNull.Value;
                    break;
                case "EC_Sens":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_Sens.HasValue ? item.EC_Sens : (object)DBNull.Value;
                    break;
                case "EC_Montant":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParameter.Value = item.EC_Montant.HasValue ? item.EC_Montant : (object)DBNull.Value;
                    break;
                case "EC_Lettre":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_Lettre.HasValue ? item.EC_Lettre : (object)DBNull.Value;
                    break;
                case "EC_Lettrage":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.EC_Lettrage == null ? (object)DBNull.Value : item.EC_Lettrage;
                    break;
                case "EC_Point":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_Point.HasValue ? item.EC_Point : (object)DBNull.Value;
                    break;
                case "EC_Pointage":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.EC_Pointage == null ? (object)DBNull.Value : item.EC_Pointage;
                    break;
                case "EC_Impression":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_Impression.HasValue ? item.EC_Impression : (object)DBNull.Value;
                    break;
                case "EC_Cloture":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_Cloture.HasValue ? item.EC_Cloture : (object)DBNull.Value;
                    break;
                case "EC_CType":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_CType.HasValue ? item.EC_CType : (object)DBNull.Value;
                    break;
                case "EC_Rappel":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_Rappel.HasValue ? item.EC_Rappel : (object)DBNull.Value;
                    break;
                case "CT_NumCont":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_NumCont == null ? (object)DBNull.Value : item.CT_NumCont;
                    break;
                case "EC_LettreQ":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_LettreQ.HasValue ? item.EC_LettreQ : (object)DBNull.Value;
                    break;
                case "EC_LettrageQ":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.EC_LettrageQ == null ? (object)DBNull.Value : item.EC_LettrageQ;
                    break;
                case "EC_ANType":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_ANType.HasValue ? item.EC_ANType : (object)DBNull.Value;
                    break;
                case "EC_RType":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_RType.HasValue ? item.EC_RType : (object)DBNull.Value;
                    break;
                case "EC_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParameter.Value = item.EC_Devise.HasValue ? item.EC_Devise : (object)DBNull.Value;
                    break;
                case "EC_Remise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_Remise.HasValue ? item.EC_Remise : (object)DBNull.Value;
                    break;
                case "EC_ExportExpert":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_ExportExpert.HasValue ? item.EC_ExportExpert : (object)DBNull.Value;
                    break;
                case "TA_Code":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.TA_Code == null ? (object)DBNull.Value : item.TA_Code;
                    break;
                case "EC_Norme":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_Norme.HasValue ? item.EC_Norme : (object)DBNull.Value;
                    break;
                case "TA_Provenance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.TA_Provenance.HasValue ? item.TA_Provenance : (object)DBNull.Value;
                    break;
                case "EC_PenalType":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_PenalType.HasValue ? item.EC_PenalType : (object)DBNull.Value;
                    break;
                case "EC_DatePenal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.EC_DatePenal.HasValue ? item.EC_DatePenal : (object)DBNull.Value;
                    break;
                case "EC_DateRelance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.EC_DateRelance.HasValue ? item.EC_DateRelance : (object)DBNull.Value;
                    break;
                case "EC_DateRappro":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.EC_DateRappro.HasValue ? item.EC_DateRappro : (object)DBNull.Value;
                    break;
                case "EC_Reference":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.EC_Reference == null ? (object)DBNull.Value : item.EC_Reference;
                    break;
                case "EC_StatusRegle":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_StatusRegle.HasValue ? item.EC_StatusRegle : (object)DBNull.Value;
                    break;
                // EC_MontantRegle and EC_Montant are separate decimal columns, and each is written
                // only when its own name is requested.
                case "EC_MontantRegle":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParameter.Value = item.EC_MontantRegle.HasValue ? item.EC_MontantRegle : (object)DBNull.Value;
                    break;
                case "EC_DateRegle":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.EC_DateRegle.HasValue ? item.EC_DateRegle : (object)DBNull.Value;
                    break;
                case "EC_RIB":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParameter.Value = item.EC_RIB.HasValue ? item.EC_RIB : (object)DBNull.Value;
                    break;
                case "EC_DateOp":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.EC_DateOp.HasValue ? item.EC_DateOp : (object)DBNull.Value;
                    break;
                case "EC_NoCloture":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParameter.Value = item.EC_NoCloture.HasValue ? item.EC_NoCloture : (object)DBNull.Value;
                    break;
                case "EC_ExportRappro":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_ExportRappro.HasValue ? item.EC_ExportRappro : (object)DBNull.Value;
                    break;
                // Guid? columns map to UniqueIdentifier and a set value is boxed as a Guid. The
                // same pattern repeats for EC_FactureFile, cbCreationUser and EC_PaymentID.
                case "EC_FactureGUID":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    sqlParameter.Value = item.EC_FactureGUID.HasValue ? item.EC_FactureGUID : (object)DBNull.Value;
                    break;
                case "EC_DateCloture":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.EC_DateCloture.HasValue ? item.EC_DateCloture : (object)DBNull.Value;
                    break;
                case "EC_StatFinexKap":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.EC_StatFinexKap.HasValue ? item.EC_StatFinexKap : (object)DBNull.Value;
                    break;
                // cbMarq is an int with no null branch, matching its unchecked read. This method
                // builds its parameter like any other and does not decide whether the column takes
                // part in a statement.
                case "cbMarq":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParameter.Value = item.cbMarq;
                    break;
                // cbCreateur is the only column in this switch typed as Char rather than VarChar.
                // Its null handling matches the other strings.
                case "cbCreateur":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = item.cbCreateur == null ? (object)DBNull.Value : item.cbCreateur;
                    break;
                case "cbModification":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.cbModification.HasValue ? item.cbModification : (object)DBNull.Value;
                    break;
                case "EC_FactureFile":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    sqlParameter.Value = item.EC_FactureFile.HasValue ? item.EC_FactureFile : (object)DBNull.Value;
                    break;
                // cbHashDate and cbCreation use the same DateTime? pattern as the EC_Date columns:
                // the date when set, DBNull.Value when not.
                case "cbHashDate":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.cbHashDate.HasValue ? item.cbHashDate : (object)DBNull.Value;
                    break;
                case "cbCreation":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.cbCreation.HasValue ? item.cbCreation : (object)DBNull.Value;
                    break;
                case "cbCreationUser":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    sqlParameter.Value = item.cbCreationUser.HasValue ? item.cbCreationUser : (object)DBNull.Value;
                    break;
                case "EC_PaymentID":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    sqlParameter.Value = item.EC_PaymentID.HasValue ? item.EC_PaymentID : (object)DBNull.Value;
                    break;
                // This is the last mapped column. A column added to the table needs both a case
                // here and a matching assignment in GetObjectFromDataRow; otherwise it is read but
                // never written, or written but never read.
                case "EC_PayNowUrl":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.EC_PayNowUrl == null ? (object)DBNull.Value : item.EC_PayNowUrl;
                    break;
                // Unknown names return null instead of throwing, and the SqlParameter built above
                // is discarded. A caller that loops over column names and adds each result to a
                // parameter collection must handle a null result.
                default:
                    return null;
            }
            // Reached only through a matching case, so the returned parameter always has both its
            // SqlDbType and its Value assigned.
            return sqlParameter;
        }
    }
}
