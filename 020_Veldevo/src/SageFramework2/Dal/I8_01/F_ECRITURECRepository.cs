/*
 * Converts between rows of the F_ECRITUREC table and F_ECRITUREC objects for the generic
 * SageRepository base, which receives the table name, a row reader and a per-column parameter
 * builder through three overrides. GetObjectFromDataRow reads each column by name, turning DBNull
 * into null for nullable members, and sets IsInitializing to true before the assignments and to
 * false after them. GetSqlParameter goes the other way, one column at a time: it names the
 * parameter after the column, picks its SQL type and turns null back into DBNull. Both methods
 * treat the same five columns (JO_Num, EC_No, JM_Date, CG_Num, cbMarq) as never null, so a new
 * column has to be added to both, and to F_ECRITUREC, with matching nullability and type.
 */
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;

namespace SageFramework2.Dal.I8_01
{
    /// <summary>
    /// Internal, so only code in the same assembly can create it; it passes the context to the base
    /// class and holds no fields of its own, so its behavior is entirely in the three overrides
    /// below.
    /// </summary>
    internal class F_ECRITURECRepository : SageRepository<F_ECRITUREC>
    {
        /// <summary>
        /// The context is only forwarded to the base constructor and is not checked here.
        /// </summary>
        public F_ECRITURECRepository(ISageContext context) : base(context)
        {

        }

        /// <summary>
        /// The returned literal must match the database table name exactly, since this is the only
        /// place the repository states which table it maps; the column names used in the two
        /// methods below belong to this table.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_ECRITUREC";
        }

