/*
 * Maps rows of the F_ECRITUREC table to F_ECRITUREC objects, and builds typed SQL parameters from
 * those objects one column at a time. The class plugs into SageRepository through three protected
 * overrides: a table name, a row-to-object reader and a field-to-parameter builder. Whatever
 * querying or saving is done happens outside these overrides; only the per-column details live
 * here. The reader and the parameter builder cover the same columns in the same order, and both
 * pair each nullable property with DBNull. Changing a column therefore means editing both methods
 * so they keep agreeing on its name and type.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Has no access modifier, so it is internal to its assembly. The generic argument fixes the
    /// base class's item type to F_ECRITUREC, which is what GetObjectFromDataRow returns and what
    /// GetSqlParameter reads from.
    /// </summary>
    class F_ECRITURECRepository : SageRepository<F_ECRITUREC>
    {
        /// <summary>
        /// Only hands the context to the base constructor; this class keeps no fields of its own,
        /// so every instance built on the same context behaves the same.
        /// </summary>
        public F_ECRITURECRepository(ISageContext context) : base(context) { }

        /// <summary>
        /// The bare table name, with no schema or brackets. It has to name the table that really
        /// holds the columns read and written below, because nothing here checks that they exist.
        /// </summary>
        protected override string GetTableName() => "F_ECRITUREC";

        /// <summary>
        /// Builds one F_ECRITUREC from a row that must contain every column named below. The
        /// DataRow indexer throws ArgumentException for a column the row does not have, so a query
        /// that selects only some columns cannot be read by this method.
        /// </summary>
        protected override F_ECRITUREC GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set true before any other property and stays true until every
            // column has been copied, so any property logic that checks it sees the object as
            // still being filled in. The key columns JO_Num and EC_No are cast directly: a DBNull
            // in either throws InvalidCastException instead of giving null or zero.
            var result = new F_ECRITUREC() 
            { 
                IsInitializing = true, 
                JO_Num = (string)dataRow["JO_Num"], 
                EC_No = (int)dataRow["EC_No"]
            };
            // Nullable columns follow one pattern: DBNull becomes null, and anything else is
            // unboxed to the nullable type. Unboxing needs the exact stored type, so EC_NoLink
            // must come back as a boxed int. A row holding 42 gives 42 and a NULL gives null, but
            // a value boxed as Int16 would throw rather than widen.
            result.EC_NoLink = dataRow["EC_NoLink"] == System.DBNull.Value ? (int?)null : (int?)dataRow["EC_NoLink"];
            // JM_Date has no DBNull check, so the column is treated as required; a NULL there
            // throws InvalidCastException and no object is returned.
            result.JM_Date = (System.DateTime)dataRow["JM_Date"];
            // SmallInt columns such as EC_Jour arrive as boxed Int16 and are unboxed to short?; a
            // stored 15 gives (short?)15.
            result.EC_Jour = dataRow["EC_Jour"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Jour"];
            result.EC_Date = dataRow["EC_Date"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["EC_Date"];
            // String columns need no nullable cast: DBNull becomes a null reference and any other
            // value is cast to string. An empty string in the database therefore stays an empty
            // string and does not turn into null.
            result.EC_Piece = dataRow["EC_Piece"] == System.DBNull.Value ? null : (string)dataRow["EC_Piece"];
            result.EC_RefPiece = dataRow["EC_RefPiece"] == System.DBNull.Value ? null : (string)dataRow["EC_RefPiece"];
            result.EC_TresoPiece = dataRow["EC_TresoPiece"] == System.DBNull.Value ? null : (string)dataRow["EC_TresoPiece"];
            // CG_Num, like JO_Num, is read without a DBNull check and so must hold a value in
            // every row.
            result.CG_Num = (string)dataRow["CG_Num"];
            result.CG_NumCont = dataRow["CG_NumCont"] == System.DBNull.Value ? null : (string)dataRow["CG_NumCont"];
            result.CT_Num = dataRow["CT_Num"] == System.DBNull.Value ? null : (string)dataRow["CT_Num"];
            result.EC_Intitule = dataRow["EC_Intitule"] == System.DBNull.Value ? null : (string)dataRow["EC_Intitule"];
            result.N_Reglement = dataRow["N_Reglement"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Reglement"];
            result.EC_Echeance = dataRow["EC_Echeance"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["EC_Echeance"];
            // Decimal columns keep the System.Decimal the provider returns; nothing is rounded or
            // rescaled here.
            result.EC_Parite = dataRow["EC_Parite"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Parite"];
            result.EC_Quantite = dataRow["EC_Quantite"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Quantite"];
            result.N_Devise = dataRow["N_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Devise"];
            result.EC_Sens = dataRow["EC_Sens"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Sens"];
            result.EC_Montant = dataRow["EC_Montant"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Montant"];
            result.EC_Lettre = dataRow["EC_Lettre"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Lettre"];
            result.EC_Lettrage = dataRow["EC_Lettrage"] == System.DBNull.Value ? null : (string)dataRow["EC_Lettrage"];
            result.EC_Point = dataRow["EC_Point"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Point"];
            result.EC_Pointage = dataRow["EC_Pointage"] == System.DBNull.Value ? null : (string)dataRow["EC_Pointage"];
            result.EC_Impression = dataRow["EC_Impression"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Impression"];
            result.EC_Cloture = dataRow["EC_Cloture"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Cloture"];
            result.EC_CType = dataRow["EC_CType"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_CType"];
            result.EC_Rappel = dataRow["EC_Rappel"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Rappel"];
            result.CT_NumCont = dataRow["CT_NumCont"] == System.DBNull.Value ? null : (string)dataRow["CT_NumCont"];
            result.EC_LettreQ = dataRow["EC_LettreQ"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_LettreQ"];
            result.EC_LettrageQ = dataRow["EC_LettrageQ"] == System.DBNull.Value ? null : (string)dataRow["EC_LettrageQ"];
            result.EC_ANType = dataRow["EC_ANType"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_ANType"];
            result.EC_RType = dataRow["EC_RType"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_RType"];
            result.EC_Devise = dataRow["EC_Devise"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Devise"];
            result.EC_Remise = dataRow["EC_Remise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Remise"];
            result.EC_ExportExpert = dataRow["EC_ExportExpert"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_ExportExpert"];
            result.TA_Code = dataRow["TA_Code"] == System.DBNull.Value ? null : (string)dataRow["TA_Code"];
            result.EC_Norme = dataRow["EC_Norme"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_Norme"];
            result.TA_Provenance = dataRow["TA_Provenance"] == System.DBNull.Value ? (short?)null : (short?)dataRow["TA_Provenance"];
            result.EC_PenalType = dataRow["EC_PenalType"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_PenalType"];
            result.EC_DatePenal = dataRow["EC_DatePenal"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["EC_DatePenal"];
            result.EC_DateRelance = dataRow["EC_DateRelance"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["EC_DateRelance"];
            result.EC_DateRappro = dataRow["EC_DateRappro"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["EC_DateRappro"];
            result.EC_Reference = dataRow["EC_Reference"] == System.DBNull.Value ? null : (string)dataRow["EC_Reference"];
            result.EC_StatusRegle = dataRow["EC_StatusRegle"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_StatusRegle"];
            result.EC_MontantRegle = dataRow["EC_MontantRegle"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_MontantRegle"];
            result.EC_DateRegle = dataRow["EC_DateRegle"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["EC_DateRegle"];
            result.EC_RIB = dataRow["EC_RIB"] == System.DBNull.Value ? (int?)null : (int?)dataRow["EC_RIB"];
            result.EC_DateOp = dataRow["EC_DateOp"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["EC_DateOp"];
            result.EC_NoCloture = dataRow["EC_NoCloture"] == System.DBNull.Value ? (int?)null : (int?)dataRow["EC_NoCloture"];
            result.EC_ExportRappro = dataRow["EC_ExportRappro"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EC_ExportRappro"];
            // A uniqueidentifier column comes back as a boxed Guid and unboxes to Guid?; NULL
            // gives null.
            result.EC_FactureGUID = dataRow["EC_FactureGUID"] == System.DBNull.Value ? (System.Guid?)null : (System.Guid?)dataRow["EC_FactureGUID"];
            // cbMarq is read as a plain int, so every row passed in must have it filled; a NULL
            // throws like the other required columns.
            result.cbMarq = (int)dataRow["cbMarq"];
            // cbCreateur is written below as Char rather than VarChar, but here it is read like
            // any other string, so any trailing padding the provider returns for a fixed-length
            // column is kept as is.
            result.cbCreateur = dataRow["cbCreateur"] == System.DBNull.Value ? null : (string)dataRow["cbCreateur"];
            result.cbModification = dataRow["cbModification"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"];

            // Cleared only after the last column, so IsInitializing reads false only on a fully
            // populated object. If any cast above throws, the half-built object is discarded and
            // never returned.
            result.IsInitializing = false;
            return result;
        }

        /// <summary>
        /// Returns one parameter for the named column, carrying that column's value from item, or
        /// null when the name is not one of the cases below. The switch compares fieldName
        /// ordinally and case-sensitively, so "ec_no" matches nothing and yields null even though
        /// "EC_No" matches.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ECRITUREC item)
        {
            // Created before the switch so the name is set once for all cases; for an unknown
            // field it is simply dropped when null is returned.
            var parameter = new SqlParameter();
            // The parameter name is the field name after Tools.StringTool.RemoveDiacritics,
            // prefixed with @. SQL text that uses this parameter must refer to that derived name,
            // while the switch below still matches on the unchanged fieldName.
            parameter.ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                // Required columns (JO_Num, EC_No, JM_Date, CG_Num and cbMarq) assign the property
                // straight to Value, with no DBNull branch.
                case "JO_Num":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.JO_Num;
                    break;
                case "EC_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = item.EC_No;
                    break;
                case "EC_NoLink":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    // Nullable properties send DBNull.Value when empty, because ADO.NET treats a
                    // parameter whose Value is null as not supplied, not as SQL NULL. EC_NoLink =
                    // null sends NULL; EC_NoLink = 42 sends 42 typed as Int.
                    if (!item.EC_NoLink.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_NoLink;
                    break;
                case "JM_Date":
                    // SmallDateTime keeps only whole minutes and covers a much narrower range than
                    // System.DateTime. A DateTime property value sent with this type may be
                    // rounded to the minute, or rejected when it falls outside that range.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    parameter.Value = item.JM_Date;
                    break;
                case "EC_Jour":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_Jour.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Jour;
                    break;
                case "EC_Date":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.EC_Date.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Date;
                    break;
                case "EC_Piece":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // Reference-type properties test for null instead of HasValue; an empty string
                    // is sent as an empty string, not as NULL.
                    if (item.EC_Piece == null) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Piece;
                    break;
                case "EC_RefPiece":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EC_RefPiece == null) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_RefPiece;
                    break;
                case "EC_TresoPiece":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EC_TresoPiece == null) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_TresoPiece;
                    break;
                case "CG_Num":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.CG_Num;
                    break;
                case "CG_NumCont":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CG_NumCont == null) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.CG_NumCont;
                    break;
                case "CT_Num":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Num == null) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.CT_Num;
                    break;
                case "EC_Intitule":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EC_Intitule == null) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Intitule;
                    break;
                case "N_Reglement":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.N_Reglement.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.N_Reglement;
                    break;
                case "EC_Echeance":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.EC_Echeance.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Echeance;
                    break;
                case "EC_Parite":
                    // No Size, Precision or Scale is set on any parameter here, so those facets
                    // are taken from the value itself when the command runs.
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.EC_Parite.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Parite;
                    break;
                case "EC_Quantite":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.EC_Quantite.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Quantite;
                    break;
                case "N_Devise":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.N_Devise.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.N_Devise;
                    break;
                case "EC_Sens":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_Sens.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Sens;
                    break;
                case "EC_Montant":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    // For EC_Montant = 125.50m this case yields a Decimal parameter holding
                    // 125.50; for null it holds DBNull.Value.
                    if (!item.EC_Montant.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Montant;
                    break;
                case "EC_Lettre":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_Lettre.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Lettre;
                    break;
                case "EC_Lettrage":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EC_Lettrage == null) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Lettrage;
                    break;
                case "EC_Point":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_Point.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Point;
                    break;
                case "EC_Pointage":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EC_Pointage == null) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Pointage;
                    break;
                case "EC_Impression":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_Impression.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Impression;
                    break;
                case "EC_Cloture":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_Cloture.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Cloture;
                    break;
                case "EC_CType":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_CType.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_CType;
                    break;
                case "EC_Rappel":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_Rappel.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Rappel;
                    break;
                case "CT_NumCont":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_NumCont == null) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.CT_NumCont;
                    break;
                case "EC_LettreQ":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_LettreQ.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_LettreQ;
                    break;
                case "EC_LettrageQ":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EC_LettrageQ == null) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_LettrageQ;
                    break;
                case "EC_ANType":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_ANType.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_ANType;
                    break;
                case "EC_RType":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_RType.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_RType;
                    break;
                case "EC_Devise":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.EC_Devise.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Devise;
                    break;
                case "EC_Remise":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_Remise.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Remise;
                    break;
                case "EC_ExportExpert":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_ExportExpert.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_ExportExpert;
                    break;
                case "TA_Code":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.TA_Code == null) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.TA_Code;
                    break;
                case "EC_Norme":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_Norme.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Norme;
                    break;
                case "TA_Provenance":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TA_Provenance.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.TA_Provenance;
                    break;
                case "EC_PenalType":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_PenalType.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_PenalType;
                    break;
                case "EC_DatePenal":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.EC_DatePenal.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_DatePenal;
                    break;
                case "EC_DateRelance":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.EC_DateRelance.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_DateRelance;
                    break;
                case "EC_DateRappro":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.EC_DateRappro.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_DateRappro;
                    break;
                case "EC_Reference":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EC_Reference == null) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_Reference;
                    break;
                case "EC_StatusRegle":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_StatusRegle.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_StatusRegle;
                    break;
                case "EC_MontantRegle":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.EC_MontantRegle.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_MontantRegle;
                    break;
                case "EC_DateRegle":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.EC_DateRegle.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_DateRegle;
                    break;
                case "EC_RIB":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.EC_RIB.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_RIB;
                    break;
                case "EC_DateOp":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.EC_DateOp.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_DateOp;
                    break;
                case "EC_NoCloture":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.EC_NoCloture.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_NoCloture;
                    break;
                case "EC_ExportRappro":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EC_ExportRappro.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_ExportRappro;
                    break;
                case "EC_FactureGUID":
                    // UniqueIdentifier pairs with the Guid? property read in GetObjectFromDataRow,
                    // so a Guid read from a row can be written back unchanged; an empty Guid?
                    // becomes DBNull.
                    parameter.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    if (!item.EC_FactureGUID.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.EC_FactureGUID;
                    break;
                // cbMarq gets a parameter like any other column; whether it ends up in a SET list,
                // a VALUES list or a WHERE clause depends only on which field names the caller
                // asks for.
                case "cbMarq":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = item.cbMarq;
                    break;
                case "cbCreateur":
                    // cbCreateur is the only string column typed Char (fixed length) rather than
                    // VarChar; the value is sent as given, with no padding or trimming here.
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue) parameter.Value = System.DBNull.Value;
                    else parameter.Value = item.cbModification;
                    break;
                // Unknown names return null instead of throwing, so a caller looping over field
                // names must handle a null result itself. Adding a column to the table needs a new
                // case here as well as a matching read in GetObjectFromDataRow.
                default:
                    return null;
            }
            // Reached only from a matched case, so a returned parameter always has its name and
            // SqlDbType set along with the value chosen by that case.
            return parameter;
        }
    }
}
