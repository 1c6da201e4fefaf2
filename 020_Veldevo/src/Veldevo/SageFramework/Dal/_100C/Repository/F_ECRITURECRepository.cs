/*
 * Converts rows of the F_ECRITUREC table to F_ECRITUREC objects and back, filling in the
 * table-specific parts of the SageRepositoryV1 base class. GetObjectFromDataRow reads one DataRow
 * column by column into a new object and turns DBNull into null for the nullable columns.
 * GetSqlParameter works in the other direction, one column per call: it builds a typed
 * SqlParameter named after the column, and its value is DBNull when the property holds no value.
 * The two methods share no state, and each call uses only the row or object passed to it. Both
 * methods list the same column names, so a column added to the table must be added to both to be
 * read and written.
 */
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// SageRepository de F_ECRITUREC
    /// </summary>
    internal class F_ECRITURECRepository : SageRepositoryV1<F_ECRITUREC>
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="context">Context fonctionnel de la base de donnée</param>
        public F_ECRITURECRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Déclaration du nom de la table de base de données
        /// </summary>
        /// <returns>Nom de la table</returns>
        public override string GetTableName() { return "F_ECRITUREC"; }

        /// <summary>
        /// Conversion d'une datarow en F_ECRITUREC, utilisés par les repository
        /// </summary>
        /// <param name="dataRow">DataRow</param>
        /// <returns>Objet F_ECRITUREC</returns>
        public override F_ECRITUREC GetObjectFromDataRow(DataRow dataRow)
        {
            // A new object is built for every row, so objects returned by separate calls never
            // share state.
            F_ECRITUREC item = new F_ECRITUREC();
            // The flag is raised before any property is assigned and lowered only after the last
            // one, so the object leaves initialization only once every column has been copied. If
            // a cast throws partway through, the half-filled object is never returned.
            item.IsInitializing = true;
            // JO_Num, EC_No, JM_Date, CG_Num and cbMarq are cast directly, with no DBNull check. A
            // NULL in any of these columns makes the cast throw InvalidCastException, so the row
            // must have values for them.
            item.JO_Num = (string)dataRow["JO_Num"];
            item.EC_No = (int)dataRow["EC_No"];
            // Each nullable column follows the same pattern: compare with DBNull.Value, and
            // otherwise unbox to the nullable type. Unboxing needs the boxed value to be exactly
            // Int32 here, so a column that arrives as another numeric type would throw. A stored 0
            // stays 0 and does not become null.
            item.EC_NoLink = dataRow["EC_NoLink"] == DBNull.Value ? (int?)null : (int?)dataRow["EC_NoLink"];
            item.JM_Date = (System.DateTime)dataRow["JM_Date"];
            // The short? columns need the DataRow to hold boxed Int16 values, as a smallint column
            // does. A value read as Int32 would fail to unbox even when it is small enough to fit.
            item.EC_Jour = dataRow["EC_Jour"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Jour"];
            // A NULL date becomes a null DateTime?, not DateTime.MinValue, so callers can tell a
            // missing date from a real one.
            item.EC_Date = dataRow["EC_Date"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["EC_Date"];
            // For string columns, DBNull becomes null rather than an empty string. GetSqlParameter
            // turns null back into DBNull, so a NULL column keeps its NULL through a read-write
            // round trip.
            item.EC_Piece = dataRow["EC_Piece"] == DBNull.Value ? (string)null : (string)dataRow["EC_Piece"];
            item.EC_RefPiece = dataRow["EC_RefPiece"] == DBNull.Value ? (string)null : (string)dataRow["EC_RefPiece"];
            item.EC_TresoPiece = dataRow["EC_TresoPiece"] == DBNull.Value ? (string)null : (string)dataRow["EC_TresoPiece"];
            // CG_Num is one of the columns read without a DBNull check, unlike CG_NumCont on the
            // next line, so it must never be NULL in the row.
            item.CG_Num = (string)dataRow["CG_Num"];
            item.CG_NumCont = dataRow["CG_NumCont"] == DBNull.Value ? (string)null : (string)dataRow["CG_NumCont"];
            item.CT_Num = dataRow["CT_Num"] == DBNull.Value ? (string)null : (string)dataRow["CT_Num"];
            item.EC_Intitule = dataRow["EC_Intitule"] == DBNull.Value ? (string)null : (string)dataRow["EC_Intitule"];
            item.N_Reglement = dataRow["N_Reglement"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Reglement"];
            item.EC_Echeance = dataRow["EC_Echeance"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["EC_Echeance"];
            // Decimal columns unbox to decimal?, so the row must hold System.Decimal values for
            // EC_Parite, EC_Quantite, EC_Montant, EC_Devise and EC_MontantRegle.
            item.EC_Parite = dataRow["EC_Parite"] == DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["EC_Parite"];
            item.EC_Quantite = dataRow["EC_Quantite"] == DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["EC_Quantite"];
            item.N_Devise = dataRow["N_Devise"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Devise"];
            item.EC_Sens = dataRow["EC_Sens"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Sens"];
            // EC_Montant is read as it is stored, with no sign or currency change, and EC_Sens is
            // kept as a separate short? value.
            item.EC_Montant = dataRow["EC_Montant"] == DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["EC_Montant"];
            item.EC_Lettre = dataRow["EC_Lettre"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Lettre"];
            item.EC_Lettrage = dataRow["EC_Lettrage"] == DBNull.Value ? (string)null : (string)dataRow["EC_Lettrage"];
            item.EC_Point = dataRow["EC_Point"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Point"];
            item.EC_Pointage = dataRow["EC_Pointage"] == DBNull.Value ? (string)null : (string)dataRow["EC_Pointage"];
            item.EC_Impression = dataRow["EC_Impression"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Impression"];
            item.EC_Cloture = dataRow["EC_Cloture"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Cloture"];
            item.EC_CType = dataRow["EC_CType"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_CType"];
            item.EC_Rappel = dataRow["EC_Rappel"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Rappel"];
            item.CT_NumCont = dataRow["CT_NumCont"] == DBNull.Value ? (string)null : (string)dataRow["CT_NumCont"];
            item.EC_LettreQ = dataRow["EC_LettreQ"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_LettreQ"];
            item.EC_LettrageQ = dataRow["EC_LettrageQ"] == DBNull.Value ? (string)null : (string)dataRow["EC_LettrageQ"];
            item.EC_ANType = dataRow["EC_ANType"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_ANType"];
            item.EC_RType = dataRow["EC_RType"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_RType"];
            // EC_Devise is read as a decimal, while N_Devise above is read as a short; the two
            // columns hold different types.
            item.EC_Devise = dataRow["EC_Devise"] == DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["EC_Devise"];
            item.EC_Remise = dataRow["EC_Remise"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Remise"];
            item.EC_ExportExpert = dataRow["EC_ExportExpert"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_ExportExpert"];
            item.TA_Code = dataRow["TA_Code"] == DBNull.Value ? (string)null : (string)dataRow["TA_Code"];
            item.EC_Norme = dataRow["EC_Norme"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Norme"];
            item.TA_Provenance = dataRow["TA_Provenance"] == DBNull.Value ? (short?)null : (short?)dataRow["TA_Provenance"];
            item.EC_PenalType = dataRow["EC_PenalType"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_PenalType"];
            item.EC_DatePenal = dataRow["EC_DatePenal"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["EC_DatePenal"];
            item.EC_DateRelance = dataRow["EC_DateRelance"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["EC_DateRelance"];
            item.EC_DateRappro = dataRow["EC_DateRappro"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["EC_DateRappro"];
            item.EC_Reference = dataRow["EC_Reference"] == DBNull.Value ? (string)null : (string)dataRow["EC_Reference"];
            item.EC_StatusRegle = dataRow["EC_StatusRegle"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_StatusRegle"];
            item.EC_MontantRegle = dataRow["EC_MontantRegle"] == DBNull.Value ? (System.Decimal?)null : (System.Decimal?)dataRow["EC_MontantRegle"];
            item.EC_DateRegle = dataRow["EC_DateRegle"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["EC_DateRegle"];
            // EC_RIB and EC_NoCloture are int? values, like EC_NoLink, and need Int32 values in
            // the row.
            item.EC_RIB = dataRow["EC_RIB"] == DBNull.Value ? (int?)null : (int?)dataRow["EC_RIB"];
            item.EC_DateOp = dataRow["EC_DateOp"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["EC_DateOp"];
            item.EC_NoCloture = dataRow["EC_NoCloture"] == DBNull.Value ? (int?)null : (int?)dataRow["EC_NoCloture"];
            item.EC_ExportRappro = dataRow["EC_ExportRappro"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_ExportRappro"];
            // The Guid? cast needs the column to come back as System.Guid, as a uniqueidentifier
            // column does.
            item.EC_FactureGUID = dataRow["EC_FactureGUID"] == DBNull.Value ? (System.Guid?)null : (System.Guid?)dataRow["EC_FactureGUID"];
            item.EC_DateCloture = dataRow["EC_DateCloture"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["EC_DateCloture"];
            item.EC_StatFinexKap = dataRow["EC_StatFinexKap"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_StatFinexKap"];
            // cbMarq is cast straight to int, so a row without a value there throws before the
            // object is finished.
            item.cbMarq = (int)dataRow["cbMarq"];
            // The cbCreateur column is read as a string here, but GetSqlParameter writes it as
            // Char rather than VarChar.
            item.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? (string)null : (string)dataRow["cbCreateur"];
            // cbModification is read as a DateTime?, but GetSqlParameter writes it as
            // SmallDateTime, which has a narrower range and precision than DateTime.
            item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
            // The flag is lowered only once every property has been assigned, including the cb
            // columns.
            item.IsInitializing = false;
            // The returned object holds the values of this row only and keeps no reference to the
            // DataRow.
            return item;
        }

        /// <summary>
        /// Obtenir un paramètre en fonction du nom de colonne
        /// </summary>
        /// <param name="fieldName">Nom de la colonne</param>
        /// <param name="item">Objet</param>
        /// <returns>Paramètre correspondant</returns>
        public override SqlParameter GetSqlParameter(string fieldName, F_ECRITUREC item)
        {
            // A new parameter is created on every call, and the caller owns it. Parameters built
            // here are not reused between calls.
            SqlParameter sprm = new SqlParameter();
            // The name is "@" followed by the column name after RemoveDiacritics, so "EC_No" gives
            // "@EC_No". It is set before the switch, so an unknown name also builds a named
            // parameter, which is then dropped when default returns null.
            sprm.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            // The switch compares fieldName exactly and is case-sensitive, so "ec_no" or "EC_No "
            // falls to default and returns null.
            switch (fieldName)
            {
                // JO_Num is sent without a null check, like EC_No, JM_Date, CG_Num and cbMarq,
                // which are read without a DBNull check in GetObjectFromDataRow.
                case "JO_Num":
                    sprm.SqlDbType = SqlDbType.VarChar;
                    sprm.Value = item.JO_Num;
                    break;
                // EC_No is a plain int, so it always has a value to send, even 0 on an object
                // whose property was never set.
                case "EC_No":
                    sprm.SqlDbType = SqlDbType.Int;
                    sprm.Value = item.EC_No;
                    break;
                case "EC_NoLink":
                    sprm.SqlDbType = SqlDbType.Int;
                    // For nullable properties, a missing value is sent as DBNull.Value, which is
                    // how ADO.NET sends SQL NULL. Otherwise the nullable is boxed, and Value then
                    // holds the underlying int.
                    if (!item.EC_NoLink.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_NoLink;
                    break;
                // JM_Date is a plain DateTime and is always sent. An unset property would send
                // DateTime.MinValue, which is outside SQL Server's datetime range.
                case "JM_Date":
                    sprm.SqlDbType = SqlDbType.DateTime;
                    sprm.Value = item.JM_Date;
                    break;
                case "EC_Jour":
                    // SmallInt matches the short? properties, so a value read as Int16 is written
                    // back with the same width.
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Jour.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Jour;
                    break;
                case "EC_Date":
                    sprm.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_Date.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Date;
                    break;
                case "EC_Piece":
                    sprm.SqlDbType = SqlDbType.VarChar;
                    // Only null is mapped to DBNull. An empty string is sent as an empty string,
                    // so "" and NULL stay distinct in the table.
                    if (item.EC_Piece == null) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Piece;
                    break;
                case "EC_RefPiece":
                    sprm.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_RefPiece == null) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_RefPiece;
                    break;
                case "EC_TresoPiece":
                    sprm.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_TresoPiece == null) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_TresoPiece;
                    break;
                // CG_Num is assigned with no null check, unlike the other string columns, so a
                // null CG_Num is not turned into DBNull here.
                case "CG_Num":
                    sprm.SqlDbType = SqlDbType.VarChar;
                    sprm.Value = item.CG_Num;
                    break;
                case "CG_NumCont":
                    sprm.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumCont == null) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.CG_NumCont;
                    break;
                case "CT_Num":
                    sprm.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Num == null) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.CT_Num;
                    break;
                case "EC_Intitule":
                    sprm.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Intitule == null) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Intitule;
                    break;
                case "N_Reglement":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Reglement.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.N_Reglement;
                    break;
                case "EC_Echeance":
                    sprm.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_Echeance.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Echeance;
                    break;
                case "EC_Parite":
                    // The Decimal type is set without Precision or Scale in this method, so both
                    // are left to the defaults of SqlParameter.
                    sprm.SqlDbType = SqlDbType.Decimal;
                    if (!item.EC_Parite.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Parite;
                    break;
                case "EC_Quantite":
                    sprm.SqlDbType = SqlDbType.Decimal;
                    if (!item.EC_Quantite.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Quantite;
                    break;
                case "N_Devise":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Devise.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.N_Devise;
                    break;
                case "EC_Sens":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Sens.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Sens;
                    break;
                case "EC_Montant":
                    // EC_Montant follows the same decimal pattern as EC_Parite and EC_Quantite: an
                    // absent value becomes DBNull, not 0.
                    sprm.SqlDbType = SqlDbType.Decimal;
                    if (!item.EC_Montant.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Montant;
                    break;
                case "EC_Lettre":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Lettre.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Lettre;
                    break;
                case "EC_Lettrage":
                    // EC_Lettrage is sent as VarChar, like the other text columns. Its companion
                    // EC_Lettre is a separate SmallInt case.
                    sprm.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Lettrage == null) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Lettrage;
                    break;
                case "EC_Point":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Point.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Point;
                    break;
                case "EC_Pointage":
                    sprm.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Pointage == null) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Pointage;
                    break;
                case "EC_Impression":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Impression.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Impression;
                    break;
                case "EC_Cloture":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Cloture.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Cloture;
                    break;
                case "EC_CType":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_CType.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_CType;
                    break;
                case "EC_Rappel":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Rappel.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Rappel;
                    break;
                case "CT_NumCont":
                    sprm.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCont == null) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.CT_NumCont;
                    break;
                case "EC_LettreQ":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_LettreQ.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_LettreQ;
                    break;
                case "EC_LettrageQ":
                    sprm.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_LettrageQ == null) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_LettrageQ;
                    break;
                case "EC_ANType":
                    // EC_ANType and EC_RType follow the SmallInt null-to-DBNull pattern used by
                    // every short? property in this switch.
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_ANType.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_ANType;
                    break;
                case "EC_RType":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_RType.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_RType;
                    break;
                case "EC_Devise":
                    sprm.SqlDbType = SqlDbType.Decimal;
                    if (!item.EC_Devise.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Devise;
                    break;
                case "EC_Remise":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Remise.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Remise;
                    break;
                case "EC_ExportExpert":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_ExportExpert.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_ExportExpert;
                    break;
                case "TA_Code":
                    sprm.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code == null) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.TA_Code;
                    break;
                case "EC_Norme":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Norme.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Norme;
                    break;
                case "TA_Provenance":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Provenance.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.TA_Provenance;
                    break;
                case "EC_PenalType":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_PenalType.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_PenalType;
                    break;
                case "EC_DatePenal":
                    sprm.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_DatePenal.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_DatePenal;
                    break;
                case "EC_DateRelance":
                    sprm.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_DateRelance.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_DateRelance;
                    break;
                case "EC_DateRappro":
                    sprm.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_DateRappro.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_DateRappro;
                    break;
                case "EC_Reference":
                    sprm.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Reference == null) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_Reference;
                    break;
                case "EC_StatusRegle":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_StatusRegle.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_StatusRegle;
                    break;
                case "EC_MontantRegle":
                    // EC_MontantRegle uses Decimal, like EC_Montant. Each decimal column has its
                    // own case, and no case computes a value from another.
                    sprm.SqlDbType = SqlDbType.Decimal;
                    if (!item.EC_MontantRegle.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_MontantRegle;
                    break;
                case "EC_DateRegle":
                    sprm.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_DateRegle.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_DateRegle;
                    break;
                case "EC_RIB":
                    // EC_RIB is typed Int, matching the int? cast in GetObjectFromDataRow.
                    sprm.SqlDbType = SqlDbType.Int;
                    if (!item.EC_RIB.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_RIB;
                    break;
                case "EC_DateOp":
                    sprm.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_DateOp.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_DateOp;
                    break;
                case "EC_NoCloture":
                    sprm.SqlDbType = SqlDbType.Int;
                    if (!item.EC_NoCloture.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_NoCloture;
                    break;
                case "EC_ExportRappro":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_ExportRappro.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_ExportRappro;
                    break;
                case "EC_FactureGUID":
                    // UniqueIdentifier matches the Guid? property. A missing Guid is sent as
                    // DBNull, not Guid.Empty.
                    sprm.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.EC_FactureGUID.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_FactureGUID;
                    break;
                case "EC_DateCloture":
                    sprm.SqlDbType = SqlDbType.DateTime;
                    if (!item.EC_DateCloture.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_DateCloture;
                    break;
                case "EC_StatFinexKap":
                    sprm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_StatFinexKap.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.EC_StatFinexKap;
                    break;
                // cbMarq is sent without a null check because the property is a plain int. The
                // method builds the parameter for any field name it is given, whatever role the
                // column plays in the statement.
                case "cbMarq":
                    sprm.SqlDbType = SqlDbType.Int;
                    sprm.Value = item.cbMarq;
                    break;
                case "cbCreateur":
                    // cbCreateur is typed Char here, although every other string column in this
                    // switch uses VarChar.
                    sprm.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // cbModification is the only date sent as SmallDateTime. The other date
                    // columns use DateTime, which covers a wider range of values.
                    sprm.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue) sprm.Value = System.DBNull.Value;
                    else sprm.Value = item.cbModification;
                    break;
                // Any name not listed above returns null instead of a parameter, so callers must
                // check for null before adding the result to a command.
                default:
                    return null;
            }
            // This is reached only from a matched case, so the returned parameter always has a
            // name, a SqlDbType and a Value set.
            return sprm;
        }
    }
}
