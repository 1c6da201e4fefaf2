/*
 * Converts between rows of the F_ECRITUREC table and Dto.F_ECRITUREC objects for the base
 * SageRepositoryV1 class. GetObjectFromDataRow reads each column of a DataRow into the matching
 * DTO property, turning DBNull into null for nullable columns. GetSqlParameter goes the other way:
 * it builds one typed SqlParameter for a single named property, turning null back into DBNull.
 * GetTableName supplies the table name. The two mappings share no state, and each call uses only
 * its arguments.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V7.Repository
{
    /// <summary>
    /// Repository for the F_ECRITUREC table. Its column names, CLR types and SqlDbType choices must
    /// stay aligned with the DTO's property names and types, because both mappings look up values
    /// by those names.
    /// </summary>
    internal class F_ECRITURECRepository : SageRepositoryV1<Dto.F_ECRITUREC>
    {
        /// <summary>
        /// Does no work of its own: the context is handed to SageRepositoryV1 unchanged, and this
        /// class keeps no fields.
        /// </summary>
        public F_ECRITURECRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed string with no schema prefix, so it names the table exactly as spelled
        /// here.
        /// </summary>
        public override string GetTableName() => "F_ECRITUREC";

        /// <summary>
        /// Builds one DTO from one row in a single object initializer. Five columns (JO_Num, EC_No,
        /// JM_Date, CG_Num, cbMarq) are cast directly, so a DBNull in any of them throws
        /// InvalidCastException. Every other column is checked against DBNull.Value first and
        /// becomes null. A column missing from the row's table makes the DataRow indexer throw
        /// ArgumentException, so the query that fills the row must select every column named below.
        /// </summary>
        public override Dto.F_ECRITUREC GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializers assign members in the order they are written, so IsInitializing
            // is set to true before any other property setter runs. Each cast unboxes the stored
            // value and needs the exact type: a column that arrives as int where short? is
            // expected throws InvalidCastException rather than converting. For example, a boxed
            // short 3 in EC_Sens becomes 3, and DBNull becomes null. Casts such as (string) on a
            // non-null column assume the provider already returned a string.
            var item = new Dto.F_ECRITUREC
            {
                IsInitializing = true,
                JO_Num = (string) dataRow["JO_Num"],
                EC_No = (int) dataRow["EC_No"],
                EC_NoLink = dataRow["EC_NoLink"] != DBNull.Value ? (int?) dataRow["EC_NoLink"] : null,
                JM_Date = (DateTime) dataRow["JM_Date"],
                EC_Jour = dataRow["EC_Jour"] != DBNull.Value ? (short?) dataRow["EC_Jour"] : null,
                EC_Date = dataRow["EC_Date"] != DBNull.Value ? (DateTime?) dataRow["EC_Date"] : null,
                EC_Piece =
                    dataRow["EC_Piece"] != DBNull.Value ? (string) dataRow["EC_Piece"] : null,
                EC_RefPiece =
                    dataRow["EC_RefPiece"] != DBNull.Value
                        ? (string) dataRow["EC_RefPiece"]
                        : null,
                EC_TresoPiece =
                    dataRow["EC_TresoPiece"] != DBNull.Value
                        ? (string) dataRow["EC_TresoPiece"]
                        : null,
                CG_Num = (string) dataRow["CG_Num"],
                CG_NumCont =
                    dataRow["CG_NumCont"] != DBNull.Value
                        ? (string) dataRow["CG_NumCont"]
                        : null,
                CT_Num = dataRow["CT_Num"] != DBNull.Value ? (string) dataRow["CT_Num"] : null,
                EC_Intitule =
                    dataRow["EC_Intitule"] != DBNull.Value
                        ? (string) dataRow["EC_Intitule"]
                        : null,
                N_Reglement =
                    dataRow["N_Reglement"] != DBNull.Value ? (short?) dataRow["N_Reglement"] : null,
                EC_Echeance =
                    dataRow["EC_Echeance"] != DBNull.Value
                        ? (DateTime?) dataRow["EC_Echeance"]
                        : null,
                EC_Parite =
                    dataRow["EC_Parite"] != DBNull.Value ? (decimal?) dataRow["EC_Parite"] : null,
                EC_Quantite =
                    dataRow["EC_Quantite"] != DBNull.Value
                        ? (decimal?) dataRow["EC_Quantite"]
                        : null,
                N_Devise = dataRow["N_Devise"] != DBNull.Value ? (short?) dataRow["N_Devise"] : null,
                EC_Sens = dataRow["EC_Sens"] != DBNull.Value ? (short?) dataRow["EC_Sens"] : null,
                EC_Montant =
                    dataRow["EC_Montant"] != DBNull.Value ? (decimal?) dataRow["EC_Montant"] : null,
                EC_Lettre =
                    dataRow["EC_Lettre"] != DBNull.Value ? (short?) dataRow["EC_Lettre"] : null,
                EC_Lettrage =
                    dataRow["EC_Lettrage"] != DBNull.Value
                        ? (string) dataRow["EC_Lettrage"]
                        : null,
                EC_Point = dataRow["EC_Point"] != DBNull.Value ? (short?) dataRow["EC_Point"] : null,
                EC_Pointage =
                    dataRow["EC_Pointage"] != DBNull.Value
                        ? (string) dataRow["EC_Pointage"]
                        : null,
                EC_Impression =
                    dataRow["EC_Impression"] != DBNull.Value
                        ? (short?) dataRow["EC_Impression"]
                        : null,
                EC_Cloture =
                    dataRow["EC_Cloture"] != DBNull.Value ? (short?) dataRow["EC_Cloture"] : null,
                EC_CType = dataRow["EC_CType"] != DBNull.Value ? (short?) dataRow["EC_CType"] : null,
                EC_Rappel =
                    dataRow["EC_Rappel"] != DBNull.Value ? (short?) dataRow["EC_Rappel"] : null,
                CT_NumCont =
                    dataRow["CT_NumCont"] != DBNull.Value ? (string) dataRow["CT_NumCont"] : null,
                EC_LettreQ =
                    dataRow["EC_LettreQ"] != DBNull.Value ? (short?) dataRow["EC_LettreQ"] : null,
                EC_LettrageQ =
                    dataRow["EC_LettrageQ"] != DBNull.Value
                        ? (string) dataRow["EC_LettrageQ"]
                        : null,
                EC_ANType =
                    dataRow["EC_ANType"] != DBNull.Value ? (short?) dataRow["EC_ANType"] : null,
                EC_RType = dataRow["EC_RType"] != DBNull.Value ? (short?) dataRow["EC_RType"] : null,
                EC_Devise =
                    dataRow["EC_Devise"] != DBNull.Value ? (decimal?) dataRow["EC_Devise"] : null,
                EC_Remise =
                    dataRow["EC_Remise"] != DBNull.Value ? (short?) dataRow["EC_Remise"] : null,
                EC_ExportExpert =
                    dataRow["EC_ExportExpert"] != DBNull.Value
                        ? (short?) dataRow["EC_ExportExpert"]
                        : null,
                TA_Code = dataRow["TA_Code"] != DBNull.Value ? (string) dataRow["TA_Code"] : null,
                EC_Norme = dataRow["EC_Norme"] != DBNull.Value ? (short?) dataRow["EC_Norme"] : null,
                TA_Provenance =
                    dataRow["TA_Provenance"] != DBNull.Value
                        ? (short?) dataRow["TA_Provenance"]
                        : null,
                EC_PenalType =
                    dataRow["EC_PenalType"] != DBNull.Value
                        ? (short?) dataRow["EC_PenalType"]
                        : null,
                EC_DatePenal =
                    dataRow["EC_DatePenal"] != DBNull.Value
                        ? (DateTime?) dataRow["EC_DatePenal"]
                        : null,
                EC_DateRelance =
                    dataRow["EC_DateRelance"] != DBNull.Value
                        ? (DateTime?) dataRow["EC_DateRelance"]
                        : null,
                EC_DateRappro =
                    dataRow["EC_DateRappro"] != DBNull.Value
                        ? (DateTime?) dataRow["EC_DateRappro"]
                        : null,
                EC_Reference =
                    dataRow["EC_Reference"] != DBNull.Value
                        ? (string) dataRow["EC_Reference"]
                        : null,
                EC_StatusRegle =
                    dataRow["EC_StatusRegle"] != DBNull.Value
                        ? (short?) dataRow["EC_StatusRegle"]
                        : null,
                EC_MontantRegle =
                    dataRow["EC_MontantRegle"] != DBNull.Value
                        ? (decimal?) dataRow["EC_MontantRegle"]
                        : null,
                EC_DateRegle =
                    dataRow["EC_DateRegle"] != DBNull.Value
                        ? (DateTime?) dataRow["EC_DateRegle"]
                        : null,
                EC_RIB = dataRow["EC_RIB"] != DBNull.Value ? (int?) dataRow["EC_RIB"] : null,
                EC_DateOp =
                    dataRow["EC_DateOp"] != DBNull.Value ? (DateTime?) dataRow["EC_DateOp"] : null,
                EC_NoCloture =
                    dataRow["EC_NoCloture"] != DBNull.Value
                        ? (int?) dataRow["EC_NoCloture"]
                        : null,
                EC_ExportRappro =
                    dataRow["EC_ExportRappro"] != DBNull.Value
                        ? (short?) dataRow["EC_ExportRappro"]
                        : null,
                EC_FactureGUID =
                    dataRow["EC_FactureGUID"] != DBNull.Value
                        ? (Guid?) dataRow["EC_FactureGUID"]
                        : null,
                EC_DateCloture =
                    dataRow["EC_DateCloture"] != DBNull.Value
                        ? (DateTime?) dataRow["EC_DateCloture"]
                        : null,
                cbMarq = (int) dataRow["cbMarq"],
                cbCreateur =
                    dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null,
                cbModification =
                    dataRow["cbModification"] != DBNull.Value
                        ? (DateTime?) dataRow["cbModification"]
                        : null,
                EC_FactureFile =
                    dataRow["EC_FactureFile"] != DBNull.Value
                        ? (Guid?) dataRow["EC_FactureFile"]
                        : null,
                cbHashDate =
                    dataRow["cbHashDate"] != DBNull.Value ? (DateTime?) dataRow["cbHashDate"] : null,
                cbCreation =
                    dataRow["cbCreation"] != DBNull.Value ? (DateTime?) dataRow["cbCreation"] : null,
                cbCreationUser =
                    dataRow["cbCreationUser"] != DBNull.Value
                        ? (Guid?) dataRow["cbCreationUser"]
                        : null,
                EC_PaymentID =
                    dataRow["EC_PaymentID"] != DBNull.Value
                        ? (Guid?) dataRow["EC_PaymentID"]
                        : null,
                EC_PayNowUrl =
                    dataRow["EC_PayNowUrl"] != DBNull.Value
                        ? (string) dataRow["EC_PayNowUrl"]
                        : null
            };

            // Cleared only after the initializer completes, so every assignment above runs with
            // the flag set. Any change made to the returned object afterwards runs with the flag
            // cleared.
            item.IsInitializing = false;
            // Always a new instance per call. Nothing is cached, so two calls on the same row give
            // two separate objects.
            return item;
        }

        /// <summary>
        /// Maps one property name to one parameter. The name is matched against nameof(item.X) for
        /// each property, so the case labels follow property renames. The matched case sets
        /// SqlDbType and copies the current value from item. Nullable value types and reference
        /// types send DBNull.Value when they hold no value. Non-nullable members are copied as they
        /// are. A name with no matching case returns null instead of a parameter. item must not be
        /// null for any matched case, because every case reads from it.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_ECRITUREC item)
        {
            // A new parameter per call, so callers that build a command field by field get
            // separate parameter objects that are not shared with other commands.
            var param = new SqlParameter();
            // The parameter name is "@" plus the field name passed through RemoveDiacritics. The
            // switch below still compares the original fieldName, so the name on the parameter and
            // the key used to choose the case can differ if that extension changes the text.
            param.ParameterName = $"@{fieldName.RemoveDiacritics()}";

            // C# string switch uses ordinal, case-sensitive equality, so "ec_montant" or a name
            // with surrounding spaces matches no case and reaches default.
            switch (fieldName)
            {
                // JO_Num is copied without a DBNull fallback. This matches the read side, which
                // also treats this column as always present.
                case nameof(item.JO_Num):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.JO_Num;
                    break;
                // Value types are boxed into Value directly. An EC_No of 0 is sent as 0, not as
                // NULL.
                case nameof(item.EC_No):
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.EC_No;
                    break;
                // The conditional's result type is object. When EC_NoLink holds 42, the int? boxes
                // to a plain int 42. When it is empty, DBNull.Value is sent so the database stores
                // NULL. The same pattern is used for every nullable value-type field below.
                case nameof(item.EC_NoLink):
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.EC_NoLink.HasValue ? item.EC_NoLink : (object) DBNull.Value;
                    break;
                // JM_Date is non-nullable and is sent as it is. SqlDbType.DateTime only accepts
                // dates from the year 1753 onward, so a JM_Date left at default(DateTime) falls
                // outside that range and the parameter's value cannot be sent as this type.
                case nameof(item.JM_Date):
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.JM_Date;
                    break;
                // Each short? column uses SmallInt, the 16-bit SQL type that matches the short
                // casts in GetObjectFromDataRow.
                case nameof(item.EC_Jour):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_Jour.HasValue ? item.EC_Jour : (object) DBNull.Value;
                    break;
                case nameof(item.EC_Date):
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.EC_Date.HasValue ? item.EC_Date : (object) DBNull.Value;
                    break;
                // Reference-type strings use the null-coalescing form. A null EC_Piece becomes
                // DBNull.Value, while an empty string "" is kept as an empty string and is not
                // turned into NULL.
                case nameof(item.EC_Piece):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.EC_Piece ?? (object) DBNull.Value;
                    break;
                case nameof(item.EC_RefPiece):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.EC_RefPiece ?? (object) DBNull.Value;
                    break;
                case nameof(item.EC_TresoPiece):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.EC_TresoPiece ?? (object) DBNull.Value;
                    break;
                // Like JO_Num, CG_Num has no DBNull fallback. It mirrors the direct cast used when
                // reading.
                case nameof(item.CG_Num):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CG_Num;
                    break;
                case nameof(item.CG_NumCont):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CG_NumCont ?? (object) DBNull.Value;
                    break;
                case nameof(item.CT_Num):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CT_Num ?? (object) DBNull.Value;
                    break;
                case nameof(item.EC_Intitule):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.EC_Intitule ?? (object) DBNull.Value;
                    break;
                case nameof(item.N_Reglement):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.N_Reglement.HasValue ? item.N_Reglement : (object) DBNull.Value;
                    break;
                case nameof(item.EC_Echeance):
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.EC_Echeance.HasValue ? item.EC_Echeance : (object) DBNull.Value;
                    break;
                // Decimal parameters set neither Precision nor Scale here, so those facets come
                // from the provider's handling of the assigned value.
                case nameof(item.EC_Parite):
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.EC_Parite.HasValue ? item.EC_Parite : (object) DBNull.Value;
                    break;
                case nameof(item.EC_Quantite):
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.EC_Quantite.HasValue ? item.EC_Quantite : (object) DBNull.Value;
                    break;
                case nameof(item.N_Devise):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.N_Devise.HasValue ? item.N_Devise : (object) DBNull.Value;
                    break;
                case nameof(item.EC_Sens):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_Sens.HasValue ? item.EC_Sens : (object) DBNull.Value;
                    break;
                case nameof(item.EC_Montant):
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.EC_Montant.HasValue ? item.EC_Montant : (object) DBNull.Value;
                    break;
                case nameof(item.EC_Lettre):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_Lettre.HasValue ? item.EC_Lettre : (object) DBNull.Value;
                    break;
                case nameof(item.EC_Lettrage):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.EC_Lettrage ?? (object) DBNull.Value;
                    break;
                case nameof(item.EC_Point):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_Point.HasValue ? item.EC_Point : (object) DBNull.Value;
                    break;
                case nameof(item.EC_Pointage):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.EC_Pointage ?? (object) DBNull.Value;
                    break;
                case nameof(item.EC_Impression):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_Impression.HasValue ? item.EC_Impression : (object) DBNull.Value;
                    break;
                case nameof(item.EC_Cloture):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_Cloture.HasValue ? item.EC_Cloture : (object) DBNull.Value;
                    break;
                case nameof(item.EC_CType):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_CType.HasValue ? item.EC_CType : (object) DBNull.Value;
                    break;
                case nameof(item.EC_Rappel):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_Rappel.HasValue ? item.EC_Rappel : (object) DBNull.Value;
                    break;
                case nameof(item.CT_NumCont):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CT_NumCont ?? (object) DBNull.Value;
                    break;
                case nameof(item.EC_LettreQ):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_LettreQ.HasValue ? item.EC_LettreQ : (object) DBNull.Value;
                    break;
                case nameof(item.EC_LettrageQ):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.EC_LettrageQ ?? (object) DBNull.Value;
                    break;
                case nameof(item.EC_ANType):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_ANType.HasValue ? item.EC_ANType : (object) DBNull.Value;
                    break;
                case nameof(item.EC_RType):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_RType.HasValue ? item.EC_RType : (object) DBNull.Value;
                    break;
                case nameof(item.EC_Devise):
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.EC_Devise.HasValue ? item.EC_Devise : (object) DBNull.Value;
                    break;
                case nameof(item.EC_Remise):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_Remise.HasValue ? item.EC_Remise : (object) DBNull.Value;
                    break;
                // This case uses the same HasValue check as the shorter cases. It is only split
                // across lines, and the behavior does not change.
                case nameof(item.EC_ExportExpert):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_ExportExpert.HasValue
                        ? item.EC_ExportExpert
                        : (object) DBNull.Value;
                    break;
                case nameof(item.TA_Code):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.TA_Code ?? (object) DBNull.Value;
                    break;
                case nameof(item.EC_Norme):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_Norme.HasValue ? item.EC_Norme : (object) DBNull.Value;
                    break;
                case nameof(item.TA_Provenance):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.TA_Provenance.HasValue ? item.TA_Provenance : (object) DBNull.Value;
                    break;
                case nameof(item.EC_PenalType):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_PenalType.HasValue
                        ? item.EC_PenalType
                        : (object) DBNull.Value;
                    break;
                case nameof(item.EC_DatePenal):
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.EC_DatePenal.HasValue
                        ? item.EC_DatePenal
                        : (object) DBNull.Value;
                    break;
                case nameof(item.EC_DateRelance):
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.EC_DateRelance.HasValue
                        ? item.EC_DateRelance
                        : (object) DBNull.Value;
                    break;
                case nameof(item.EC_DateRappro):
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.EC_DateRappro.HasValue
                        ? item.EC_DateRappro
                        : (object) DBNull.Value;
                    break;
                case nameof(item.EC_Reference):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.EC_Reference ?? (object) DBNull.Value;
                    break;
                case nameof(item.EC_StatusRegle):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_StatusRegle.HasValue
                        ? item.EC_StatusRegle
                        : (object) DBNull.Value;
                    break;
                case nameof(item.EC_MontantRegle):
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.EC_MontantRegle.HasValue
                        ? item.EC_MontantRegle
                        : (object) DBNull.Value;
                    break;
                case nameof(item.EC_DateRegle):
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.EC_DateRegle.HasValue ? item.EC_DateRegle : (object) DBNull.Value;
                    break;
                // EC_RIB is an int? column, so it uses Int rather than SmallInt, to match the
                // (int?) cast used when reading.
                case nameof(item.EC_RIB):
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.EC_RIB.HasValue ? item.EC_RIB : (object) DBNull.Value;
                    break;
                case nameof(item.EC_DateOp):
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.EC_DateOp.HasValue ? item.EC_DateOp : (object) DBNull.Value;
                    break;
                case nameof(item.EC_NoCloture):
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.EC_NoCloture.HasValue ? item.EC_NoCloture : (object) DBNull.Value;
                    break;
                case nameof(item.EC_ExportRappro):
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.EC_ExportRappro.HasValue
                        ? item.EC_ExportRappro
                        : (object) DBNull.Value;
                    break;
                // Guid? fields map to UniqueIdentifier. An empty Guid? sends DBNull, while
                // Guid.Empty is a value and is sent as it is.
                case nameof(item.EC_FactureGUID):
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    param.Value = item.EC_FactureGUID.HasValue
                        ? item.EC_FactureGUID
                        : (object) DBNull.Value;
                    break;
                case nameof(item.EC_DateCloture):
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.EC_DateCloture.HasValue
                        ? item.EC_DateCloture
                        : (object) DBNull.Value;
                    break;
                // cbMarq is sent as a plain int with no null handling. The read side also requires
                // it to be non-null.
                case nameof(item.cbMarq):
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.cbMarq;
                    break;
                // Unlike the other string fields, cbCreateur is typed as Char, a fixed-length SQL
                // type, not VarChar. A null still becomes DBNull.
                case nameof(item.cbCreateur):
                    param.SqlDbType = SqlDbType.Char;
                    param.Value = item.cbCreateur ?? (object) DBNull.Value;
                    break;
                case nameof(item.cbModification):
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.cbModification.HasValue
                        ? item.cbModification
                        : (object) DBNull.Value;
                    break;
                case nameof(item.EC_FactureFile):
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    param.Value = item.EC_FactureFile.HasValue
                        ? item.EC_FactureFile
                        : (object) DBNull.Value;
                    break;
                case nameof(item.cbHashDate):
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.cbHashDate.HasValue
                        ? item.cbHashDate
                        : (object) DBNull.Value;
                    break;
                case nameof(item.cbCreation):
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.cbCreation.HasValue ? item.cbCreation : (object) DBNull.Value;
                    break;
                case nameof(item.cbCreationUser):
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    param.Value = item.cbCreationUser.HasValue
                        ? item.cbCreationUser
                        : (object) DBNull.Value;
                    break;
                case nameof(item.EC_PaymentID):
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    param.Value = item.EC_PaymentID.HasValue
                        ? item.EC_PaymentID
                        : (object) DBNull.Value;
                    break;
                // The last mapped field. Its string value is passed through unchanged apart from
                // the null-to-DBNull substitution.
                case nameof(item.EC_PayNowUrl):
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.EC_PayNowUrl ?? (object) DBNull.Value;
                    break;
                // Any property without a case, including IsInitializing or a misspelled name, ends
                // here. Callers must check for null before adding the result to a command's
                // Parameters collection.
                default:
                    return null;
            }

            // Reached only from a matched case, so the parameter returned here always has its
            // SqlDbType and Value set.
            return param;
        }

    }
}
