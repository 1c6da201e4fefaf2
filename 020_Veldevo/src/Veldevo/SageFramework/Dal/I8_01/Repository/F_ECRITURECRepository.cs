/*
 * Converts between rows of the F_ECRITUREC table and F_ECRITUREC objects for the generic
 * SageRepositoryV1 base. Reading goes one way: GetObjectFromDataRow pulls every column out of a
 * DataRow by name, turns DBNull into null for optional columns, and brackets the assignments with
 * an IsInitializing true/false pair. Writing goes one field at a time: GetSqlParameter takes a
 * column name and an item and returns a typed SqlParameter carrying that property's value, or null
 * for a name it does not know. GetTableName supplies the table name, and the class keeps no state
 * beyond what its constructor passes to the base.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Closes the generic base over F_ECRITUREC and fills in its overridable members; being
    /// internal, it can be constructed only from inside its own assembly.
    /// </summary>
    internal class F_ECRITURECRepository : SageRepositoryV1<F_ECRITUREC>
    {
        /// <summary>
        /// Hands the context straight to the base constructor; this class keeps no field of its
        /// own, and no other member here reads the context.
        /// </summary>
        public F_ECRITURECRepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Returns the fixed table name as a verbatim literal; it matches the DTO type name, but
        /// nothing here ties the two together, so renaming one does not change the other.
        /// </summary>
        public override string GetTableName() { return @"F_ECRITUREC"; }

        /// <summary>
        /// Builds one F_ECRITUREC by reading each column by exact name, so the row must hold every
        /// one of them or the DataRow indexer throws ArgumentException. JO_Num, EC_No, JM_Date,
        /// CG_Num and cbMarq are cast without a DBNull check, so DBNull there throws
        /// InvalidCastException; every other column maps DBNull to null. The casts unbox, so each
        /// value must already have the exact CLR type named: EC_Jour holding a short 12 becomes 12
        /// and DBNull becomes null, while a boxed int there would throw.
        /// </summary>
        public override F_ECRITUREC GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer members are assigned in written order, so IsInitializing is
            // already true while every later property of the new item is set; the flag is cleared
            // only after the whole initializer has run.
            F_ECRITUREC item = new F_ECRITUREC()
            {
                IsInitializing = true,
                JO_Num = (string)dataRow["JO_Num"],
                EC_No = (int)dataRow["EC_No"],
                EC_NoLink = (dataRow["EC_NoLink"] == DBNull.Value) ? null : (int?)dataRow["EC_NoLink"],
                JM_Date = (DateTime)dataRow["JM_Date"],
                EC_Jour = (dataRow["EC_Jour"] == DBNull.Value) ? null : (short?)dataRow["EC_Jour"],
                EC_Date = (dataRow["EC_Date"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_Date"],
                EC_Piece = (dataRow["EC_Piece"] == DBNull.Value) ? null : (string)dataRow["EC_Piece"],
                EC_RefPiece = (dataRow["EC_RefPiece"] == DBNull.Value) ? null : (string)dataRow["EC_RefPiece"],
                EC_TresoPiece = (dataRow["EC_TresoPiece"] == DBNull.Value) ? null : (string)dataRow["EC_TresoPiece"],
                CG_Num = (string)dataRow["CG_Num"],
                CG_NumCont = (dataRow["CG_NumCont"] == DBNull.Value) ? null : (string)dataRow["CG_NumCont"],
                CT_Num = (dataRow["CT_Num"] == DBNull.Value) ? null : (string)dataRow["CT_Num"],
                EC_Intitule = (dataRow["EC_Intitule"] == DBNull.Value) ? null : (string)dataRow["EC_Intitule"],
                N_Reglement = (dataRow["N_Reglement"] == DBNull.Value) ? null : (short?)dataRow["N_Reglement"],
                EC_Echeance = (dataRow["EC_Echeance"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_Echeance"],
                EC_Parite = (dataRow["EC_Parite"] == DBNull.Value) ? null : (decimal?)dataRow["EC_Parite"],
                EC_Quantite = (dataRow["EC_Quantite"] == DBNull.Value) ? null : (decimal?)dataRow["EC_Quantite"],
                N_Devise = (dataRow["N_Devise"] == DBNull.Value) ? null : (short?)dataRow["N_Devise"],
                EC_Sens = (dataRow["EC_Sens"] == DBNull.Value) ? null : (short?)dataRow["EC_Sens"],
                EC_Montant = (dataRow["EC_Montant"] == DBNull.Value) ? null : (decimal?)dataRow["EC_Montant"],
                EC_Lettre = (dataRow["EC_Lettre"] == DBNull.Value) ? null : (short?)dataRow["EC_Lettre"],
                EC_Lettrage = (dataRow["EC_Lettrage"] == DBNull.Value) ? null : (string)dataRow["EC_Lettrage"],
                EC_Point = (dataRow["EC_Point"] == DBNull.Value) ? null : (short?)dataRow["EC_Point"],
                EC_Pointage = (dataRow["EC_Pointage"] == DBNull.Value) ? null : (string)dataRow["EC_Pointage"],
                EC_Impression = (dataRow["EC_Impression"] == DBNull.Value) ? null : (short?)dataRow["EC_Impression"],
                EC_Cloture = (dataRow["EC_Cloture"] == DBNull.Value) ? null : (short?)dataRow["EC_Cloture"],
                EC_CType = (dataRow["EC_CType"] == DBNull.Value) ? null : (short?)dataRow["EC_CType"],
                EC_Rappel = (dataRow["EC_Rappel"] == DBNull.Value) ? null : (short?)dataRow["EC_Rappel"],
                CT_NumCont = (dataRow["CT_NumCont"] == DBNull.Value) ? null : (string)dataRow["CT_NumCont"],
                EC_LettreQ = (dataRow["EC_LettreQ"] == DBNull.Value) ? null : (short?)dataRow["EC_LettreQ"],
                EC_LettrageQ = (dataRow["EC_LettrageQ"] == DBNull.Value) ? null : (string)dataRow["EC_LettrageQ"],
                EC_ANType = (dataRow["EC_ANType"] == DBNull.Value) ? null : (short?)dataRow["EC_ANType"],
                EC_RType = (dataRow["EC_RType"] == DBNull.Value) ? null : (short?)dataRow["EC_RType"],
                EC_Devise = (dataRow["EC_Devise"] == DBNull.Value) ? null : (decimal?)dataRow["EC_Devise"],
                EC_Remise = (dataRow["EC_Remise"] == DBNull.Value) ? null : (short?)dataRow["EC_Remise"],
                EC_ExportExpert = (dataRow["EC_ExportExpert"] == DBNull.Value) ? null : (short?)dataRow["EC_ExportExpert"],
                TA_Code = (dataRow["TA_Code"] == DBNull.Value) ? null : (string)dataRow["TA_Code"],
                EC_Norme = (dataRow["EC_Norme"] == DBNull.Value) ? null : (short?)dataRow["EC_Norme"],
                TA_Provenance = (dataRow["TA_Provenance"] == DBNull.Value) ? null : (short?)dataRow["TA_Provenance"],
                EC_PenalType = (dataRow["EC_PenalType"] == DBNull.Value) ? null : (short?)dataRow["EC_PenalType"],
                EC_DatePenal = (dataRow["EC_DatePenal"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_DatePenal"],
                EC_DateRelance = (dataRow["EC_DateRelance"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_DateRelance"],
                EC_DateRappro = (dataRow["EC_DateRappro"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_DateRappro"],
                EC_Reference = (dataRow["EC_Reference"] == DBNull.Value) ? null : (string)dataRow["EC_Reference"],
                EC_StatusRegle = (dataRow["EC_StatusRegle"] == DBNull.Value) ? null : (short?)dataRow["EC_StatusRegle"],
                EC_MontantRegle = (dataRow["EC_MontantRegle"] == DBNull.Value) ? null : (decimal?)dataRow["EC_MontantRegle"],
                EC_DateRegle = (dataRow["EC_DateRegle"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_DateRegle"],
                EC_RIB = (dataRow["EC_RIB"] == DBNull.Value) ? null : (int?)dataRow["EC_RIB"],
                EC_DateOp = (dataRow["EC_DateOp"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_DateOp"],
                EC_NoCloture = (dataRow["EC_NoCloture"] == DBNull.Value) ? null : (int?)dataRow["EC_NoCloture"],
                EC_ExportRappro = (dataRow["EC_ExportRappro"] == DBNull.Value) ? null : (short?)dataRow["EC_ExportRappro"],
                EC_FactureGUID = (dataRow["EC_FactureGUID"] == DBNull.Value) ? null : (Guid?)dataRow["EC_FactureGUID"],
                EC_DateCloture = (dataRow["EC_DateCloture"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_DateCloture"],
                cbMarq = (int)dataRow["cbMarq"],
                cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? null : (string)dataRow["cbCreateur"],
                cbModification = (dataRow["cbModification"] == DBNull.Value) ? null : (DateTime?)dataRow["cbModification"],
            };
            // Cleared after all columns are copied, so any property set on the returned item from
            // here on happens with the flag false; if a cast above throws, this line is never
            // reached and no item is returned.
            item.IsInitializing = false;
            // A new instance is built on every call and nothing is cached, so two calls on the
            // same row yield two distinct objects.
            return item;
        }

        /// <summary>
        /// Produces one parameter for a single column of the item, chosen by fieldName; the switch
        /// compares strings ordinally, so the name must match the column's spelling and case
        /// exactly. Trace: fieldName "EC_Montant" with item.EC_Montant = 150.25 gives a Decimal
        /// parameter holding 150.25; with EC_Montant null it holds DBNull.Value. An unknown or
        /// differently cased name such as "ec_montant" gives null, so callers need a null check
        /// before adding the result to a command.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ECRITUREC item)
        {
            // convert the fieldName into a SQL parameter
            SqlParameter sqlParameter = new SqlParameter();
            // The parameter name is "@" plus the output of TextHelper.RemoveDiacritics applied to
            // fieldName, while the switch below still matches on the unmodified fieldName; the
            // object is built before the switch, so it is created even when the default branch
            // discards it.
            sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // Each case sets SqlDbType explicitly and then Value; no Size, Precision or Scale is
            // set on any parameter, so SqlClient derives them from the value it is given.
            switch (fieldName)
            {
                // Exactly five cases assign the property directly: JO_Num, EC_No, JM_Date, CG_Num
                // and cbMarq, the same five columns the reader casts without a DBNull test; all
                // other cases go through a null check, so reader and writer agree on which columns
                // take NULL.
                case "JO_Num":
                    // Col: 'JO_Num', db_typ: 'String'
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // A null JO_Num leaves Value as null rather than DBNull.Value, and SqlClient
                    // treats a null Value as a parameter that was not supplied, so JO_Num must be
                    // set before this is called.
                    sqlParameter.Value = item.JO_Num;
                    break;
                case "EC_No":
                    // Col: 'EC_No', db_typ: 'Int64'
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // EC_No is a non-nullable int, so it is boxed as is and can never become
                    // DBNull; an item whose EC_No was never assigned sends 0.
                    sqlParameter.Value = item.EC_No;
                    break;
                case "EC_NoLink":
                    // Col: 'EC_NoLink', db_typ: 'Int64'
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // Pattern for nullable value types: HasValue false sends DBNull.Value;
                    // otherwise boxing the int? boxes the underlying int, so the parameter holds a
                    // plain int. EC_NoLink = 42 sends 42, an unset EC_NoLink sends NULL.
                    if (!item.EC_NoLink.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_NoLink; }
                    break;
                case "JM_Date":
                    // Col: 'JM_Date', db_typ: 'Date'
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    // JM_Date is a non-nullable DateTime sent as SmallDateTime; an unassigned
                    // DateTime is DateTime.MinValue, which lies below the range SmallDateTime can
                    // hold, so SqlClient rejects the parameter when the command runs.
                    // SmallDateTime also keeps only minute precision, so seconds are not stored.
                    sqlParameter.Value = item.JM_Date;
                    break;
                case "EC_Jour":
                    // Col: 'EC_Jour', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // EC_Jour follows the nullable pattern as a SmallInt; a set value is boxed as
                    // short, the same type the reader unboxes to short? when the row comes back.
                    if (!item.EC_Jour.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Jour; }
                    break;
                case "EC_Date":
                    // Col: 'EC_Date', db_typ: 'Date'
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    // Nullable dates use SmallDateTime too, so the range and precision limits
                    // noted for JM_Date apply to any EC_Date that has a value; only an unset
                    // EC_Date becomes NULL.
                    if (!item.EC_Date.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Date; }
                    break;
                case "EC_Piece":
                    // Col: 'EC_Piece', db_typ: 'String'
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // Reference-type pattern: only a null reference becomes DBNull.Value, tested
                    // with == null instead of HasValue; any non-null string is sent unchanged and
                    // its length sets the parameter size.
                    if (item.EC_Piece == null) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Piece; }
                    break;
                case "EC_RefPiece":
                    // Col: 'EC_RefPiece', db_typ: 'String'
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_RefPiece == null) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_RefPiece; }
                    break;
                case "EC_TresoPiece":
                    // Col: 'EC_TresoPiece', db_typ: 'String'
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_TresoPiece == null) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_TresoPiece; }
                    break;
                case "CG_Num":
                    // Col: 'CG_Num', db_typ: 'String'
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // CG_Num, like JO_Num, has no null check and relies on the caller setting it;
                    // the reader likewise casts this column without a DBNull test.
                    sqlParameter.Value = item.CG_Num;
                    break;
                case "CG_NumCont":
                    // Col: 'CG_NumCont', db_typ: 'String'
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumCont == null) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.CG_NumCont; }
                    break;
                case "CT_Num":
                    // Col: 'CT_Num', db_typ: 'String'
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Num == null) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.CT_Num; }
                    break;
                case "EC_Intitule":
                    // Col: 'EC_Intitule', db_typ: 'String'
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Intitule == null) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Intitule; }
                    break;
                case "N_Reglement":
                    // Col: 'N_Reglement', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Reglement.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.N_Reglement; }
                    break;
                case "EC_Echeance":
                    // Col: 'EC_Echeance', db_typ: 'Date'
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.EC_Echeance.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Echeance; }
                    break;
                case "EC_Parite":
                    // Col: 'EC_Parite', db_typ: 'Decimal'
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    // Decimal parameters leave Precision and Scale at zero, so the precision and
                    // scale sent follow each value rather than a fixed column definition.
                    if (!item.EC_Parite.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Parite; }
                    break;
                case "EC_Quantite":
                    // Col: 'EC_Quantite', db_typ: 'Decimal'
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.EC_Quantite.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Quantite; }
                    break;
                case "N_Devise":
                    // Col: 'N_Devise', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Devise.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.N_Devise; }
                    break;
                case "EC_Sens":
                    // Col: 'EC_Sens', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Sens.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Sens; }
                    break;
                case "EC_Montant":
                    // Col: 'EC_Montant', db_typ: 'Decimal'
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.EC_Montant.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Montant; }
                    break;
                case "EC_Lettre":
                    // Col: 'EC_Lettre', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Lettre.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Lettre; }
                    break;
                case "EC_Lettrage":
                    // Col: 'EC_Lettrage', db_typ: 'String'
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Lettrage == null) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Lettrage; }
                    break;
                case "EC_Point":
                    // Col: 'EC_Point', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Point.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Point; }
                    break;
                case "EC_Pointage":
                    // Col: 'EC_Pointage', db_typ: 'String'
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Pointage == null) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Pointage; }
                    break;
                case "EC_Impression":
                    // Col: 'EC_Impression', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Impression.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Impression; }
                    break;
                case "EC_Cloture":
                    // Col: 'EC_Cloture', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Cloture.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Cloture; }
                    break;
                case "EC_CType":
                    // Col: 'EC_CType', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_CType.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_CType; }
                    break;
                case "EC_Rappel":
                    // Col: 'EC_Rappel', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Rappel.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Rappel; }
                    break;
                case "CT_NumCont":
                    // Col: 'CT_NumCont', db_typ: 'String'
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCont == null) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.CT_NumCont; }
                    break;
                case "EC_LettreQ":
                    // Col: 'EC_LettreQ', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_LettreQ.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_LettreQ; }
                    break;
                case "EC_LettrageQ":
                    // Col: 'EC_LettrageQ', db_typ: 'String'
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_LettrageQ == null) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_LettrageQ; }
                    break;
                case "EC_ANType":
                    // Col: 'EC_ANType', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_ANType.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_ANType; }
                    break;
                case "EC_RType":
                    // Col: 'EC_RType', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_RType.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_RType; }
                    break;
                case "EC_Devise":
                    // Col: 'EC_Devise', db_typ: 'Decimal'
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    // EC_Devise is a decimal? while N_Devise above is a short?; each case's type
                    // is set independently, so changing a property type means changing the reader
                    // cast, this SqlDbType and the DTO together.
                    if (!item.EC_Devise.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Devise; }
                    break;
                case "EC_Remise":
                    // Col: 'EC_Remise', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Remise.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Remise; }
                    break;
                case "EC_ExportExpert":
                    // Col: 'EC_ExportExpert', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_ExportExpert.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_ExportExpert; }
                    break;
                case "TA_Code":
                    // Col: 'TA_Code', db_typ: 'String'
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code == null) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.TA_Code; }
                    break;
                case "EC_Norme":
                    // Col: 'EC_Norme', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_Norme.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Norme; }
                    break;
                case "TA_Provenance":
                    // Col: 'TA_Provenance', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Provenance.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.TA_Provenance; }
                    break;
                case "EC_PenalType":
                    // Col: 'EC_PenalType', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_PenalType.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_PenalType; }
                    break;
                case "EC_DatePenal":
                    // Col: 'EC_DatePenal', db_typ: 'Date'
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.EC_DatePenal.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_DatePenal; }
                    break;
                case "EC_DateRelance":
                    // Col: 'EC_DateRelance', db_typ: 'Date'
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.EC_DateRelance.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_DateRelance; }
                    break;
                case "EC_DateRappro":
                    // Col: 'EC_DateRappro', db_typ: 'Date'
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.EC_DateRappro.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_DateRappro; }
                    break;
                case "EC_Reference":
                    // Col: 'EC_Reference', db_typ: 'String'
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EC_Reference == null) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_Reference; }
                    break;
                case "EC_StatusRegle":
                    // Col: 'EC_StatusRegle', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_StatusRegle.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_StatusRegle; }
                    break;
                case "EC_MontantRegle":
                    // Col: 'EC_MontantRegle', db_typ: 'Decimal'
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.EC_MontantRegle.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_MontantRegle; }
                    break;
                case "EC_DateRegle":
                    // Col: 'EC_DateRegle', db_typ: 'Date'
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.EC_DateRegle.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_DateRegle; }
                    break;
                case "EC_RIB":
                    // Col: 'EC_RIB', db_typ: 'Int64'
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // The integer columns that are not SmallInt (EC_No, EC_NoLink, EC_RIB,
                    // EC_NoCloture, cbMarq) are all sent as SqlDbType.Int, matching the int and
                    // int? casts the reader uses for them.
                    if (!item.EC_RIB.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_RIB; }
                    break;
                case "EC_DateOp":
                    // Col: 'EC_DateOp', db_typ: 'Date'
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.EC_DateOp.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_DateOp; }
                    break;
                case "EC_NoCloture":
                    // Col: 'EC_NoCloture', db_typ: 'Int64'
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // EC_NoCloture follows the int? pattern: unset sends NULL, and a set value
                    // such as 3 is boxed as the int 3.
                    if (!item.EC_NoCloture.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_NoCloture; }
                    break;
                case "EC_ExportRappro":
                    // Col: 'EC_ExportRappro', db_typ: 'Int16'
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.EC_ExportRappro.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_ExportRappro; }
                    break;
                case "EC_FactureGUID":
                    // Col: 'EC_FactureGUID', db_typ: 'Guid'
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    // A Guid? is sent as UniqueIdentifier, and the reader unboxes this column as
                    // Guid?, so both directions use the same CLR type.
                    if (!item.EC_FactureGUID.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_FactureGUID; }
                    break;
                case "EC_DateCloture":
                    // Col: 'EC_DateCloture', db_typ: 'Date'
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.EC_DateCloture.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.EC_DateCloture; }
                    break;
                case "cbMarq":
                    // Col: 'cbMarq', db_typ: 'Int64'
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // cbMarq is sent like EC_No, with no null check; the reader also requires it,
                    // casting it straight to int.
                    sqlParameter.Value = item.cbMarq;
                    break;
                case "cbCreateur":
                    // Col: 'cbCreateur', db_typ: 'String'
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    // cbCreateur is the only string sent as SqlDbType.Char rather than VarChar;
                    // with no Size set, the length still comes from the value, and null handling
                    // follows the reference-type pattern.
                    if (item.cbCreateur == null) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.cbCreateur; }
                    break;
                case "cbModification":
                    // Col: 'cbModification', db_typ: 'Date'
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    // cbModification is optional here, unlike JM_Date, so an unset value becomes
                    // NULL instead of reaching the SmallDateTime range limit.
                    if (!item.cbModification.HasValue) { sqlParameter.Value = DBNull.Value; } else { sqlParameter.Value = item.cbModification; }
                    break;
                default:
                    // Names not listed above, including ones that differ only in case, return null
                    // and the parameter built earlier is discarded; nothing is thrown.
                    return null;
            }
            // Reached only from a matched case, after that case has set both SqlDbType and Value.
            return sqlParameter;
        }
    }
}