        /// <summary>
        /// Builds one F_ECRITUREC from a row whose table has every column named below; a missing
        /// column makes the DataRow indexer throw ArgumentException. The casts are unboxing
        /// conversions, so each column's CLR type must match exactly: a SMALLINT column arrives
        /// boxed as Int16 and (short?) succeeds, but a value boxed as Int32 would throw
        /// InvalidCastException. The five columns read without a DBNull test must never be null,
        /// because casting DBNull.Value to string, or unboxing it to int or DateTime, throws.
        /// </summary>
        protected override F_ECRITUREC GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer assignments run in written order, so IsInitializing is true
            // before any other property is set and stays true through all of them. For a nullable
            // column, the conditional yields null when the value is DBNull.Value and otherwise
            // unboxes it into the nullable type. For example, an EC_Date of DBNull gives EC_Date
            // == null.
            var result = new F_ECRITUREC
            {
                IsInitializing = true,
                JO_Num = (string)dataRow["JO_Num"],
                EC_No = (int)dataRow["EC_No"],
                EC_NoLink = (dataRow["EC_NoLink"]) == DBNull.Value ? (int?)null : (int?)dataRow["EC_NoLink"],
                JM_Date = (DateTime)dataRow["JM_Date"],
                EC_Jour = (dataRow["EC_Jour"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_Jour"],
                EC_Date = (dataRow["EC_Date"]) == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_Date"],
                EC_Piece = (dataRow["EC_Piece"]) == DBNull.Value ? null : (string)dataRow["EC_Piece"],
                EC_RefPiece = (dataRow["EC_RefPiece"]) == DBNull.Value ? null : (string)dataRow["EC_RefPiece"],
                EC_TresoPiece = (dataRow["EC_TresoPiece"]) == DBNull.Value ? null : (string)dataRow["EC_TresoPiece"],
                CG_Num = (string)dataRow["CG_Num"],
                CG_NumCont = (dataRow["CG_NumCont"]) == DBNull.Value ? null : (string)dataRow["CG_NumCont"],
                CT_Num = (dataRow["CT_Num"]) == DBNull.Value ? null : (string)dataRow["CT_Num"],
                EC_Intitule = (dataRow["EC_Intitule"]) == DBNull.Value ? null : (string)dataRow["EC_Intitule"],
                N_Reglement = (dataRow["N_Reglement"]) == DBNull.Value ? (short?)null : (short?)dataRow["N_Reglement"],
                EC_Echeance = (dataRow["EC_Echeance"]) == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_Echeance"],
                EC_Parite = (dataRow["EC_Parite"]) == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Parite"],
                EC_Quantite = (dataRow["EC_Quantite"]) == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Quantite"],
                N_Devise = (dataRow["N_Devise"]) == DBNull.Value ? (short?)null : (short?)dataRow["N_Devise"],
                EC_Sens = (dataRow["EC_Sens"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_Sens"],
                EC_Montant = (dataRow["EC_Montant"]) == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Montant"],
                EC_Lettre = (dataRow["EC_Lettre"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_Lettre"],
                EC_Lettrage = (dataRow["EC_Lettrage"]) == DBNull.Value ? null : (string)dataRow["EC_Lettrage"],
                EC_Point = (dataRow["EC_Point"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_Point"],
                EC_Pointage = (dataRow["EC_Pointage"]) == DBNull.Value ? null : (string)dataRow["EC_Pointage"],
                EC_Impression = (dataRow["EC_Impression"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_Impression"],
                EC_Cloture = (dataRow["EC_Cloture"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_Cloture"],
                EC_CType = (dataRow["EC_CType"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_CType"],
                EC_Rappel = (dataRow["EC_Rappel"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_Rappel"],
                CT_NumCont = (dataRow["CT_NumCont"]) == DBNull.Value ? null : (string)dataRow["CT_NumCont"],
                EC_LettreQ = (dataRow["EC_LettreQ"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_LettreQ"],
                EC_LettrageQ = (dataRow["EC_LettrageQ"]) == DBNull.Value ? null : (string)dataRow["EC_LettrageQ"],
                EC_ANType = (dataRow["EC_ANType"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_ANType"],
                EC_RType = (dataRow["EC_RType"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_RType"],
                EC_Devise = (dataRow["EC_Devise"]) == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Devise"],
                EC_Remise = (dataRow["EC_Remise"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_Remise"],
                EC_ExportExpert = (dataRow["EC_ExportExpert"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_ExportExpert"],
                TA_Code = (dataRow["TA_Code"]) == DBNull.Value ? null : (string)dataRow["TA_Code"],
                EC_Norme = (dataRow["EC_Norme"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_Norme"],
                TA_Provenance = (dataRow["TA_Provenance"]) == DBNull.Value ? (short?)null : (short?)dataRow["TA_Provenance"],
                EC_PenalType = (dataRow["EC_PenalType"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_PenalType"],
                EC_DatePenal = (dataRow["EC_DatePenal"]) == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DatePenal"],
                EC_DateRelance = (dataRow["EC_DateRelance"]) == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateRelance"],
                EC_DateRappro = (dataRow["EC_DateRappro"]) == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateRappro"],
                EC_Reference = (dataRow["EC_Reference"]) == DBNull.Value ? null : (string)dataRow["EC_Reference"],
                EC_StatusRegle = (dataRow["EC_StatusRegle"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_StatusRegle"],
                EC_MontantRegle = (dataRow["EC_MontantRegle"]) == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_MontantRegle"],
                EC_DateRegle = (dataRow["EC_DateRegle"]) == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateRegle"],
                EC_RIB = (dataRow["EC_RIB"]) == DBNull.Value ? (int?)null : (int?)dataRow["EC_RIB"],
                EC_DateOp = (dataRow["EC_DateOp"]) == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateOp"],
                EC_NoCloture = (dataRow["EC_NoCloture"]) == DBNull.Value ? (int?)null : (int?)dataRow["EC_NoCloture"],
                EC_ExportRappro = (dataRow["EC_ExportRappro"]) == DBNull.Value ? (short?)null : (short?)dataRow["EC_ExportRappro"],
                EC_FactureGUID = (dataRow["EC_FactureGUID"]) == DBNull.Value ? (Guid?)null : (Guid?)dataRow["EC_FactureGUID"],
                EC_DateCloture = (dataRow["EC_DateCloture"]) == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateCloture"],
                cbMarq = (int)dataRow["cbMarq"],
                cbCreateur = (dataRow["cbCreateur"]) == DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = (dataRow["cbModification"]) == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
            };
            // Cleared only after every column has been assigned; if any cast throws, the exception
            // leaves the method before this line and the half-filled object is never returned.
            result.IsInitializing = false;
            // Each call creates and returns a new instance; nothing here caches objects or shares
            // them between rows.
            return result;
        }
        /// <summary>
        /// Returns a parameter for one column of item, or null when fieldName matches none of the
        /// cases. The match is an ordinal, case-sensitive string switch, so "ec_no" or a name with
        /// surrounding spaces also yields null. Callers have to test for null before adding the
        /// result to a command.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ECRITUREC item)
        {
            // A new SqlParameter starts with ParameterDirection.Input, and nothing below changes
            // it, so every parameter built here is input-only.
            var param = new SqlParameter();

            // The name is set before the switch runs: fieldName is passed through
            // StringTool.RemoveDiacritics and prefixed with "@". The switch itself matches on the
            // unchanged fieldName. SQL text built elsewhere must use this transformed name, for
            // instance "@EC_No" for EC_No, provided RemoveDiacritics returns that name unchanged.
            param.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics( fieldName));
            // Each case sets SqlDbType explicitly instead of letting SqlClient infer it from the
            // value. This keeps the type fixed even when the value is DBNull.Value, which carries
            // no type of its own.
            switch (fieldName)
            {
                // JO_Num is assigned without a null test, so it must be non-null. SqlClient treats
                // a SqlParameter whose Value is null (as opposed to DBNull.Value) as not supplied,
                // and the command then fails. This matches the unconditional cast in
                // GetObjectFromDataRow.
                case "JO_Num":
                        param.SqlDbType = SqlDbType.VarChar;
                        param.Value = item.JO_Num;
                        break;
                // A non-nullable int, boxed as Int32 to match SqlDbType.Int.
                case "EC_No":
                        param.SqlDbType = SqlDbType.Int;
                        param.Value = item.EC_No;
                        break;
                // Nullable members map null to DBNull.Value explicitly, because a plain null Value
                // would make the parameter count as missing. The same pattern repeats in every
                // nullable case below.
                case "EC_NoLink":
                        param.SqlDbType = SqlDbType.Int;
                        // When the nullable holds a value, boxing it yields the underlying Int32,
                        // not a Nullable<int>: EC_NoLink = 42 sends 42, and EC_NoLink = null sends
                        // SQL NULL.
                        if (item.EC_NoLink == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_NoLink;
                        break;
                // smalldatetime keeps only whole minutes and has a narrower range than DateTime.
                // SQL Server rounds seconds away, and a DateTime outside that range, such as
                // DateTime.MinValue, fails when the command runs. The same applies to every
                // SmallDateTime case.
                case "JM_Date":
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        param.Value = item.JM_Date;
                        break;
                // SmallInt pairs with the short? member, the same type GetObjectFromDataRow
                // unboxes this column into.
                case "EC_Jour":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_Jour == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Jour;
                        break;
                case "EC_Date":
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.EC_Date == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Date;
                        break;
                // No Size is set on the VarChar parameters, so SqlClient sizes each one from the
                // length of its value; only SQL Server enforces the column's length limit.
                case "EC_Piece":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.EC_Piece == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Piece;
                        break;
                case "EC_RefPiece":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.EC_RefPiece == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_RefPiece;
                        break;
                case "EC_TresoPiece":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.EC_TresoPiece == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_TresoPiece;
                        break;
                // Like JO_Num, CG_Num has no null test and must be set before the item is written.
                case "CG_Num":
                        param.SqlDbType = SqlDbType.VarChar;
                        param.Value = item.CG_Num;
                        break;
                case "CG_NumCont":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.CG_NumCont == null) param.Value = DBNull.Value;
                        else param.Value = item.CG_NumCont;
                        break;
                // A null CT_Num sends SQL NULL, while an empty string is sent as an empty string,
                // so the two stay distinct in the table.
                case "CT_Num":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.CT_Num == null) param.Value = DBNull.Value;
                        else param.Value = item.CT_Num;
                        break;
                case "EC_Intitule":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.EC_Intitule == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Intitule;
                        break;
                case "N_Reglement":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.N_Reglement == null) param.Value = DBNull.Value;
                        else param.Value = item.N_Reglement;
                        break;
                case "EC_Echeance":
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.EC_Echeance == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Echeance;
                        break;
                // Decimal parameters set neither Precision nor Scale, so SqlClient derives them
                // from each value; for example, 1.25m is sent with scale 2. The column's own
                // precision and scale apply when SQL Server stores the value.
                case "EC_Parite":
                        param.SqlDbType = SqlDbType.Decimal;
                        if (item.EC_Parite == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Parite;
                        break;
                case "EC_Quantite":
                        param.SqlDbType = SqlDbType.Decimal;
                        if (item.EC_Quantite == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Quantite;
                        break;
                case "N_Devise":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.N_Devise == null) param.Value = DBNull.Value;
                        else param.Value = item.N_Devise;
                        break;
                case "EC_Sens":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_Sens == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Sens;
                        break;
                // EC_Montant uses the same Decimal handling as EC_Parite; a null amount becomes
                // SQL NULL, not zero.
                case "EC_Montant":
                        param.SqlDbType = SqlDbType.Decimal;
                        if (item.EC_Montant == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Montant;
                        break;
                case "EC_Lettre":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_Lettre == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Lettre;
                        break;
                case "EC_Lettrage":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Lettrage == null) param.Value = DBNull.Value;
                    else param.Value = item.EC_Lettrage;
                    break;
                case "EC_Point":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_Point == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Point;
                        break;
                case "EC_Pointage":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Pointage == null) param.Value = DBNull.Value;
                    else param.Value = item.EC_Pointage;
                    break;
                case "EC_Impression":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_Impression == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Impression;
                        break;
                case "EC_Cloture":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_Cloture == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Cloture;
                        break;
                case "EC_CType":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_CType == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_CType;
                        break;
                case "EC_Rappel":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_Rappel == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Rappel;
                        break;
                case "CT_NumCont":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.CT_NumCont == null) param.Value = DBNull.Value;
                        else param.Value = item.CT_NumCont;
                        break;
                case "EC_LettreQ":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_LettreQ == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_LettreQ;
                        break;
                case "EC_LettrageQ":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_LettrageQ == null) param.Value = DBNull.Value;
                    else param.Value = item.EC_LettrageQ;
                    break;
                case "EC_ANType":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_ANType == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_ANType;
                        break;
                case "EC_RType":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_RType == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_RType;
                        break;
                // EC_Devise is sent as Decimal, while N_Devise above is SmallInt; each case
                // follows the member's own CLR type, not the similarity of the names.
                case "EC_Devise":
                        param.SqlDbType = SqlDbType.Decimal;
                        if (item.EC_Devise == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Devise;
                        break;
                case "EC_Remise":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_Remise == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Remise;
                        break;
                case "EC_ExportExpert":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_ExportExpert == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_ExportExpert;
                        break;
                case "TA_Code":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.TA_Code == null) param.Value = DBNull.Value;
                        else param.Value = item.TA_Code;
                        break;
                case "EC_Norme":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_Norme == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Norme;
                        break;
                case "TA_Provenance":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.TA_Provenance == null) param.Value = DBNull.Value;
                        else param.Value = item.TA_Provenance;
                        break;
                case "EC_PenalType":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_PenalType == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_PenalType;
                        break;
                case "EC_DatePenal":
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.EC_DatePenal == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_DatePenal;
                        break;
                case "EC_DateRelance":
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.EC_DateRelance == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_DateRelance;
                        break;
                case "EC_DateRappro":
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.EC_DateRappro == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_DateRappro;
                        break;
                case "EC_Reference":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.EC_Reference == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_Reference;
                        break;
                case "EC_StatusRegle":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_StatusRegle == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_StatusRegle;
                        break;
                case "EC_MontantRegle":
                        param.SqlDbType = SqlDbType.Decimal;
                        if (item.EC_MontantRegle == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_MontantRegle;
                        break;
                case "EC_DateRegle":
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.EC_DateRegle == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_DateRegle;
                        break;
                // EC_RIB is an int? member sent as Int, which matches the (int?) unboxing in
                // GetObjectFromDataRow.
                case "EC_RIB":
                        param.SqlDbType = SqlDbType.Int;
                        if (item.EC_RIB == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_RIB;
                        break;
                case "EC_DateOp":
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.EC_DateOp == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_DateOp;
                        break;
                case "EC_NoCloture":
                        param.SqlDbType = SqlDbType.Int;
                        if (item.EC_NoCloture == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_NoCloture;
                        break;
                case "EC_ExportRappro":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.EC_ExportRappro == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_ExportRappro;
                        break;
                // UniqueIdentifier takes the boxed Guid when one is present; only a null member
                // becomes SQL NULL.
                case "EC_FactureGUID":
                        param.SqlDbType = SqlDbType.UniqueIdentifier;
                        if (item.EC_FactureGUID == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_FactureGUID;
                        break;
                case "EC_DateCloture":
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.EC_DateCloture == null) param.Value = DBNull.Value;
                        else param.Value = item.EC_DateCloture;
                        break;
                // cbMarq is written as a plain int with no null case; it is one of the five
                // columns GetObjectFromDataRow also reads without a DBNull test.
                case "cbMarq":
                        param.SqlDbType = SqlDbType.Int;
                        param.Value = item.cbMarq;
                        break;
                case "cbCreateur":
                    // cbCreateur is the only string column typed Char, a fixed-length type, rather
                    // than VarChar; with no Size set, the length sent follows the value's length.
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) param.Value = DBNull.Value;
                    else param.Value = item.cbCreateur;
                    break;
                // cbModification is a nullable DateTime sent as SmallDateTime, with the same
                // minute precision and range rules as the other date cases.
                case "cbModification":
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.cbModification == null) param.Value = DBNull.Value;
                        else param.Value = item.cbModification;
                        break;
                // Any name not listed ends here: the parameter already named above is dropped and
                // null is returned instead of an exception, which leaves the caller to decide what
                // an unmapped column means.
                default: return null;
            }
            // Reached only through a matched case, so the returned parameter always has a name, a
            // SqlDbType and a Value, with DBNull.Value standing in for a null member.
            return param;
        }
    }
}
